/*
 * A serializable holder for an untyped reference to plugin visualizer parameters, marked optional
 * for deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Gardalor.GUI
{
    [Serializable]
    [GardalorSerializable]
    public class PluginVisualizerParams
    {
        [OptionalField]
        public object ParamsRef;
    }
}
