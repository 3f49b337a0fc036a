/*
 * The action that plays the archive forward, listed at GUI priority 10; it overrides IsContinious
 * to true instead of the base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.PlayArchiveForwardJoystickAction")]
    [ActionGUIPriority(10)]
    public class PlayArchiveForwardActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
