/*
 * An abstract common base for the move actions; it adds no members to ActionTypeBase.
 */
using System;

namespace Gardalor.InputControllers.Actions
{
    [Serializable]
    [GardalorSerializable]
    public abstract class MoveActionTypeBase : ActionTypeBase
    {
    }
}
