/*
 * Fixed Guids identifying each external device type, used by the type converter. Each id is kept
 * as a string constant, which can appear in attributes and switch labels, and as a parsed Guid
 * field.
 */
using System;

namespace GarteVex.ExternalSystems
{
    public class KnownExternalDeviceTypeIds
    {
        public const string UnknownTypeId = "1C9E7AA4-C638-470D-8CA7-61E4A102403C";
        public const string DoorTypeId    = "FB9AE2AA-601F-4A39-80B2-639F4327438B";
        public const string ElevatorTypeId= "D3CFDB68-5326-4896-B82A-4B9C2A71A9DA";
        public const string AlarmZoneTypeId= "30954481-09EE-4EA0-8F53-F9014545AF77";
        public const string TurnstileTypeId= "A869456C-8372-4EE9-AA26-35973C3A6CCF";
        public const string BarrierTypeId = "F183451F-F06F-4BC9-A207-03ACC5EA8276";
        
        /// <summary>
        /// These fields are parsed once when the class is first used. Each must come from its
        /// matching string constant so that both forms name the same type.
        /// </summary>
        public static readonly Guid Unknown     = new Guid(UnknownTypeId);
        public static readonly Guid Door        = new Guid(DoorTypeId);
        public static readonly Guid Elevator    = new Guid(ElevatorTypeId);
        public static readonly Guid AlarmZone   = new Guid(AlarmZoneTypeId);
        public static readonly Guid Turnstile   = new Guid(TurnstileTypeId);
        public static readonly Guid Barrier     = new Guid(BarrierTypeId);
    }
}
