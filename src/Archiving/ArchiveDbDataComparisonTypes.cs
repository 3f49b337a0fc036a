using System;

namespace Gardalor.Archiving
{
    /// <summary>
    /// Виды сравнения данных в базе архива
    /// </summary>
    [Serializable, GardalorSerializable]
    public enum ArchiveDbDataComparisonTypes
    {
        Smaller = 1,
        SmallerOrEqual,
        Equal,
        BiggerOrEqual,
        Bigger,
        NotEqual,
        Like,
        InRangeInclusive,
        Containing,
        BitwiseAnd,
    }
}
