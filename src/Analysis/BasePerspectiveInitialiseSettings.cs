/*
 * Abstract, obsolete base for perspective calibration settings, storing two reference points and
 * their heights in six public fields. The parameterized constructor passes frame size and screen
 * points to the derived SetSettings to fill them.
 */
using System;
using System.Windows;

namespace Gardalor.Analysis
{
    [Serializable]
    [GardalorSerializable]
    [Obsolete("BasePerspectiveInitialiseSettings is deprecated! Use PerspectiveSettings instead")]
    public abstract class BasePerspectiveInitialiseSettings
    {
        public BasePerspectiveInitialiseSettings() { }
        public BasePerspectiveInitialiseSettings(Size frameSize, Point screenStartPoint1, double screenH1, Point screenStartPoint2, double screenH2)
        {
            // The abstract override runs from the base constructor, before the derived
            // constructor's own body has run.
            SetSettings(frameSize, screenStartPoint1, screenH1, screenStartPoint2, screenH2);
        }
        public double X1;
        public double Y1;
        public double H1;
        public double X2;
        public double Y2;
        public double H2;
        public abstract void SetSettings(Size frameSize, Point screenStartPoint1, double screenH1, Point screenStartPoint2, double screenH2);
    }
}
