/*
 * Immutable pair of a found port value and its default. The constructor takes the found value
 * first, the same order DeviceInformation.AddPort passes.
 */
namespace Gardalor.IpDevices.Discovery
{
    public class DiscoveryPort
    {
        public int DefaultValue
        {
            get;
            private set;
        }

        public int Value
        {
            get;
            private set;
        }

        public DiscoveryPort(int value, int defaultValue)
        {
            DefaultValue = defaultValue;
            Value = value;
        }
    }
}
