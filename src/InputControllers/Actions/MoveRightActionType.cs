/*
 * The move-right action, listed at GUI priority 2; it overrides IsContinious to true instead of
 * the base default.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.MoveRightJoystickAction")]
    [ActionGUIPriority(2)]
    public class MoveRightActionType : MoveActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
