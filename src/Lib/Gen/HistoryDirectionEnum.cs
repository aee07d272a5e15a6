namespace CopyToSmartphone.Lib.Gen
{
    /// <summary>
    /// Direction of a history item; the values match HistoryItemEntity.DIRECTION_TO_PC and
    /// DIRECTION_TO_DEVICE.
    /// </summary>
    public enum HistoryDirectionEnum
    {
        From = 0,
        To = 1
    }
}
