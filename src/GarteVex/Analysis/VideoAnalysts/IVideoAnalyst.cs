namespace GarteVex.Analysis.VideoAnalysts
{
    /// <summary>
    /// Common type of the analysts that the server runs.
    /// </summary>
    public interface IVideoAnalyst
    {
    }
}
