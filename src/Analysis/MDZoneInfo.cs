using System;
using System.Runtime.InteropServices;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Информация о зоне, на которой работает детектор движения
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct MDZoneInfo
    {
        /// <summary>
        /// Указатель на карту зоны. Считается, что пользователь не будет ее заполнять
        /// </summary>
        public unsafe Byte* map;

        /// <summary>
        /// Ширина карты в блоках
        /// </summary>
        public int mapWidth;

        /// <summary>
        /// Высота карты в блоках
        /// </summary>
        public int mapHeight;

        /// <summary>
        /// Настройка детектора. Уровень помех.
        /// </summary>
        public float noiseLevel;

        /// <summary>
        /// Настройка детектора. Минимальная ширина объекта.
        /// </summary>
        public float minObjWidth;

        /// <summary>
        /// Настройка детектора. Минимальная высота обхекта.
        /// </summary>
        public float minObjHeight;
    }
}
