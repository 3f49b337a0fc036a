/*
 * Holds, in a public field, the video stream format used for SD card storage.
 */
using Gardalor.Config;

namespace Gardalor.IpDevices.Storage.SD
{
    public class SDCardParameters
    {
        public VideoStreamFormats Format;
    }
}
