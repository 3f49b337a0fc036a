/*
 * Describes an input device. It reports its axes as a bit mask and its default bindings of input
 * combinations to actions. StartListen and StopListen switch listening, and button, axis and
 * point-of-view changes arrive as events.
 */
using System;
using System.Collections.Generic;
using Gardalor.InputControllers.Actions;

namespace Gardalor.InputControllers
{
    /// <summary>
    /// Each axis is its own bit, so a mask such as X | Y | RZ = 1 + 2 + 32 = 35 names exactly those
    /// three axes.
    /// </summary>
    [Flags]
    public enum InputControllerAxis
    {
        X = 1,
        Y = 2,
        Z = 4,
        RX = 8,
        RY = 16,
        RZ = 32
    }

    [Serializable]
    [GardalorSerializable]
    public enum AxisValueSign
    {
        /// <summary>
        /// Serializable; Positive is 0 and so is the default value.
        /// </summary>
        Positive = 0,
        Negative = 1
    }

    public interface IInputController : IDisposable
    {
        Guid Id { get; }
        Guid ServiceId { get; }
        String Name { get; }
        InputControllerAxis GetAxesMask();
        List<KeyValuePair<HotInputCombination, ActionTypeBase>> GetDefaultConfiguration();
        void StartListen();
        void StopListen();

        event EventHandler<InputControllerButtonEventArg> ButtonDown;
        event EventHandler<InputControllerButtonEventArg> ButtonUp;

        event EventHandler<AxisStateChangedEventArg> AxisStateChanged;
        event EventHandler<PointOfViewEventArg> PointOfViewChanged;
    }

    public enum PointOfView
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
