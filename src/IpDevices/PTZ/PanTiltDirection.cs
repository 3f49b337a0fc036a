/*
 * Pan and tilt directions as combinable bit flags.
 */
using System;

namespace Gardalor.IpDevices.PTZ;

[Flags]
public enum PanTiltDirection
{
    None = 0x00000000,
    /// <summary>
    /// Diagonal is 0x10|0x20|0x40|0x80 = 0xF0 and the straight directions give 0x0F, so Any is
    /// 0xFF.
    /// </summary>
    Any = Left | Top | Right | Bottom | Diagonal,
    Left = 0x00000001,
    Top = 0x00000002,
    Right = 0x00000004,
    Bottom = 0x00000008,
    LeftTop = 0x00000010,
    RightTop = 0x00000020,
    RightBottom = 0x00000040,
    LeftBottom = 0x00000080,
    Diagonal = LeftTop | RightTop | RightBottom | LeftBottom
}
