/*
 * An action that carries a tour order number, listed at GUI priority 23. The constructor sets the
 * number and TourOrderNum can change it later; with no parameterless constructor, every instance
 * is created with a tour number.
 */
using System;
using Gardalor.Action_;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    [ActionGUILocalizedName("Common.JoystickDefinitions.SetTourJoystickAction")]
    [ActionGUIPriority(23)]
    public class SetTourActionType : ActionTypeBase
    {
        private int _tourOrderNum;
        
        public int TourOrderNum
        {
            get => _tourOrderNum;
            set => _tourOrderNum = value;
        }

        public SetTourActionType(int tourOrderNum)
        {
            _tourOrderNum = tourOrderNum;
        }
    }
}
