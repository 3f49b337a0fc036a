/*
 * The action that moves the channel selection right, listed at GUI priority 20; whoever creates it
 * decides whether it is continuous by passing a flag to the base.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ChangeChannelSelectionRightJoystickAction")]
    [ActionGUIPriority(20)]
    public class SelectRightChannelActionType : SelectChannelActionType
    {
        public SelectRightChannelActionType(bool isContinious) : base(isContinious)
        {
        }
    }
}
