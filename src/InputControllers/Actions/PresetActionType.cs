/*
 * An action that carries a preset order number, listed at GUI priority 22. The constructor sets
 * the number and PresetOrderNum can change it later; with no parameterless constructor, every
 * instance starts with a preset number.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.PresetJoystickAction")]
    [ActionGUIPriority(22)]
    public class PresetActionType : ActionTypeBase
    {
        private int _presetOrderNum;

        public int PresetOrderNum
        {
            get => _presetOrderNum;
            set => _presetOrderNum = value;
        }


        public PresetActionType(int presetNum)
        {
            _presetOrderNum = presetNum;
        }
    }
}
