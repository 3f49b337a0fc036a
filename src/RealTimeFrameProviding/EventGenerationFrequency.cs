using Gardalor.Transport;

namespace Gardalor.RealTimeFrameProviding
{
    public enum EventGenerationFrequency
    {
        High,
        Middle,
        Low,
        MotionFragments
    }
}
