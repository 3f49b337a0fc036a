/*
 * Defines the command objects sent to a channel or camera: recording on and off, digital output
 * state and pulse commands, and pan-tilt-zoom control. Every class derives from RawChannelCommand.
 * The recording commands derive from it directly, while the digital output and PTZ commands go
 * through RawCameraCommand. Each constructor only stores its arguments.
 */
using System.Windows;
using Gardalor.IpDevices;
using Gardalor.IpDevices.IO;

namespace Gardalor.RealTimeFrameProviding
{
    public class RawChannelCommand { }

    #region camera commands

    public class RawCameraCommand : RawChannelCommand
    {
    }

    /// <summary>
    /// RecState is the only data here, and the two subclasses set it to true or false in their
    /// constructors; as a public field, it can still change afterward.
    /// </summary>
    public abstract class RawSwitchManualRecCommand : RawChannelCommand
    {
        public bool RecState;
    }

    public class RawEnableRecordingCommand : RawSwitchManualRecCommand
    {
        public int TimeInterval;

        /// <summary>
        /// Without an interval, TimeInterval is set to -1; the other constructor stores the
        /// millisecond interval as given.
        /// </summary>
        public RawEnableRecordingCommand()
        {
            RecState = true;
            TimeInterval = -1;
        }

        public RawEnableRecordingCommand(int msInterval)
        {
            RecState = true;
            TimeInterval = msInterval;
        }
    }
    
    public class RawDisableRecordingCommand : RawSwitchManualRecCommand
    {
        public RawDisableRecordingCommand() : base()
        {
            RecState = false;
        }
    }
    #endregion

    #region DigitalOutputs

    /// <summary>
    /// Base class for working with digital output
    /// </summary>
    public abstract class RawDigitalOutputsCommand : RawCameraCommand
    {

    }

    /// <summary>
    /// Sets one digital output, chosen by PortId, to Value; both remain public settable properties.
    /// </summary>
    public class RawSetDigitalOutputCommand : RawDigitalOutputsCommand
    {
        /// <summary>
        /// Id digital output
        /// </summary>
        public int PortId { get; set; }

        /// <summary>
        /// Value state for digital output
        /// </summary>
        public int Value { get; set; }

        public RawSetDigitalOutputCommand(int portId, int value)
        {
            PortId = portId;
            Value = value;
        }

    }

    /// <summary>
    /// Sends a sequence of DigitalImpulse values to one digital output; the array is stored as
    /// passed.
    /// </summary>
    public class RawSetDigitalPulsesCommand : RawDigitalOutputsCommand
    {
        /// <summary>
        /// Id digital output
        /// </summary>
        public int PortId { get; set; }

        /// <summary>
        /// Digital output pulses
        /// </summary>
        public DigitalImpulse[] Pulses { get; set; }

        public RawSetDigitalPulsesCommand(int portId, DigitalImpulse[] pulses)
        {
            PortId = portId;
            Pulses = pulses;
        }
    }
    #endregion

    #region PTZ

    /// <summary>
    /// Base class for pan-tilt-zoom management.
    /// </summary>
    public class RawPtzCommand : RawCameraCommand
    {
    }

    /// <summary>
    /// Pan-tilt-zoom commands for manage PTZ
    /// </summary>
    public class RawGoToPresetPtzCommand : RawPtzCommand
    {
        public int PresetIndex { get; private set; }

        public RawGoToPresetPtzCommand(int presetIndex)
        {
            PresetIndex = presetIndex;
        }
    }

    /// <summary>
    /// The home, stop and autofocus commands carry no data, so their type alone tells them apart.
    /// </summary>
    public class RawGoHomePtzCommand : RawPtzCommand
    {
        public RawGoHomePtzCommand()
        {
        }

    }

    public class RawStopPtzCommand : RawPtzCommand
    {
    }

    /// <summary>
    /// Moves by PanStep and TiltStep relative to the given stream; the move, zoom and focus step
    /// commands carry amounts, whereas the Start commands carry speeds.
    /// </summary>
    public class RawMovePtzCommand : RawPtzCommand
    {
        public int PanStep { get; private set; }
        public int TiltStep { get; private set; }
        public StreamTypes StreamType { get; private set; }

        public RawMovePtzCommand(StreamTypes streamType, int panStep, int tiltStep)
            : base()
        {
            PanStep = panStep;
            TiltStep = tiltStep;
            StreamType = streamType;
        }
    }

    public class RawZoomPtzCommand : RawPtzCommand
    {
        public int ZoomStep { get; private set; }

        public RawZoomPtzCommand(int zoomStep)
            : base()
        {
            ZoomStep = zoomStep;
        }
    }

    /// <summary>
    /// Starts continuous pan and tilt at the given speeds for a stream, in contrast to
    /// RawMovePtzCommand, which carries steps.
    /// </summary>
    public class RawStartMovePtzCommand : RawPtzCommand
    {
        public int PanSpeed { get; private set; }
        public int TiltSpeed { get; private set; }
        public StreamTypes StreamType { get; private set; }

        public RawStartMovePtzCommand(StreamTypes streamType, int panSpeed, int tiltSpeed)
        {
            PanSpeed = panSpeed;
            TiltSpeed = tiltSpeed;
            StreamType = streamType;
        }
    }

    public class RawStartZoomPtzCommand : RawPtzCommand
    {
        public int ZoomSpeed { get; private set; }

        public RawStartZoomPtzCommand(int zoomSpeed)
            : base()
        {
            ZoomSpeed = zoomSpeed;
        }
    }

    /// <summary>
    /// Targets a point within a frame of FrameSize on the given stream, using the WPF Point and
    /// Size types.
    /// </summary>
    public class RawMoveToPtzCommand : RawPtzCommand
    {
        public Point Point { get; private set; }
        public Size FrameSize { get; private set; }
        public StreamTypes StreamType { get; private set; }

        public RawMoveToPtzCommand(StreamTypes streamType, Point point, Size frameSize)
        {
            Point = point;
            FrameSize = frameSize;
            StreamType = streamType;
        }
    }

    /// <summary>
    /// Works like RawMoveToPtzCommand but with a rectangle, and keeps its data in readonly fields
    /// behind getter-only properties.
    /// </summary>
    public class RawShowRectPtzCommand : RawPtzCommand
    {
        private readonly Rect _rect;
        private readonly Size _frameSize;

        public Rect Rect
        {
            get { return _rect; }
        }

        public Size FrameSize
        {
            get { return _frameSize; }
        }

        public StreamTypes StreamType { get; private set; }

        public RawShowRectPtzCommand(StreamTypes streamType, Rect rect, Size frameSize)
        {
            _rect = rect;
            _frameSize = frameSize;
            StreamType = streamType;
        }
    }

    public class RawSetAutoFoucsPtzCommand : RawPtzCommand
    {
        public RawSetAutoFoucsPtzCommand()
        {
        }
    }

    public class RawChangeFocusPtzCommand : RawPtzCommand
    {
        public int FocusStep { get; private set; }

        public RawChangeFocusPtzCommand(int focusStep)
            : base()
        {
            FocusStep = focusStep;
        }
    }

    /// <summary>
    /// Unlike the other PTZ commands, Speed has a public setter, so it can be changed after
    /// construction.
    /// </summary>
    public class RawStartChangeFocusPtzCommand : RawPtzCommand
    {
        public int Speed { get; set; }

        public RawStartChangeFocusPtzCommand(int speed)
        {
            Speed = speed;
        }
    }
    #endregion
}
