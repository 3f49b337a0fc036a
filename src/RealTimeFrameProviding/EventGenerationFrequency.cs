
/*
 * Levels of event generation frequency, plus a MotionFragments option.
 */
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
