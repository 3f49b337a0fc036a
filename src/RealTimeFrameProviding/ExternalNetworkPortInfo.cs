/*
 * A serializable pair of a port number and an externally-defined flag. Only the constructor sets
 * them, since the setters are private.
 */
using System;

namespace Gardalor.RealTimeFrameProviding
{
	[Serializable]
	[GardalorSerializable]
	public class ExternalNetworkPortInfo
	{
		public int PortValue { get; private set; }

		public bool IsExternallyDefined { get; private set; }

		public ExternalNetworkPortInfo(int portValue, bool isExternallyDefined)
		{
			this.PortValue = portValue;
			this.IsExternallyDefined = isExternallyDefined;
		}

		/// <summary>
		/// For example, port 8080 with true formats as "PortValue: 8080 External: True".
		/// </summary>
		public override string ToString()
		{
			return string.Format("PortValue: {0} External: {1}", this.PortValue, this.IsExternallyDefined);
		}
	}
}
