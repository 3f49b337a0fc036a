namespace GarteVex.Analysis.VideoAnalysts
{
    /// <summary>
    /// Wrapper on the data that arrives to an analyst.
    /// </summary>
    public interface IAnalystDataReferenceWrapper
    {
    }
}
