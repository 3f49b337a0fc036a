/*
 * The action that moves the channel selection up, listed at GUI priority 19; whoever creates it
 * decides whether it is continuous by passing a flag to the base.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ChangeChannelSelectionUpJoystickAction")]
    [ActionGUIPriority(19)]
    public class SelectUpChannelActionType : SelectChannelActionType
    {
        public SelectUpChannelActionType(bool isContinious) : base(isContinious)
        {
        }
    }
}
