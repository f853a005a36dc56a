/*
 * Enumerates IMU command kinds. Several names match static fields of CmdConfig, such as
 * OffsetCancel, CANBaudRate, UpdateCycle and AverageTime, and the STDID and EXTID entries parallel
 * its standard and extended CAN ID fields. Values follow declaration order from None = 0, so
 * inserting a member shifts every later number.
 */
namespace ZenveTia
{
    /// <summary>
    /// IMUへの設定・取得コマンド種別
    /// </summary>
    public enum IMUCmd
    {
        None,
        Wait,
        All,
        OffsetCancel,
        AzimuthReset,
        CANBaudRate,
        CANOutputCycle,
        UpdateCycle,
        AngularVelocityOutput,
        AverageTime,
        AzimuthDeadband,
        LevelingConstant,
        LevelingConstantApply,
        AngularVelocityCalibration,
        AlignmentCorrection,
        AxisChange,
        STDIDAngularVelocity,
        STDIDAcceleration,
        STDIDPostureAngle,
        STDIDInputResponse,
        STDIDCommandInput,
        STDIDVelocityInput,
        EXTIDAngularVelocity,
        EXTIDAcceleration,
        EXTIDPostureAngle,
        EXTIDInputResponse,
        EXTIDCommandInput,
        EXTIDVelocityInput,
        CANFormat,
        CANOutputEndian,
        AngularVelocityData,
        AccelerationData,
        PostureAngleData,
        AzimuthValue,
        InitializeSettings,
        CANInputVelocity
    }
}
