/*
 * An obsolete wrapper around a struct value in which only the value survives serialization. The
 * handler, the check delegate and the owner are marked NonSerialized, so they come back null after
 * deserialization; GetValue returns the stored value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Gardalor.GUI
{
    /// <summary>
    /// Параметр с обработчиком его изменения.
    /// </summary>
    /// <typeparam name="T">Тип параметра.</typeparam>
    [Serializable]
    [GardalorSerializable]
    [Obsolete]
    public class ParameterWithChangeHandler<[SuppressMessage("ReSharper", "RedundantNameQualifier")] T> where T : struct
    {
        /// <summary>
        /// OptionalField lets a stream without this field deserialize, leaving the value as
        /// default(T).
        /// </summary>
        [OptionalField] private T _param;

        [NonSerialized] private EventHandler<EventArg<T>> _changeHandler;
        [NonSerialized] private ParameterCheckDelegate<T> _parameterCheck;
        [NonSerialized] private object _owner;

        public T GetValue() => _param;
    }
}
