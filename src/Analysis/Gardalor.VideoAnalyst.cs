using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Gardalor.Action_;
using Gardalor.Config;

using GarteVex.Analysis.VideoAnalysts;

namespace Gardalor.Analysis
{
    /// <summary>
    /// Contain common for <see cref="VideoAnalyst"/> and <see cref="DependentVideoAnalyst"/> methods and properties
    /// </summary>
    public abstract class BaseVideoAnalyst : IVideoAnalyst
    {
        /// <summary>
        /// Initialization
        /// </summary>
        /// <param name="channelId">For which channel this analyst works</param>
        /// <param name="analystToolSet">Instance of analyst toolset class for calling analyst' tools</param>
        /// <param name="pluginEnvironment"></param>
        public abstract void Initialize(Guid channelId, IPluginAnalystToolSet analystToolSet, PluginEnvironment pluginEnvironment);

        /// <summary>
        /// Process process in analyst while new data arrive if analyst supports only frames with motion then motionMap is always not null
        /// </summary>
        /// <param name="frameWrapper">Contains frame with image OR dependent data (for example <see cref="MotionMap"/>)</param>
        /// <param name="motionMap">Map with detected motion on frame</param>
        /// <param name="cancellationToken">Token that notifies analyst when it is being requested stop analyst</param>
        /// <returns>Analysis result must be <see cref="IVideoAnalystBaseData"/></returns>
        public abstract Task<IVideoAnalystBaseData> Process(
            IAnalystDataReferenceWrapper frameWrapper,
            MotionMap motionMap,
            CancellationToken cancellationToken
        );

        /// <summary>
        /// Does analyst supports Partly Decoded Frames and wants to get them in Process method 
        /// or he wants to get only full decoded frames
        /// </summary>
        public virtual bool SupportsPartlyDecodedFrames => false;

        [Obsolete("Use ExecutionFpsLimit for setting max FPS")]
        public virtual TimeSpan MinTimeBetweenFrames => TimeSpan.Zero;

        /// <summary>
        /// Maximum time between two analyzed frames to maintain the minimum FPS limit.
        /// </summary>
        public virtual TimeSpan MaxTimeBetweenFrames => TimeSpan.MaxValue;

        /// <summary>
        /// Max FPS for analyst. Determines the minimum time between two frames
        /// </summary>
        public virtual float ExecutionFpsLimit => float.MaxValue;

        /// <summary>
        /// What pixel format are you expecting
        /// </summary>
        public virtual VAPixelFormat PixelFormat => VAPixelFormat.BGR24;

        /// <summary>
        /// Dispose all disposable object created in analyst
        /// </summary>
        public abstract void Dispose();
    }

    /// <summary>
    /// Use this class for creation custom analyst with custom base analyst (for example used it fot visitor counter)
    /// </summary>
    public abstract class DependentVideoAnalyst : VideoAnalyst
    {
        /// <summary>
        /// Id of base analyst validating analyst
        /// </summary>
        public abstract Guid BaseAnalystId { get; }

        /// <summary>
        /// Processing method for dependent analysts
        /// </summary>
        /// <param name="frame">Wrapper on data arrived to analyst</param>
        /// <param name="promise">Waiting of base analyst result</param>
        /// <param name="ctSource">Cancellation token source</param>
        // ReSharper disable once FunctionComplexityOverflow
        public abstract void Process(
            IAnalystDataReferenceWrapper frame,
            Task<IVideoAnalystBaseData> promise,
            CancellationTokenSource ctSource
        );

        /// <summary>
        /// Should analyst process frames only with motion.
        /// False means that analyst will process ALL frames, true - means that analysts will only process frames with motion
        /// </summary>
        public virtual bool ProcessFramesWithMotionOnly => false;

        /// <summary>
        /// This method is used only in VA-tool
        /// </summary>
        /// <param name="id"></param>
        /// <param name="analystToolSet"></param>
        /// <param name="pluginEnv"></param>
        /// <param name="baseVideoAnalyst"></param>
        public virtual void Initialize(
            Guid id,
            IPluginAnalystToolSet analystToolSet,
            PluginEnvironment pluginEnv,
            BaseVideoAnalyst baseVideoAnalyst
        )
        {
            Initialize(id, analystToolSet, pluginEnv);
        }

        /// <summary>
        /// Dependent analysts doesn't support this type of initialization.
        /// </summary>
        // ReSharper disable once RedundantAssignment
        public sealed override void Initialize(
            Guid id,
            IPluginAnalystToolSet analystToolSet,
            PluginEnvironment pluginEnv
        )
        {
            throw new NotImplementedException("DependentVideoAnalyst doesn't support this type of initialization.");
        }

        public sealed override void Process(ImageData image, MotionMap motionMap, BackgroundImage background)
        {
            throw new NotImplementedException("DependentVideoAnalyst works only with IVideoAnalystBaseData");
        }
    }

    /// <summary>
    /// Use this class for creation custom analyst with Lornelio analysis engine and Lornelio Video analysis server, but not validating base analyst
    /// </summary>
    public abstract class VideoAnalyst : IVideoAnalyst
    {
        #region delegates
        public GenerateEventDelegate GenerateEvent;
        #endregion

        /// <summary>
        /// Initialization
        /// </summary>
        /// <param name="id">For which channel this analyst works</param>
        /// <param name="analystToolSet">Instance of analyst toolset class for calling analyst' tools</param>
        /// <param name="pluginEnv"></param>
        public abstract void Initialize(
            Guid id,
            IPluginAnalystToolSet analystToolSet,
            PluginEnvironment pluginEnv
        );

        /// <summary>
        /// Process process in analyst while new image arrive
        /// </summary>
        /// <param name="image">Image on which you can calculate something</param>
        /// <param name="motionMap">Map with detected motion on frame</param>
        /// <param name="background">Background image if it is need when colorMap is null</param>
        public abstract void Process(
            ImageData image,
            MotionMap motionMap,
            BackgroundImage background
        );

        /// <summary>
        /// Process process in analyst while new data arrive if analyst supports only frames 
        /// with motion then motionMap is always not null
        /// </summary>
        /// <param name="dataReference">Contains frame with image</param>
        /// <param name="motionMap">Map with detected motion on frame</param>
        /// <param name="background">In this version of analysts platoform always null</param>
        public virtual void ProcessWithDataReference(
            IAnalystDataReferenceWrapper dataReference,
            MotionMap motionMap,
            BackgroundImage background
        )
        { }

        /// <summary>
        /// Does analyst supports Partly Decoded Frames and wants to get them in Process method 
        /// or he wants to get only full decoded frames
        /// </summary>
        public virtual bool SupportsPartlyDecodedFrames => false;

        /// <summary>
        /// Does analyst use image background or not
        /// </summary>
        public virtual bool NeedBackground => false;

        [Obsolete("Use ExecutionFpsLimit for setting max FPS")]
        public virtual TimeSpan MinTimeBetweenFrames => TimeSpan.Zero;

        /// <summary>
        /// Maximum time between two analyzed frames to maintain the minimum FPS limit.
        /// </summary>
        public virtual TimeSpan MaxTimeBetweenFrames => TimeSpan.MaxValue;

        /// <summary>
        /// Max FPS for analyst. Determines the minimum time between two frames
        /// </summary>
        public virtual float ExecutionFpsLimit => float.MaxValue;

        /// <summary>
        /// Role of server in which analyst is processed
        /// </summary>
        protected ServerRole ServerRoleForChannel { get; set; }

        /// <summary>
        /// What pixel format are you expecting
        /// </summary>
        public virtual VAPixelFormat PixelFormat => VAPixelFormat.BGR24;

        /// <summary>
        /// Dispose all disposable object created in analyst
        /// </summary>
        public abstract void Dispose();

        /// <summary>
        /// The method is called if plugin analyst of plugin duration analyst 
        /// has cmdObj command field. If analyst doesn't process commands - 
        /// it must return null. 
        /// </summary>
        /// <param name="cmdObj">specific command</param>
        /// <returns>not null object if analyst process commands, null otherwise</returns>
        public virtual object ProcessCommand(object cmdObj)
        {
            return null;
        }

        /// <summary>
        /// Set settings for channel with id, from settingsHost. If in Host is not found 
        /// settings for channel, settings argument will use instead of.
        /// </summary>
        /// <param name="channel">Channel id for which plugin should takes settings.</param>
        /// <param name="settingsHost">Settings host where plugin should takes settings.</param>
        /// <param name="settings">Settings for plugin if we can not take it from settingsHost</param>
        /// <returns>Updated settings</returns>
        public virtual PluginSettings SetSettings(Guid channel, ISettingsHost settingsHost, PluginSettings settings)
        {
            return settings;
        }

        /// <summary>
        /// Return additional information as AdditionalInfo class 
        /// if analyst supports this feature. Otherwise return null;
        /// </summary>
        /// <returns> AdditionalInfo with current additional info
        /// or NULL - if additional info is not supported</returns>
        public virtual object GetAdditionalInfo() { return null; }

        /// <summary>
        /// Return additional information as AdditionalInfo class 
        /// if analyst supports this feature. Otherwise return null;
        /// </summary>
        /// <param name="parameters">Any setting values which required for analysis. It may be null too.</param>
        /// <returns> AdditionalInfo with current additional info
        /// or NULL - if additional info is not supported</returns>
        public virtual object GetAdditionalInfo(params object[] parameters)
        {
            return null;
        }

        /// <summary>
        /// Return binary analyst setting
        /// </summary>
        /// <returns>Binary Analyst Settings</returns>
        public virtual byte[] GetBinarySettings()
        {
            return null;
        }


        /// <summary>
        /// Sets binary analyst setting while timeout elapsed or manually by user
        /// </summary>
        /// <param name="binarySettings">Binary Analyst Settings</param>
        public virtual void SetSettings(byte[] binarySettings)
        {
        }


        /// <summary>
        /// Return available for editing zones
        /// </summary>
        /// <param name="channelSpecificSettings">Pass in analyst current settings to retrieve zone info (for example TextBoxData in AlarmDetector)</param>
        /// <returns>Avilable zones in current settings</returns>
        public virtual List<VideoAnalystZone> GetZones(object channelSpecificSettings)
        {
            return new List<VideoAnalystZone>();
        }

        /// <summary>
        /// Should Analyst process return 'false' in this method
        /// </summary>
        /// <returns>True, if your analyst requests referenced image. Otherwise false.</returns>
        public virtual bool NeedReferencedImage() => false;

        /// <summary>
        /// Should Analyst process return 'false' in this method if it ignores video frames
        /// </summary>
        public virtual bool NeedVideoFrames() => true;

        /// <summary>
        /// Convert json string settings in new format in plugin analyst 'PluginSettings' class 
        /// if current analyst supports this feature.
        /// Otherwise return null;
        /// </summary>
        /// <param name="settingsJson">String with json serialized analyst settings for conversion</param>
        /// <param name="currentSettings">Current analyst settings</param>
        /// <param name="converter">Wrapper which encapsulates Newtonsoft.Json library</param>
        /// <returns>PluginSettings from string(json string) settings</returns>
        public virtual PluginSettings ConvertJsonSettingsToPluginSettings(
            string settingsJson,
            PluginSettings currentSettings,
            IJsonConverter converter
        )
        {
            //default implementation: do nothing
            return default;
        }

        /// <summary>
        /// Convert plugin analyst 'PluginSettings' in string(json string) settings 
        /// if current analyst supports this feature.
        /// Otherwise return null;
        /// </summary>
        /// <param name="currentSettings">Current analyst settings</param>
        /// <param name="converter">Wrapper which encapsulates Newtonsoft.Json library</param>
        /// <returns>String(json settings) from PluginSettings</returns>
        public virtual string ConvertToJsonSettings(PluginSettings currentSettings, IJsonConverter converter)
        {
            //default implementation: do nothing
            return null;
        }
    }

    /// <summary>
    /// Represents zone information.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class VideoAnalystZone
    {
        readonly Guid _id;
        readonly string _name;

        /// <summary>
        /// Unique key identifier of zone.
        /// </summary>
        public Guid Id => _id;

        /// <summary>
        /// Name of zone. Used for displaying by UI.
        /// </summary>
        public string Name => _name;

        /// <summary>
        /// Initialize a new instance of the <see cref="VideoAnalystZone"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of zone.</param>
        /// <param name="name">The name of zone.</param>
        public VideoAnalystZone(Guid id, string name)
        {
            _id = id;
            _name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public struct VideoTransformerResult
    {
        public VideoTransformerResult(bool wasTransfromed)
        {
            WasTransfromed = wasTransfromed;
        }

        public readonly bool WasTransfromed;
    }
}
