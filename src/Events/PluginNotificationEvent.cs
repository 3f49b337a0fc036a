/*
 * Raw event that reports a plugin problem through the plugin id and a message, with IsResolved
 * telling whether the problem is cleared. All three values sit in readonly fields set by the
 * constructor.
 */
using System;

namespace Gardalor.Events
{
    /// <summary>
    /// Notify about plugin errors and problem 
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class PluginNotificationEvent : RealTimeFrameProviding.RawEvent
    {
        private readonly Guid _pluginId;
        private readonly string _message;
        private readonly bool _isResolved;

        public PluginNotificationEvent(Guid pluginId, string message, bool isResolved)
        {
            this._pluginId = pluginId;
            this._message = message;
            this._isResolved = isResolved;
        }

        public Guid PluginId
        {
            get { return _pluginId; }
        }

        public string Message
        {
            get { return _message; }
        }

        public bool IsResolved
        {
            get { return _isResolved; }
        }
    }
}
