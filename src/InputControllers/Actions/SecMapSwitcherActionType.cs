/*
 * An action that carries a template order number, listed at GUI priority 24. The constructor sets
 * the number and TemplateOrderNum can change it later; with no parameterless constructor, every
 * instance is created with a template number.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.SecMapSwitcherJoystickAction")]
    [ActionGUIPriority(24)]
    public class SecMapSwitcherActionType : ActionTypeBase
    {
        private int _templateOrderNum;
        
        public int TemplateOrderNum
        {
            get => _templateOrderNum;
            set => _templateOrderNum = value;
        }

        public SecMapSwitcherActionType(int templateOrderNum)
        {
            _templateOrderNum = templateOrderNum;
        }
    }
}
