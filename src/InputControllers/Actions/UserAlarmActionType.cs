/*
 * A marker action for a user alarm, listed at GUI priority 17; it keeps the default,
 * non-continuous setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.UserAlarmJoystickAction")]
    [ActionGUIPriority(17)]
    public class UserAlarmActionType : ActionTypeBase
    {
    }
}
