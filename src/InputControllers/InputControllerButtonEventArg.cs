/*
 * Event data carrying the integer code of a controller button, fixed when the object is
 * constructed.
 */
using System;

namespace Gardalor.InputControllers
{
    public class InputControllerButtonEventArg : EventArgs
    {
        public readonly int Code;

        public InputControllerButtonEventArg(int code)
        {
            Code = code;
        }
    }
}
