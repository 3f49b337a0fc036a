/*
 * A marker action that switches manual recording, listed at GUI priority 14; it keeps the default,
 * non-continuous setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.SwitchManualRecordJoystickAction")]
    [ActionGUIPriority(14)]
    public class SwitchManualRecordActionType : ActionTypeBase
    {
    }
}
