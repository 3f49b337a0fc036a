/*
 * Extends PTZ control with relative and absolute positioning in degrees, reading back the absolute
 * position, and black-and-white and backlight mode switches.
 */
namespace Gardalor.IpDevices.PTZ;

/// <summary>
/// Интерфейс для управления ворочающейся камерой
/// </summary>
public interface IPtzControllerV32 : IPtzController
{
    void SetRelativeCamerasPosition(
        int panRelativePositionInDegrees,
        int tiltRelativePositionInDegrees,
        double zoomRelativeFactor);

    AbsoluteCameraPosition GetAbsolutePosition();

    /// <summary>
    /// Absolute zoom is an int, while the relative zoom above is a double factor.
    /// </summary>
    void SetAbsolutePosition(
        int panAbsolutePositionInDegrees,
        int tiltAbsolutePositionInDegrees,
        int zoomAbsoluteFactor);

    void TurnOnBlackAndWhiteMode();
    void TurnOffBlackAndWhiteMode();

    void TurnOnBackLightMode();
    void TurnOffBackLightMode();
}
