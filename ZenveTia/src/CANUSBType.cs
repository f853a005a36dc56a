namespace ZenveTia
{
    /// <summary>
    /// USB-CAN変換アダプタの種類(SelectDriverDialogで選択する)
    /// </summary>
    public enum CANUSBType
    {
        None,       // 選択なし(キャンセル)
        Vector,
        Kvaser,
        Lawicel,    // シリアル(CANUSB)
        Peak,
    }
}
