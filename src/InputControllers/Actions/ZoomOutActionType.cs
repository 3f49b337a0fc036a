/*
 * The zoom-out action, listed at GUI priority 5; it overrides IsContinious to true instead of the
 * base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ZoomOutJoystickAction")]
    [ActionGUIPriority(5)]
    public class ZoomOutActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
