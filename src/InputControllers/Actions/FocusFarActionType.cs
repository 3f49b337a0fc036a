/*
 * The focus-far action, listed at GUI priority 6; it overrides IsContinious to true instead of the
 * base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.FocusFarJoystickAction")]
    [ActionGUIPriority(6)]
    public class FocusFarActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
