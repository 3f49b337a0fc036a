/*
 * The move-up action, listed at GUI priority 1; it overrides IsContinious to true instead of the
 * base default.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.MoveUpJoystickAction")]
    [ActionGUIPriority(1)]
    public class MoveUpActionType : MoveActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
