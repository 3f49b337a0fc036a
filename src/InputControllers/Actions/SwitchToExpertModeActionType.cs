/*
 * A marker action listed at GUI priority 16 under the SwitchModeJoystickAction localization key;
 * it is not continuous.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.SwitchModeJoystickAction")]
    [ActionGUIPriority(16)]
    public class SwitchToExpertModeActionType : ActionTypeBase
    {
    }
}
