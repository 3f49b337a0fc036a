/*
 * Abstract common base for all video frame classes.
 */
using System;

namespace Gardalor.Frames.Video
{
    [Serializable]
    [GardalorSerializable]
    public abstract class RawVideoFrame : RawFrame
    {
        protected RawVideoFrame()
        {
        }
    }
}
