/*
 * Checks small device and connection types: null credentials turned into empty strings, port
 * storage lookups, copies of capability lists, port registration, ONVIF configuration choice by
 * format and equality of digital ports. Ports maps port 80 to 8080 marked as externally defined,
 * and the first two tests share it.
 */
using System;
using System.Collections.Generic;
using Gardalor.Config;
using Gardalor.IpDevices;
using Gardalor.IpDevices.Discovery;
using Gardalor.IpDevices.IO;
using Gardalor.IpDevices.NetworkPorts;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class DeviceConnectionTests
    {
        private static readonly Dictionary<int, ExternalNetworkPortInfo> Ports = new Dictionary<int, ExternalNetworkPortInfo> { { 80, new ExternalNetworkPortInfo(8080, true) } };

        [Fact]
        public void ConnectionParametersTurnANullLoginAndPasswordIntoEmptyStrings()
        {
            var parameters = new ConnectionParameters(Guid.NewGuid(), "127.0.0.1", 0, Guid.Empty, false, false, false, false,
                null, null, false, false, false, false, Ports, null, null, null, false, false, false);

            Assert.Equal(("", ""), (parameters.Login, parameters.Password));
            Assert.Equal((8080, true), (parameters.ExternalNetworkPortStorage[80].PortValue, parameters.ExternalNetworkPortStorage[80].IsExternallyDefined));
        }

        [Fact]
        public void AnUnknownPortKeyIsNotExternallyDefined()
        {
            // Key 554 is absent from Ports, so the storage is expected to hand back 554 itself as
            // the port, not externally defined.
            var port = new ExternalNetworkPortStorage(Ports)[554];

            Assert.Equal((554, false), (port.PortValue, port.IsExternallyDefined));
        }

        [Fact]
        public void DeviceCapabilitiesCopiesGetTheirOwnList()
        {
            var profiles = new List<string> { "main" };
            // The copy is taken before sub is added to the source list and must not see it. The
            // firmware-only constructor must give an empty profile list, not null.
            var copy = new DeviceCapabilities(profiles).GetCopy();
            var firmwareOnly = new DeviceCapabilities("1.2").GetCopy();

            profiles.Add("sub");

            Assert.Equal(new[] { "main" }, copy.CamerasProfiles);
            Assert.Equal(("1.2", 0), (firmwareOnly.FirmwareVersion, firmwareOnly.CamerasProfiles.Count));
        }

        [Fact]
        public void AddPortKeepsAGivenKeyOrMakesOne()
        {
            var device = new DeviceInformation();

            // With a key the port is stored under http. Without one a key is made, and the count
            // of 2 shows it did not replace http.
            device.AddPort(8080, 80, "http");
            device.AddPort(8554, 554);

            Assert.Equal((8080, 80), (device.Ports["http"].Value, device.Ports["http"].DefaultValue));
            Assert.Equal(2, device.Ports.Count);
        }

        /// <summary>
        /// For Hevc the test expects the MJPEG configuration.
        /// </summary>
        [Theory]
        [InlineData(VideoStreamFormats.H264, "h264")]
        [InlineData(VideoStreamFormats.MPEG4_Part2, "mpeg4")]
        [InlineData(VideoStreamFormats.Hevc, "mjpeg")]
        public void OnvifCapabilitiesPickTheConfigurationOfAFormat(VideoStreamFormats format, string expected)
        {
            // The three configurations look alike, so Assert.Same is needed to tell which one the
            // format picked.
            var configurations = new Dictionary<string, OnvifVideoConfiguration>
            {
                { "h264", new OnvifVideoConfiguration() }, { "mpeg4", new OnvifVideoConfiguration() }, { "mjpeg", new OnvifVideoConfiguration() }
            };
            var capabilities = new OnvifDeviceCapabilities
            {
                H264Configuration = configurations["h264"], Mpeg4Configuration = configurations["mpeg4"], MjpegConfiguration = configurations["mjpeg"]
            };

            Assert.Same(configurations[expected], capabilities.GetVideoConfigurationByFormat(format));
        }

        [Fact]
        public void DigitalPortsAreEqualByIndexAndValue()
        {
            // Index and value must both match: changing either breaks equality, and null never
            // equals.
            Assert.Equal(new DigitalPort(1, 0), new DigitalPort(1, 0));
            Assert.NotEqual(new DigitalPort(1, 0), new DigitalPort(1, 1));
            Assert.NotEqual(new DigitalPort(1, 0), new DigitalPort(2, 0));
            Assert.False(new DigitalPort(1, 0).Equals(null));
        }
    }
}
