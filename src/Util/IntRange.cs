/*
 * A serializable pair of integer bounds with public fields. The constructor stores min and max as
 * given without checking their order, and the parameterless constructor leaves both at 0.
 */
using System;

namespace Gardalor.Util
{
    [Serializable]
    [GardalorSerializable]
    public class IntRange
    {
        public int Min;
        public int Max;


        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public IntRange()
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public IntRange(int min, int max)
        {
            Min = min;
            Max = max;
        }
    }
}
