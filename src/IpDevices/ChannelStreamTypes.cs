/*
 * Bit flags for the stream kinds a channel carries: main and alternative video and sound, output
 * sound, motion detection, IO, and archive video and sound. Each member is a distinct power of
 * two, so one value can combine several kinds, as MediaStream_Capabilities.SupportedStreamTypes
 * does. Each Description holds a dotted text key for the displayed name.
 */
using System;
using System.ComponentModel;

namespace Gardalor.IpDevices;

[Flags]
public enum ChannelStreamTypes
{
    /// <summary>
    /// Combined values add bits, for example MainVideo | MainSound = 0x1 | 0x4 = 0x5. Test a single
    /// kind with a bitwise AND.
    /// </summary>
    [Description("Configurator.CamDiagnostic.StreamTypeNames.MainVideo")]
    MainVideo = 0x00000001,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.AlternativeVideo")]
    AlternativeVideo = 0x00000002,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.MainSound")]
    MainSound = 0x00000004,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.AlternativeSound")]
    AlternativeSound = 0x00000008,

    [Description("GarteVex.IpDevices.ChannelStreamTypes.OutputSound")]
    OutputSound = 0x00000010,

    [Description("GarteVex.IpDevices.ChannelStreamTypes.MotionDetection")]
    MotionDetection = 0x00000020,

    [Description("GarteVex.IpDevices.ChannelStreamTypes.IO")]
    IO = 0x00000040,

    [Description("GarteVex.IpDevices.ChannelStreamTypes.ArchiveVideo")]
    ArchiveVideo = 0x00000080,

    [Description("GarteVex.IpDevices.ChannelStreamTypes.ArchiveSound")]
    ArchiveSound = 0x00000100,

    /// <summary>
    /// The extra alternative streams take the next free bits, 0x200 through 0x1000, above the
    /// archive bits.
    /// </summary>
    [Description("Configurator.CamDiagnostic.StreamTypeNames.SecondAlternativeVideo")]
    SecondAlternativeVideo = 0x00000200,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.ThirdAlternativeVideo")]
    ThirdAlternativeVideo = 0x00000400,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.SecondAlternativeSound")]
    SecondAlternativeSound = 0x00000800,

    [Description("Configurator.CamDiagnostic.StreamTypeNames.ThirdAlternativeSound")]
    ThirdAlternativeSound = 0x00001000
}
