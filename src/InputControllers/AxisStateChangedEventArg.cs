/*
 * Event data that maps each controller axis to its current value; the constructor keeps the
 * caller's dictionary instance rather than making a copy.
 */
using System;
using System.Collections.Generic;

namespace Gardalor.InputControllers
{
    public class AxisStateChangedEventArg : EventArgs
    {
        public Dictionary<InputControllerAxis, double> AxisValueMap;


        public AxisStateChangedEventArg(Dictionary<InputControllerAxis, double> axisValueMap)
        {
            AxisValueMap = axisValueMap;
        }
    }
}
