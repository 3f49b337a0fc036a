namespace Gardalor.Archiving
{
    /// <summary>
    /// Направление поиска кадра в архиве
    /// </summary>
    public enum ArchiveFrameSearchDirection
    {
        Near = 0,
        Greater,
        Less
    }
}
