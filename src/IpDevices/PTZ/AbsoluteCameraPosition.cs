/*
 * An immutable pan, tilt and zoom target for a PTZ camera: the constructor stores the three
 * integers and read-only properties expose them. Nothing checks the ranges described on the
 * fields, so a pan of 400 degrees or a negative zoom is kept exactly as given.
 */
using System;

namespace Gardalor.IpDevices.PTZ
{
    /// <summary>
    /// Специальный объект для задания абсолютного положения ptz камеры.
    /// </summary>
    [Serializable]
    public class AbsoluteCameraPosition
    {
        /// <summary>
        /// панорамирование, в градусах 0..360 (целочисленные значения)
        /// </summary>
        private readonly int _panAbsolutePositionInDegrees;
        /// <summary>
        /// наклон, в градусах 0..360 (целочисленные значения)
        /// </summary>
        private readonly int _tiltAbsolutePositionInDegrees;
        /// <summary>
        /// zoomAbsoluteFactor – zoom factor, max value is device specific.
        /// </summary>
        private readonly int _zoomAbsoluteFactor;

        /// <summary>
        /// Pan and tilt are taken in whole degrees and zoom as a factor whose scale depends on the
        /// device; only [Serializable] is applied to this type, not GardalorSerializable.
        /// </summary>
        public AbsoluteCameraPosition(int panAbsolutePositionInDegrees, int tiltAbsolutePositionInDegrees,
            int zoomAbsoluteFactor)
        {
            _panAbsolutePositionInDegrees = panAbsolutePositionInDegrees;
            _tiltAbsolutePositionInDegrees = tiltAbsolutePositionInDegrees;
            _zoomAbsoluteFactor = zoomAbsoluteFactor;
        }

        public int PanAbsolutePositionInDegrees => _panAbsolutePositionInDegrees;

        public int TiltAbsolutePositionInDegrees => _tiltAbsolutePositionInDegrees;

        public int ZoomAbsoluteFactor => _zoomAbsoluteFactor;
    }
}
