/*
 * Holds one value of type T per StreamTypes member, read and written through the indexer. The
 * public constructor gives every member the same value, so every key exists from the start. The
 * private constructor serves only GetCopy, which then swaps in its own dictionary.
 */
using System;
using System.Collections.Generic;

namespace Gardalor
{
    public class CameraStreamResolutions<T>
    {
        private Dictionary<StreamTypes, T> _streamResolutions = new Dictionary<StreamTypes, T>();

        public CameraStreamResolutions(T sameResolutionForAllStreams)
        {
            foreach (StreamTypes streamType in Enum.GetValues(typeof(StreamTypes)))
            {
                _streamResolutions.Add(streamType, sameResolutionForAllStreams);
            }
        }

        private CameraStreamResolutions() { }

        public T this[StreamTypes streamType]
        {
            get => GetResolutionByStreamType(streamType);
            set => SetResolutionForStreamType(streamType, value);
        }

        /// <summary>
        /// Compares stream by stream using T.Equals. A null value stored in this instance throws,
        /// and other must hold every key this one has.
        /// </summary>
        public bool Equals(CameraStreamResolutions<T> other)
        {
            foreach(StreamTypes streamType in _streamResolutions.Keys)
            {
                T currentResolution = GetResolutionByStreamType(streamType);
                T anotherResolution = other.GetResolutionByStreamType(streamType);
                if (!currentResolution.Equals(anotherResolution)) 
                    return false;
            }

            return true;
        }

        public CameraStreamResolutions<T> GetCopy()
        {
            var copy = new CameraStreamResolutions<T>();

            // Copies the dictionary, so setting a value on the copy leaves this instance
            // unchanged. When T is a reference type the values themselves are shared.
            copy._streamResolutions = new Dictionary<StreamTypes, T> (_streamResolutions);

            return copy;
        }

        private void SetResolutionForStreamType(StreamTypes streamType, T resolution)
        {
            _streamResolutions[streamType] = resolution;
        }

        private T GetResolutionByStreamType(StreamTypes streamType)
        {
            var resolution = _streamResolutions[streamType];
            return resolution;
        }
    }
}
