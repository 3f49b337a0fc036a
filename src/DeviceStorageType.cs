[System.Flags]
public enum DeviceStorageType
{
    /// <summary>
    /// Archive on Camera SD
    /// </summary>
    SD = 1,

    /// <summary>
    /// Archive on DVR
    /// </summary>
    DVR = 2,
}
