/*
 * Converts an obsolete BasePerspectiveInitialiseSettings into a new PerspectiveSettings by copying
 * the six coordinate and height fields one to one. A null source throws NullReferenceException
 * when its first field is read.
 */
namespace Gardalor.Analysis
{
    public static class PerspectiveSettingsExtension
    {
        public static PerspectiveSettings ToNewPerspectiveSettings(this BasePerspectiveInitialiseSettings oldPerspectiveInitialiseSettings)
        {
            return new PerspectiveSettings()
            {
                H1 = oldPerspectiveInitialiseSettings.H1,
                H2 = oldPerspectiveInitialiseSettings.H2,
                X1 = oldPerspectiveInitialiseSettings.X1,
                X2 = oldPerspectiveInitialiseSettings.X2,
                Y1 = oldPerspectiveInitialiseSettings.Y1,
                Y2 = oldPerspectiveInitialiseSettings.Y2
            };
        }
    }
}
