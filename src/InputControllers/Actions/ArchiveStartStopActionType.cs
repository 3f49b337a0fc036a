/*
 * A marker action that starts or stops the archive, listed at GUI priority 25; it keeps the
 * default, non-continuous setting.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ArchiveStartStopAction")]
    [ActionGUIPriority(25)]
    public class ArchiveStartStopActionType : ActionTypeBase
    {
    }
}
