/*
 * A marker action for auto focus, listed at GUI priority 8; it keeps the default, non-continuous
 * setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.AutoFocusJoystickAction")]
    [ActionGUIPriority(8)]
    public class AutoFocusActionType : ActionTypeBase
    {
    }
}
