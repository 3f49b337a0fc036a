/*
 * An abstract base for channel-selection actions in which each instance fixes its own continuity
 * through the constructor argument, rather than each type.
 */
using System;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    public abstract class SelectChannelActionType : ActionTypeBase
    {
        private readonly bool _isContinious;
        public override bool IsContinious => _isContinious;


        protected SelectChannelActionType(bool isContinious)
        {
            _isContinious = isContinious;
        }
    }
}
