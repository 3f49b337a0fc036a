/*
 * Rotation in quarter turns: none, 90 degrees either way, or 180.
 */
namespace Gardalor.Config;

public enum RotationModes
{
    None = 0,
    By90ClockwiseDegree = 1,
    By90AntiClockwiseDegree = 2,
    By180Degree = 3
}
