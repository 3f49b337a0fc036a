/*
 * The move-down action, listed at GUI priority 3; it overrides IsContinious to true instead of the
 * base default.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.MoveDownJoystickAction")]
    [ActionGUIPriority(3)]
    public class MoveDownActionType : MoveActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
