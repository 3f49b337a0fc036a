/*
 * Immutable settings for one external device: its own Id, the Id the external system uses, its
 * type, its function ids and whether it is enabled. The function id collection is stored as passed
 * in, not copied.
 */
using System;
using System.Collections.Generic;

namespace GarteVex.ExternalSystems
{
    public class ExternalDeviceSettings
    {
        public ExternalDeviceSettings(Guid deviceId, string externalId, ExternalDeviceType deviceType, IReadOnlyCollection<Guid> deviceFunctionIds, bool isEnabled)
        {
            IsEnabled = isEnabled;
            DeviceId = deviceId;
            ExternalId = externalId;
            DeviceType = deviceType;
            DeviceFunctionIds = deviceFunctionIds;
        }
        
        public Guid DeviceId { get; }
        public string ExternalId { get; }
        public ExternalDeviceType DeviceType { get; }
        public IReadOnlyCollection<Guid> DeviceFunctionIds { get; }
        public bool IsEnabled { get; }
    }
}
