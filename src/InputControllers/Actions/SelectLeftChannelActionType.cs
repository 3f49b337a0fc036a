/*
 * The action that moves the channel selection left, listed at GUI priority 18; whoever creates it
 * decides whether it is continuous by passing a flag to the base.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ChangeChannelSelectionLeftJoystickAction")]
    [ActionGUIPriority(18)]
    public class SelectLeftChannelActionType : SelectChannelActionType
    {
        public SelectLeftChannelActionType(bool isContinious) : base(isContinious)
        {
        }
    }
}
