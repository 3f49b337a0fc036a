/*
 * The focus-near action, listed at GUI priority 7; it overrides IsContinious to true instead of
 * the base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.FocusNearJoystickAction")]
    [ActionGUIPriority(7)]
    public class FocusNearActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
