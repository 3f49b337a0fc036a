/*
 * A marker action for the previous archive frame, listed at GUI priority 13 under its localization
 * key; it is not continuous.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.ArchivePrevFrameJoystickAction")]
    [ActionGUIPriority(13)]
    public class ArchivePrevFrameActionType : ActionTypeBase
    {
    }
}
