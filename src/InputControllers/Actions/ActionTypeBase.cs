/*
 * The serializable root of all action types; IsContinious is false unless a subclass overrides it.
 */
using System;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    public abstract class ActionTypeBase
    {
        public virtual bool IsContinious => false;
    }
}
