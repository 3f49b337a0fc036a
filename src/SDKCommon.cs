/*
 * Shared constants and helpers. They cover version strings, fixed identifiers for analytic
 * modules, event processors, events and a device type, and timeouts. There is also a helper that
 * finds an assembly's folder on disk, plus default thread and dispatcher priorities for plugin
 * work. Every member is a constant or static, so the class is used without an instance.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;

namespace Gardalor
{
	public class SDKCommon
	{
		/// <summary>
		/// Being const, these values are compiled into every assembly that reads them. A change
		/// reaches another assembly only after that assembly is rebuilt.
		/// </summary>
		public const string StaticVersion = "4.6.27";

		public const string NetworkProtocolVersion = "1.12";

		/// <summary>
		/// This version is an integer, unlike the string versions beside it, so it can be compared
		/// numerically.
		/// </summary>
		public const int ConfigurationProtocolVersion = 19;

		public const string StaticAssemblyVersion = "3.0.100";

		public const string IpDevicePackMinimumCoreVersion = "1.12.0";

		/// <summary>
		/// Assembly metadata strings. As constants, they can be passed directly as attribute
		/// arguments.
		/// </summary>
		public const string StaticAssemblyCompany = "Example Vendor, LLC";

		public const string StaticAssemblyProduct = "Lornelio";

		public const string StaticAssemblyCopyright = "Copyright © 2018";

		/// <summary>
		/// The identifiers below are GUID text. As strings they compare case-sensitively; parsed
		/// into a Guid they compare regardless of letter case.
		/// </summary>
		public const string FaceRecognitionLightAnalystId = "74C3C7B3-21CC-440D-9AE4-8A041EADC240";

		public const string FaceRecognitionCompleteAnalystId = "F5F3730A-715B-402D-A660-EAAE2832A613";

		public const string FaceRecognitionVisitorStatisticsAnalystId = "BB3B38A2-22D4-41B1-A577-32F2CF109F2B";

		public const string PlateRecognitionVitAnalystId = "B102C212-4E53-3BA0-83A3-E761274BCBA9";

		public const string PlateRecognitionAutoMarshalAnalystId = "5E779E1C-6AC9-4561-A004-1F4B11760B31";

		public const string AnalystTrackerId = "86C4DA90-11F3-4EF6-9420-8EAEB1D565A0";

		public const string AnalystTamperingId = "37EA4B56-949B-4AB7-B8A7-80EB116BF56D";

		public const string AnalystPeopleCounterId = "3FD6A594-8795-44F9-B1E1-8D53112E518C";

		public const string AnalystPeopleCounter3DId = "19E81851-F745-4F71-AE70-1D4B7BC3900B";

		public const string AnalystCrowdCounterId = "65051ABD-6493-4078-A187-628A1E04FCEF";

		public const string AnalystQueueCounterId = "35FC4843-AE5F-4954-8C38-B899224ED576";

		public const string AnalystHeatMapsId = "EDF48EE0-78B0-45C0-93A0-98E739996124";

		public const string AnalystAbandonedObjectId = "EDF48EE0-55B0-75C0-93A0-98E739AA6124";

		public const string AnalystActivityMonitoringId = "C1E048A3-362B-4902-B588-51EA50A4B497";

		public const string AnalystAutoZoomId = "87206A47-7423-4060-B4EC-A9EFC518EA78";

		public const string AnalystFishEyeId = "A20F7DEA-F95E-4259-854D-85A2CC3D63D2";

		public const string AnalystMotionBlurId = "9B4CFCBB-8144-4F27-865D-D5DFAA8C44F9";

		public const string DetectionAndTrackingBaseAnalystId = "8D265EBF-BE7A-4370-A131-4EDEB60E12C3";

		public const string SmokeFireDetectorId = "F41B3543-2738-4D8B-9FCE-E2399A7E9220";

		public const string ShelfFullnessId = "4DB4D1D7-1F67-440F-9ED2-182C78184105";

		public const string HardHatDetectorId = "AC4507D5-3F91-43B2-BD43-7832E7A984AD";

		public const string MaskDetectorId = "2C3CA5DE-0BDA-41E5-AF97-8E226BA4E444";

		public const string IndexatorQualityTestId = "567415CE-2F41-4471-8B6D-3908CD7C999C";

		public const string MotionDetectorId = "62389AA2-1481-4278-BB15-AC4996BF4418";

		public const string LoudSoundId = "07EA4B56-559B-4AB7-B8A7-80EB116BF56D";

		public const string FaceDetectionId = "57EA4B56-559B-4AB7-B8A7-80EB116BF56D";

		public const string InteractiveSearchAnalystId = "11EA4B56-559B-4AB7-B8A7-80EB116BF56D";

		public const string PosTerminalEventProcessorId = "87054AD1-6EC0-4CD0-8DBC-FDF8D9D29B8C";

		public const string BioStarEventProcessorId = "0538DFDB-F056-48B0-8F73-884E9165CB13";

		public const string PercoWebEventProcessorId = "60177BAA-8E9E-4038-943A-2789B2FDB126";

		public const string SigurEventProcessorId = "25A24F4C-E6AC-41EF-9490-9686AF31A43D";

		public const string AnalyticId = "D8A61B35-215A-4C91-8565-B5A565E63B62";

		public const string EmergencyVehicleAnalystId = "71DC8F5C-2583-4996-97A3-9B818CBC96B9";

		public const string ObjectCountingAnalystId = "42FB8E7A-D322-4F10-B951-A8E7B313A0AE";

		public const string FallenPeopleAnalystId = "641E8214-0656-45BD-B045-993CEEB8582B";

		public const string OurPlateRecognitionAnalystId = "50FF5E51-FE64-4DF4-9DF3-2B7652F816F3";

		/// <summary>
		/// Identifiers of event types, in the same GUID text form.
		/// </summary>
		public const string ObjectClassCountingEventId = "84F84715-22F0-45F2-8389-CFB5D2093490";

		public const string ResetCountersEventEventId = "F80018F9-9CA0-4223-B059-7B9C0346F94F";

		public const string FaceRecognitionEventId = "427F1CC3-2C2F-4F50-8865-56AE99C3610D";

		public const string PlateRecognitionEventId = "C9D6D086-C965-4CF8-AEF6-85B3894E3A4A";

		public const string FaceHighTemperatureAlarmEventId = "0ED0D3D9-69F3-424F-B364-410BAC21D0BC";

		public const string AbandonedObjectAlertEventId = "D99A411F-D0A6-42C4-B320-3C2DD0AA0821";

		public const string CrowdCountAlertEventId = "43B38E36-DC99-41B7-98F2-1E4FFC7CE912";

		public const string HardHatDetectionAlertEventId = "0339CBA3-05E3-449E-B24A-A7B1ABE51837";

		public const string JointSafetyGearAlertEventId = "8739C758-B19E-41D3-9D3F-AEA99CD4EA47";

		public const string MaskDetectionAlertEventId = "657129CA-CA95-4C20-8869-40E8FC910F50";

		public const string PeopleCountingZoneAlertEventId = "2D2D7761-8001-40D5-924E-9868F57D8AE7";

		public const string QueueCountAlertEventId = "D6F631E7-5F67-420A-9103-99E7AC54E723";

		public const string ShelfAlertEventId = "AF4D0D43-6D3A-443A-B4E1-86DFCCF206A7";

		public const string FireAlarmEventId = "BCAD095A-F2B0-4C20-A7F0-88EE5DA703B1";

		public const string SmokeAlarmEventId = "78B29013-A3E3-4050-A43F-52CBFCE25E61";

		/// <summary>
		/// This identifier contains lower-case letters, so an ordinal string comparison with
		/// upper-case text of the same GUID fails, while a comparison of parsed Guids succeeds.
		/// </summary>
		public const string RtspDeviceId = "3C3CB287-3365-452c-ACF3-9758CECABF4B";

		public const int CameraNetworkTimeout = 15000;

		/// <summary>
		/// Thirty seconds, given in milliseconds as the name states.
		/// </summary>
		public const int ProxyRequestProcessorTimeoutMs = 30000;
		
		public static string GetAssemblyDirectory(Assembly assembly)
		{
			var uri = new UriBuilder(assembly.CodeBase);
			return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
		}

		/// <summary>
		/// These are properties, not constants, and return the same value on every read.
		/// BelowNormal threads are scheduled after Normal ones. Background dispatcher work runs
		/// after all non-idle operations queued on the dispatcher.
		/// </summary>
		public static ThreadPriority DefaultPluginThreadPriority => ThreadPriority.BelowNormal;
		public static DispatcherPriority DefaultPluginDispatcherPriority => DispatcherPriority.Background;
	}
}
