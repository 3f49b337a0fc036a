/*
 * Takes plugin settings and returns a PluginSettings result.
 */
namespace Gardalor.RealTimeFrameProviding
{
    public interface IEventProcessorConfigurator
    {
        PluginSettings SetSettings(PluginSettings settings);
    }
}
