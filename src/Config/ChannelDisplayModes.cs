/*
 * How a channel image fits its view: Auto, Fill, or Uniform.
 */
namespace Gardalor.Config;

public enum ChannelDisplayModes
{
    Auto = 0,
    Fill = 1,
    Uniform = 2
}
