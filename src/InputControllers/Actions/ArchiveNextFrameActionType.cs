/*
 * A marker action for the next archive frame, listed at GUI priority 12 under its localization
 * key; it is not continuous.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ArchiveNextFrameJoystickAction")]
    [ActionGUIPriority(12)]
    public class ArchiveNextFrameActionType : ActionTypeBase
    {
    }
}
