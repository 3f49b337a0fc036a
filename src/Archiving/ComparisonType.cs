namespace Gardalor.Archiving
{
    /// <summary>
    /// Способ объединения условий
    /// </summary>
    public enum ComparisonType
    {
        And = 0,
        Or
    }
}
