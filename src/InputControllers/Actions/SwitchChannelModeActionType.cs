/*
 * A marker action that switches channel mode, listed at GUI priority 9; it keeps the default,
 * non-continuous setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.SwitchChannelModeJoystickAction")]
    [ActionGUIPriority(9)]
    public class SwitchChannelModeActionType : ActionTypeBase
    {
    }
}
