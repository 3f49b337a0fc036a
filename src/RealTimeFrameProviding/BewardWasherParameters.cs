/*
 * Washer settings with a preset number used before washing and an optional one used after, plus
 * millisecond timings for start delay, wash duration, repeat delay and wiper run and a repeat
 * count. The setters store values without range checks.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
    [Serializable]
    [GardalorSerializable]
    public class BewardWasherParameters : WasherParameters

    {
        private int _preWashPresetNumber;
        /// <summary>
        /// Nullable, so null means no after-wash preset is set, whereas PreWashPresetNumber
        /// defaults to 0.
        /// </summary>
        private int? _afterWashPresetNumber;
        /// <summary>
        /// Defaults are a 2500 ms start delay, a 4000 ms duration, one repeat with 1000 ms between
        /// repeats, and 8000 ms for the wiper.
        /// </summary>
        private int _startDelayMs = 2500;
        private int _durationMs = 4000;
        private int _repeatCount = 1;
        private int _repeatDelayMs = 1000;
        private int _wiperDurationMs = 8000;

        public int PreWashPresetNumber
        {
            get { return _preWashPresetNumber; }
            set { _preWashPresetNumber = value; }
        }

        public int? AfterWashPresetNumber
        {
            get { return _afterWashPresetNumber; }
            set { _afterWashPresetNumber = value; }
        }

        public int StartDelayMs
        {
            get { return _startDelayMs; }
            set { _startDelayMs = value; }
        }

        public int DurationMs
        {
            get { return _durationMs; }
            set { _durationMs = value; }
        }

        public int RepeatCount
        {
            get { return _repeatCount; }
            set { _repeatCount = value; }
        }

        public int RepeatDelayMs
        {
            get { return _repeatDelayMs; }
            set { _repeatDelayMs = value; }
        }

        public int WiperDurationMs
        {
            get { return _wiperDurationMs; }
            set { _wiperDurationMs = value; }
        }
    }
}
