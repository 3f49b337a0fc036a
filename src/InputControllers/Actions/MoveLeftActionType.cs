/*
 * The move-left action, listed at GUI priority 0, the lowest of the actions; it overrides
 * IsContinious to true.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.MoveLeftJoystickAction")]
    [ActionGUIPriority(0)]
    public class MoveLeftActionType : MoveActionTypeBase
    {
        public override bool IsContinious => true;
    }
}
