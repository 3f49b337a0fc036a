/*
 * Serializable list of video stream codecs; each Description holds a dotted text key for the
 * codec's displayed name.
 */
using System;
using System.ComponentModel;

namespace Gardalor.Config;

[Serializable]
[GardalorSerializable]
public enum VideoStreamFormats
{
    /// <summary>
    /// Zero is the default of any enum field, so an unset format reads as NotSelected, whose
    /// Description is empty.
    /// </summary>
    [Description("")] NotSelected = 0,
    [Description("Configurator.ChannelSettingsEditor.StreamFormatMJPEG")] MJPEG = 1,
    [Description("Configurator.ChannelSettingsEditor.StreamFormatMPEG4_Part2")] MPEG4_Part2 = 2,
    [Description("Configurator.ChannelSettingsEditor.StreamFormatH264")] H264 = 3,
    [Description("Configurator.ChannelSettingsEditor.StreamFormatH265")] Hevc = 4,
    [Description("Configurator.ChannelSettingsEditor.StreamFormatMxPeg")] MxPeg = 5
}
