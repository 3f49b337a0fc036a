/*
 * Perspective calibration as two reference points with their heights, in six public fields; the
 * obsolete BasePerspectiveInitialiseSettings points callers here.
 */
using System;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Gardalor.Analysis
{
    [Serializable]
    [GardalorSerializable]
    public class PerspectiveSettings
    {
        public PerspectiveSettings() { }
        public double X1;
        public double Y1;
        public double H1;
        public double X2;
        public double Y2;
        public double H2;
    }
}
