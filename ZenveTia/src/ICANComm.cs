/*
 * Common contract for the CAN adapter classes (open, start, stop, send a frame by ID, read the
 * last error text), plus the status values their own events report.
 */
namespace ZenveTia
{
    /// <summary>
    /// CANアダプタ共通インターフェース（CPeak / CVector / CKvaser）
    /// 受信・状態通知のイベントは各クラスが個別に持つ
    /// </summary>
    public interface ICANComm
    {
        bool IsOpen();
        bool IsStart();
        bool Open();
        bool Close();
        void Start();
        void Stop();
        bool Write(uint id, byte[] data);
        string GetStatusMessage();
    }

    /// <summary>
    /// CAN通信状態
    /// </summary>
    public enum CanStatus
    {
        OK,
        Connect,
        Stop,
        Error
    }
}
