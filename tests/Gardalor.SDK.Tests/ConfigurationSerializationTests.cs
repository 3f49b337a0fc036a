/*
 * Round-trips stream settings, panoramic modes, black-body settings and report periods through
 * Serialization.RoundTrip and checks what comes back. Two private writers imitate older data: each
 * implements ISerializable and calls SetType to name the current type. Each adds only the old
 * entry names, so deserializing builds the current type from fields it must map. The tests then
 * check that the old fields fill the new members.
 */
using System;
using System.Runtime.Serialization;
using Gardalor.CameraAnalytics.Temperature;
using Gardalor.Config;
using Gardalor.IpDevices.Util;
using Gardalor.RealTimeFrameProviding;
using Gardalor.ScheduledReports.Common;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ConfigurationSerializationTests
    {
        /// <summary>Writes a PanoramicMode as an old version did: the legacy Name alone.</summary>
        [Serializable]
        private class LegacyPanoramicMode : ISerializable
        {
            /// <summary>
            /// _newName is written as null, so NewName can only come from the auto-property backing
            /// field entry for Name.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.SetType(typeof(PanoramicMode));
                info.AddValue("_newName", null, typeof(string));
                info.AddValue("<Name>k__BackingField", "Plugins.Cameras.Fisheye");
            }
        }

        /// <summary>Writes SubStreamParameters as an old version did: the legacy videoResolution, no _videoResoultion.</summary>
        [Serializable]
        private class LegacySubStreamParameters : ISerializable
        {
            /// <summary>
            /// The resolution is written as the enum value Res720x480 under videoResolution. The
            /// current VideoResolution holds a Resolution, so reading must convert it.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.SetType(typeof(SubStreamParameters));
                info.AddValue("streamType", StreamTypes.Main);
                info.AddValue("streamFormat", VideoStreamFormats.H264);
                info.AddValue("videoResolution", VideoResolutions.Res720x480);
                info.AddValue("additionalParams", null, typeof(string));
                info.AddValue("_onvifSubParameters", null, typeof(OnvifSubParameters));
                info.AddValue("isUsingCamFrameRateSetting", true);
                info.AddValue("liveFrameRate", 10);
                info.AddValue("isUsingCamResolutionSetting", false);
                info.AddValue("isUsingCamProfileSetting", true);
                info.AddValue("profile", "");
                info.AddValue("isUsingCamCompressionSetting", true);
                info.AddValue("compressionLevel", 5);
            }
        }

        [Fact]
        public void CameraStreamSettingsComeBackWhole()
        {
            // Sets the enabled flag, rotation, two roles and four stream parameters, so each kind
            // of member is checked after the round trip.
            var settings = new CameraStreamSettings(StreamTypes.Alternative) { IsEnabled = true, RotationMode = RotationModes.By90ClockwiseDegree };
            settings.Parameters.StreamFormat = VideoStreamFormats.H264;
            settings.Parameters.VideoResolution = new Resolution(1280, 720);
            settings.Parameters.IsUsingCamResolutionSetting = false;
            settings.Parameters.Profile = "sub";
            settings.StreamRoles.Add(CameraStreamRole.Archive);
            settings.StreamRoles.Add(CameraStreamRole.MobileClient);

            var copy = Serialization.RoundTrip(settings);

            Assert.Equal((true, RotationModes.By90ClockwiseDegree), (copy.IsEnabled, copy.RotationMode));
            Assert.True(copy.StreamRoles.SetEquals(new[] { CameraStreamRole.Archive, CameraStreamRole.MobileClient }));
            var parameters = copy.Parameters;
            Assert.Equal((StreamTypes.Alternative, VideoStreamFormats.H264, false, "sub"), (parameters.StreamType, parameters.StreamFormat, parameters.IsUsingCamResolutionSetting, parameters.Profile));
            Assert.Equal(new Resolution(1280, 720), parameters.VideoResolution);
            // CompressionRange is never set here, yet it is expected back as 0 to 10.
            Assert.Equal((0, 10), (parameters.CompressionRange.MinValue, parameters.CompressionRange.MaxValue));
        }

        [Fact]
        public void AStreamWithTheLegacyVideoResolutionGetsItsOwnResolution()
        {
            // RoundTrip<object> is used because the writer's type is not the one read back; the
            // cast fails if SetType did not take effect.
            var parameters = (SubStreamParameters)Serialization.RoundTrip<object>(new LegacySubStreamParameters());

            Assert.Equal(new Resolution(720, 480), parameters.VideoResolution);
        }

        [Fact]
        public void PanoramicModesComeBackWhole()
        {
            var copy = Serialization.RoundTrip(new PanoramicModeAreaNumber(3));

            // Expects equality by area number, so the copy equals a new mode built with 3.
            Assert.Equal(new PanoramicModeAreaNumber(3), copy);
            Assert.Equal(3, copy.AreaNumber);
        }

        [Fact]
        public void APanoramicModeWrittenWithOnlyTheLegacyNameGetsNewName()
        {
            var mode = (PanoramicMode)Serialization.RoundTrip<object>(new LegacyPanoramicMode());

            Assert.Equal("Plugins.Cameras.Fisheye", mode.NewName);
        }

        [Theory]
        [InlineData(36.55f, true)]
        [InlineData(36.7f, false)]
        public void BlackBodySettingsAreEqualWithinATenthOfADegree(float temperature, bool equal)
        {
            // 36.55 is 0.05 from 36.5 and counts as equal, while 36.7 is 0.2 away and does not. A
            // different area width breaks equality whatever the temperature.
            var settings = new BlackBodySettings { BlackBodyAreaWidth = 10, ExpectedBlackBodyTemperatureCelsius = 36.5f };

            Assert.Equal(equal, settings.Equals(new BlackBodySettings { BlackBodyAreaWidth = 10, ExpectedBlackBodyTemperatureCelsius = temperature }));
            Assert.False(settings.Equals(new BlackBodySettings { BlackBodyAreaWidth = 11, ExpectedBlackBodyTemperatureCelsius = 36.5f }));
        }

        [Fact]
        public void AReportPeriodStartsItsLengthBeforeItsEnd()
        {
            var end = new DateTime(2024, 3, 2, 0, 0, 0, DateTimeKind.Utc);
            // Built from its end and length: midnight minus one day gives the previous midnight as
            // StartTimeUtc.
            var day = new ReportPeriod(end, TimeSpan.FromDays(1));

            Assert.Equal(new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc), day.StartTimeUtc);
            Assert.True(day == new ReportPeriod(end, TimeSpan.FromDays(1)));
            Assert.True(day != new ReportPeriod(end, TimeSpan.FromHours(1)));
            // Both Equals and == must treat a null other as unequal rather than throwing.
            Assert.False(day.Equals(null));
            Assert.False(day == null);
        }
    }
}
