/*
 * Maps external device types to their fixed Guid ids and back, using two hand-kept dictionaries
 * held by one shared instance. Convert throws for a type with no id. ConvertBack returns
 * ExternalDeviceType.Undefined for an unknown Guid, so unknown input fails loudly in one direction
 * and quietly in the other.
 */
using System;
using System.Collections.Generic;

namespace GarteVex.ExternalSystems
{
    public class ExternalDeviceTypeToGuidConvertor
    {
        public static readonly ExternalDeviceTypeToGuidConvertor Instance = new ExternalDeviceTypeToGuidConvertor();
        
        /// <summary>
        /// Both maps must list the same pairs. A type added to the enum needs an entry in each map;
        /// otherwise Convert throws for it and its Guid converts back to Undefined.
        /// </summary>
        private readonly Dictionary<Guid, ExternalDeviceType> _idToTypeMap = new Dictionary<Guid, ExternalDeviceType>
        {
            { KnownExternalDeviceTypeIds.Unknown, ExternalDeviceType.Unknown },
            { KnownExternalDeviceTypeIds.Door, ExternalDeviceType.Door },
            { KnownExternalDeviceTypeIds.Elevator, ExternalDeviceType.Elevator },
            { KnownExternalDeviceTypeIds.AlarmZone, ExternalDeviceType.AlarmZone },
            { KnownExternalDeviceTypeIds.Turnstile, ExternalDeviceType.Turnstile },
            { KnownExternalDeviceTypeIds.Barrier, ExternalDeviceType.Barrier }
        };

        private readonly Dictionary<ExternalDeviceType, Guid> _typesToIdMap = new Dictionary<ExternalDeviceType, Guid>
        {
            { ExternalDeviceType.Unknown, KnownExternalDeviceTypeIds.Unknown },
            { ExternalDeviceType.Door, KnownExternalDeviceTypeIds.Door },
            { ExternalDeviceType.Elevator, KnownExternalDeviceTypeIds.Elevator },
            { ExternalDeviceType.AlarmZone, KnownExternalDeviceTypeIds.AlarmZone },
            { ExternalDeviceType.Turnstile, KnownExternalDeviceTypeIds.Turnstile },
            { ExternalDeviceType.Barrier, KnownExternalDeviceTypeIds.Barrier }
        };

        private ExternalDeviceTypeToGuidConvertor()
        {
        }

        public Guid Convert(ExternalDeviceType externalDeviceType)
        {
            if (!_typesToIdMap.TryGetValue(externalDeviceType, out var externalDeviceTypeId))
            {
                throw new ArgumentOutOfRangeException(nameof(externalDeviceType));
            }

            return externalDeviceTypeId;
        }

        public ExternalDeviceType ConvertBack(Guid externalDeviceTypeId)
        {
            if (!_idToTypeMap.TryGetValue(externalDeviceTypeId, out var externalDeviceType))
            {
                // Undefined appears in neither map, so a known Guid never yields it and
                // Convert(Undefined) throws.
                return ExternalDeviceType.Undefined;
            }

            return externalDeviceType;
        }
    }
}
