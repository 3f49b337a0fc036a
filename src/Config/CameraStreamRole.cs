/*
 * Roles a camera stream can serve; Archive and VideoAnalysis carry SingleStreamOption.
 */
namespace Gardalor.Config;

public enum CameraStreamRole
{
    [SingleStreamOption]
    Archive = 1,

    [SingleStreamOption]
    VideoAnalysis = 2,

    DesktopClient = 3,
    MobileClient = 4
}
