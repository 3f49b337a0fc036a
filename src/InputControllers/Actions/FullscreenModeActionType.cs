/*
 * A marker action for fullscreen mode, listed at GUI priority 15; it keeps the default,
 * non-continuous setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.FullscreenModeJoystickAction")]
    [ActionGUIPriority(15)]
    public class FullscreenModeActionType : ActionTypeBase
    {
    }
}
