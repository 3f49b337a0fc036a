/*
 * Holds the identifiers of a device and of one of its functions, set once in the constructor and
 * exposed through get-only properties.
 */
using System;

namespace GarteVex.ExternalSystems
{
    /// <summary>
    /// Provides context information when executing external function.
    /// </summary>
    [Serializable]
    [System.GardalorSerializable]
    public record ExternalDeviceFunctionExecutionData
    {
        /// <summary>
        /// Because this is a record, two instances with the same pair of identifiers compare as
        /// equal.
        /// </summary>
        private readonly Guid _deviceId;
        private readonly Guid _functionId;

        public ExternalDeviceFunctionExecutionData(Guid deviceId, Guid functionId)
        {
            _deviceId = deviceId;
            _functionId = functionId;
        }

        public Guid DeviceId => _deviceId;

        public Guid FunctionId => _functionId;
    }
}
