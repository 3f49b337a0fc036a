/*
 * Holds the settings needed to open a connection to a device: address, channel, credentials,
 * feature flags, port mapping, panoramic and washer settings, and multicast options. Both
 * constructors fill the backing fields. The longer one first runs the shorter one with the shared
 * arguments and then sets the multicast values and PushDeviceChannel. After construction most
 * values are read-only. Login, Password, the two SD video flags, IsSecureConnectionEnabled and
 * EnabledCameraBuiltInAnalystsSettings stay publicly settable.
 */
using System;
using System.Collections.Generic;
using Gardalor.CameraAnalytics.Settings;
using Gardalor.Config;
using Gardalor.IpDevices.NetworkPorts;
using Gardalor.Util;

namespace Gardalor.RealTimeFrameProviding
{
	//Set of params needed to establish connection
	public class ConnectionParameters
	{
		/// <summary>
		/// Both constructors assign the ip argument here as given, null included, so Address
		/// reports that argument rather than this default.
		/// </summary>
		private string address = "127.0.0.1";
		private Guid id;
		private bool isSoundOn;
		private bool isTransmitSoundOn;
		private bool isMultiChannelServer;
		private int channelNum;
		private bool isNarrow;
		private bool _isIpv6Enabled;
		private Guid devTypeId = Guid.Empty;
		private string login;
		private string password;
		private bool isCamMDEnabled;
		private bool isPTZ;
		private bool isIOProcessingOn;
		private readonly PanoramicMode panoramicMode;
		private bool isUseHttpProxyServer;
		private readonly WasherParameters _washerParameters;
		private bool isMulticast;
		private bool isUnicastSuppressed;
		/// <summary>
		/// Keeps this empty string with the shorter constructor. The longer one stores
		/// multicastGroup as passed, with no null-to-empty step like the one used for credentials.
		/// </summary>
		private string multicastGroup = string.Empty;

		public Guid Id => id;
		public string Address => address;
		public bool IsSoundOn => isSoundOn;
		public bool IsTransmitSoundOn => isTransmitSoundOn;
		public bool IsMultiChannelServer => isMultiChannelServer;
		public int ChannelNum => channelNum;
		public bool IsNarrow => isNarrow;
		public bool IsIpv6Enabled => _isIpv6Enabled;
		/// <summary>
		/// These setters store whatever is assigned, null included, so only the constructor turns
		/// null credentials into empty strings.
		/// </summary>
		public string Login { get => login; set => login = value; }
		public string Password { get => password; set => password = value; }
		public Guid DevTypeId => devTypeId;
		public bool IsCamMDEnabled => isCamMDEnabled;
		public bool IsPTZ => isPTZ;
		public bool IsIOProcessingOn => isIOProcessingOn;
		public PanoramicMode PanoramicMode => panoramicMode;
		public bool IsUseHttpProxyServer => isUseHttpProxyServer;
		public ExternalNetworkPortStorage ExternalNetworkPortStorage { get; private set; }
		public Dictionary<string, string> ExternalDeviceinformation { get; private set; }
		public WasherParameters WasherParameters => _washerParameters;
		public bool SDVideoStabilizationEnabled { get; set; }
		public bool SDVideoCorrectionEnabled { get; set; }
		public bool IsMulticast => isMulticast;
		public bool IsUnicastSuppressed => isUnicastSuppressed;
		public string MulticastGroup => multicastGroup;
		/// <summary>
		/// False unless the longer constructor set it.
		/// </summary>
		public bool PushDeviceChannel { get; private set; }
		/// <summary>
		/// Neither constructor touches this or the next property, so they read false and null until
		/// a caller assigns them.
		/// </summary>
		public bool IsSecureConnectionEnabled { get; set; }
		public BaseCameraBuiltInAnalystSettings[] EnabledCameraBuiltInAnalystsSettings { get; set; }

		/// <summary>
		/// The multicast fields and PushDeviceChannel are not set here. With this constructor they
		/// stay false, false, empty string and false.
		/// </summary>
		public ConnectionParameters(System.Guid id, string ip, int channelNum, System.Guid devTypeId, bool isMultiChannelServer,
		                            bool isNarrow, bool isSoundOn, bool isTransmitSoundOn, string login, string password,
		                            bool isCamMDEnabled, bool isPTZ, bool isIOProcessingOn, bool isUseHttpProxyServer,
		                            Dictionary<int, ExternalNetworkPortInfo> externalNetworkPorts, PanoramicMode panoramicMode, WasherParameters washerParameters,
		                            Dictionary<string, string> externalDeviceinformation, bool sdVideoCorrectionEnabled, bool sdVideoStabilizationEnabled, bool isIpv6Enabled)
		{
			this.id = id;
			this.address = ip;
			this.channelNum = channelNum;
			this.devTypeId = devTypeId;
			this.isMultiChannelServer = isMultiChannelServer;
			this.isNarrow = isNarrow;
			this.isSoundOn = isSoundOn;
			this.isTransmitSoundOn = isTransmitSoundOn;
			// A null login or password becomes an empty string, so right after construction Login
			// and Password are never null.
			this.login = login ?? string.Empty;
			this.password = password ?? string.Empty;
			this.isCamMDEnabled = isCamMDEnabled;
			this.isPTZ = isPTZ;
			this.isIOProcessingOn = isIOProcessingOn;
			this.isUseHttpProxyServer = isUseHttpProxyServer;
			// The raw port dictionary is not kept. Callers reach the ports only through the
			// storage object built from it.
			this.ExternalNetworkPortStorage = new ExternalNetworkPortStorage(externalNetworkPorts);
			this.panoramicMode = panoramicMode;
			_isIpv6Enabled = isIpv6Enabled;
			SDVideoCorrectionEnabled = sdVideoCorrectionEnabled;
			SDVideoStabilizationEnabled = sdVideoStabilizationEnabled;
			_washerParameters = washerParameters;
			// Stores the caller's dictionary reference, so later changes the caller makes to it
			// show through ExternalDeviceinformation.
			ExternalDeviceinformation = externalDeviceinformation;
		}

		/// <summary>
		/// The chained call runs first. Values it sets, such as Login, are final before the four
		/// extra assignments below.
		/// </summary>
		public ConnectionParameters(System.Guid id, string ip, int channelNum, System.Guid devTypeId, bool isMultiChannelServer,
									bool isNarrow, bool isSoundOn, bool isTransmitSoundOn, string login, string password,
									bool isCamMDEnabled, bool isPTZ, bool isIOProcessingOn, bool isUseHttpProxyServer, 
									Dictionary<int, ExternalNetworkPortInfo> externalNetworkPorts, PanoramicMode panoramicMode, 
									WasherParameters washerParameters, Dictionary<string, string> externalDeviceinformation,
									bool isMulticast, bool isUnicastSuppressed, string multicastGroup,
									bool sdVideoCorrectionEnabled, bool sdVideoStabilizationEnabled, bool isIpv6Enabled, bool pushDeviceChannel)
				:this(id, ip, channelNum, devTypeId, isMultiChannelServer, 
					isNarrow, isSoundOn, isTransmitSoundOn, login, password, 
					isCamMDEnabled, isPTZ, isIOProcessingOn, isUseHttpProxyServer,
					externalNetworkPorts, panoramicMode, washerParameters, externalDeviceinformation, 
					sdVideoCorrectionEnabled, sdVideoStabilizationEnabled, isIpv6Enabled)
		{
			this.isMulticast = isMulticast;
			this.isUnicastSuppressed = isUnicastSuppressed;
			this.multicastGroup = multicastGroup;
			this.PushDeviceChannel = pushDeviceChannel;
		}
	}
}
