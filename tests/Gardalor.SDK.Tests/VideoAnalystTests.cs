/*
 * Tests the analyst base classes through minimal subclasses. It covers the defaults a VideoAnalyst
 * keeps, the parsing of Guid strings in the RequiredBaseAnalyst and EventSource attributes, and
 * the refusal of a DependentVideoAnalyst to run through the plain Initialize and Process. It also
 * checks how pixel-based perspective settings convert into frame-relative ones. Only
 * OldPerspective adds logic: it turns screen points and heights into fractions of the frame size.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Gardalor.Analysis;
using Gardalor.RealTimeFrameProviding;
using GarteVex.Analysis.VideoAnalysts;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class VideoAnalystTests
    {
        /// <summary>
        /// Overrides only the dependent-analyst members, so the plain Initialize and Process
        /// overloads stay as inherited.
        /// </summary>
        private class VisitorCounter : DependentVideoAnalyst
        {
            public override Guid BaseAnalystId => Guid.Empty;
            public override void Process(IAnalystDataReferenceWrapper frame, Task<IVideoAnalystBaseData> promise, CancellationTokenSource ctSource) { }
            public override void Dispose() { }
        }

        private class OldPerspective : BasePerspectiveInitialiseSettings
        {
            /// <summary>
            /// X values are divided by the frame width, while Y values and heights are divided by
            /// the frame height.
            /// </summary>
            public override void SetSettings(Size frameSize, Point screenStartPoint1, double screenH1, Point screenStartPoint2, double screenH2)
            {
                X1 = screenStartPoint1.X / frameSize.Width;
                Y1 = screenStartPoint1.Y / frameSize.Height;
                H1 = screenH1 / frameSize.Height;
                X2 = screenStartPoint2.X / frameSize.Width;
                Y2 = screenStartPoint2.Y / frameSize.Height;
                H2 = screenH2 / frameSize.Height;
            }
        }

        [RequiredBaseAnalyst("86C4DA90-11F3-4EF6-9420-8EAEB1D565A0")]
        [EventSource("3FD6A594-8795-44F9-B1E1-8D53112E518C")]
        private class Counter : VideoAnalyst
        {
            public override void Initialize(Guid id, IPluginAnalystToolSet analystToolSet, PluginEnvironment pluginEnv) { }
            public override void Process(ImageData image, MotionMap motionMap, BackgroundImage background) { }
            public override void Dispose() { }
        }

        [Fact]
        public void AnAnalystKeepsTheDefaultsItDoesNotOverride()
        {
            var analyst = new Counter();

            // Tuples let one assertion compare several defaults: BGR24 pixels and the largest
            // float and TimeSpan values.
            Assert.Equal((VAPixelFormat.BGR24, float.MaxValue, TimeSpan.MaxValue), (analyst.PixelFormat, analyst.ExecutionFpsLimit, analyst.MaxTimeBetweenFrames));
            Assert.Equal((false, false, true), (analyst.NeedBackground, analyst.SupportsPartlyDecodedFrames, analyst.NeedVideoFrames()));
            // The base class answers an unknown command with null and returns no zones, even for a
            // null argument.
            Assert.Null(analyst.ProcessCommand(new object()));
            Assert.Empty(analyst.GetZones(null));
        }

        [Fact]
        public void GuidStringAttributesParseTheirIds()
        {
            var type = typeof(Counter);

            // Each attribute string is parsed into a Guid, and the test expects it to equal the
            // matching SDKCommon constant.
            Assert.Equal(new Guid(SDKCommon.AnalystTrackerId), ((RequiredBaseAnalystAttribute)Attribute.GetCustomAttribute(type, typeof(RequiredBaseAnalystAttribute))).BaseAnalystId);
            Assert.Equal(new Guid(SDKCommon.AnalystPeopleCounterId), ((EventSourceAttribute)Attribute.GetCustomAttribute(type, typeof(EventSourceAttribute))).SourceId);
        }

        [Fact]
        public void ADependentAnalystRefusesThePlainInitializeAndProcess()
        {
            var analyst = new VisitorCounter();

            // Both Initialize overloads and the plain Process throw NotImplementedException.
            Assert.Throws<NotImplementedException>(() => analyst.Initialize(Guid.NewGuid(), null, default(PluginEnvironment)));
            Assert.Throws<NotImplementedException>(() => analyst.Initialize(Guid.NewGuid(), null, default(PluginEnvironment), null));
            Assert.Throws<NotImplementedException>(() => analyst.Process(ImageData.Empty, null, null));
        }

        [Fact]
        public void AnOldPerspectiveTurnsIntoPerspectiveSettings()
        {
            var old = new OldPerspective();
            // For a 100 by 50 frame, point (10, 20) gives X1 = 10/100 = 0.1 and Y1 = 20/50 = 0.4,
            // and height 5 gives H1 = 5/50 = 0.1. The second point gives 0.3, 0.8 and 10/50 = 0.2
            // in the same way.
            old.SetSettings(new Size(100, 50), new Point(10, 20), 5, new Point(30, 40), 10);

            // ToNewPerspectiveSettings is expected to carry all six fractions across unchanged.
            var settings = old.ToNewPerspectiveSettings();

            Assert.Equal((0.1, 0.4, 0.1), (settings.X1, settings.Y1, settings.H1));
            Assert.Equal((0.3, 0.8, 0.2), (settings.X2, settings.Y2, settings.H2));
        }
    }
}
