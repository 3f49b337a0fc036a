/*
 * The action that plays the archive backward, listed at GUI priority 11; it overrides IsContinious
 * to true instead of the base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.PlayArchiveBackwardJoystickAction")]
    [ActionGUIPriority(11)]
    public class PlayArchiveBackwardActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
