/*
 * Event data carrying a point-of-view value from a controller; the field stays writable after
 * construction.
 */
using System;

namespace Gardalor.InputControllers
{
    public class PointOfViewEventArg : EventArgs
    {
        public PointOfView PointOfView;
        

        public PointOfViewEventArg(PointOfView pov)
        {
            PointOfView = pov;
        }
    }
}
