/*
 * Checks how ExternalAction runs: RunAsync is expected to pass the archived event's RawEvent to
 * Run before returning a finished task. The stubs keep the rest inert: the host returns nulls and
 * defaults, and the archived event holds one fixed Alarm.
 */
using System;
using System.Collections.Generic;
using Gardalor.Action_;
using Gardalor.Archiving;
using Gardalor.RealTimeFrameProviding;
using Xunit;

namespace Gardalor.SDK.Tests
{
    public class ExternalActionTests
    {
        private class Alarm : RawEvent
        {
        }

        private class ArchivedEvent : IArchiveEvent
        {
            public Guid ChannelId => Guid.Empty;
            public EventCategories EventCategory => EventCategories.Alarm;
            public RawEvent RawEvent { get; } = new Alarm();
            public bool IsLongTermEvent { get; set; }
            public int Compare(object x, object y) => 0;
            public int CompareTo(object obj) => 0;
        }

        private class Host : IActionHost
        {
            public RawChannelInfo GetChannelInfo() => null;
            public void SaveObject(Guid id, object obj) { }
            public object GetObject(Guid id) => null;
            public Dictionary<Guid, object> SendCommandToPlugin(Guid pluginId, List<Guid> channelsIds, object command) => null;
            public PluginSettings GetExternalSystemSettings(Guid eventProcId) => default;
        }

        private class RecordingAction : ExternalAction
        {
            /// <summary>
            /// Received holds the event Run got; ToThrow, when set, makes Run throw before
            /// recording anything.
            /// </summary>
            public RawEvent Received;
            public Exception ToThrow;
            public IActionHost Host => ActionHost;
            public override bool IsConfigurated => true;
            public override string Description => "records";

            public override void Run(RawEvent rawEvent)
            {
                if (ToThrow != null)
                    throw ToThrow;
                Received = rawEvent;
            }
        }

        [Fact]
        public void RunAsyncHandsTheRawEventToRunAndCompletes()
        {
            var host = new Host();
            var action = new RecordingAction();
            var archived = new ArchivedEvent();

            action.Initialize(host);
            var task = action.RunAsync(archived);

            Assert.Same(host, action.Host);
            // IsCompleted right after the call shows Run finished before RunAsync returned.
            Assert.True(task.IsCompleted);
            Assert.Same(archived.RawEvent, action.Received);
        }

        [Fact]
        public void AnExceptionFromRunReachesTheCallerOfRunAsyncDirectly()
        {
            // No Initialize call here, so the exception comes from Run with no host set.
            var action = new RecordingAction { ToThrow = new InvalidOperationException() };

            // The task is never awaited, so the exception is only seen here if RunAsync throws it
            // directly instead of storing it in the task.
            var error = Record.Exception(() => { action.RunAsync(new ArchivedEvent()); });

            Assert.IsType<InvalidOperationException>(error);
        }
    }
}
