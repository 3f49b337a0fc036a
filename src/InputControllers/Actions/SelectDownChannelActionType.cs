/*
 * The action that moves the channel selection down, listed at GUI priority 21; whoever creates it
 * decides whether it is continuous by passing a flag to the base.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ChangeChannelSelectionDownJoystickAction")]
    [ActionGUIPriority(21)]
    public class SelectDownChannelActionType : SelectChannelActionType
    {
        public SelectDownChannelActionType(bool isContinious) : base(isContinious)
        {
        }
    }
}
