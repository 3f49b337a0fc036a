/*
 * The zoom-in action, listed at GUI priority 4; it overrides IsContinious to true instead of the
 * base default of false.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ZoomInJoystickAction")]
    [ActionGUIPriority(4)]
    public class ZoomInActionType : ActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
