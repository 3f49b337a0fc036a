/*
 * Flags and identifier lists describing what a user may do and see. Init-only flags can be set
 * only while the object is being created; the others can change afterwards.
 */
using System;
using System.Collections.Generic;

namespace Gardalor.Rest.User
{
    public class UserRights
    {
        public bool CanAccessEditingAnalystPlugins { get; set; }
        public bool CanConfigure { get; set; }
        public bool CanAccessUnifiedLog { get; init; }
        public bool CanAccessToAllUsersInUnifiedLog { get; init; }
        public bool CanEditParkingZoneCount { get; init; }
        public IEnumerable<Guid> ForbiddenAnaliticModules { get; set; }
        public IEnumerable<Guid> AvailableCameras { get; set; }
    }
}
