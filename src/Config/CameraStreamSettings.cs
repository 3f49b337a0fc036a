using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Gardalor.RealTimeFrameProviding;

namespace Gardalor.Config
{
    /// <summary>
    /// The settings which can be used to receive video from a particular stream of the camera with particular settings
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class CameraStreamSettings 
    {
        public CameraStreamSettings(StreamTypes streamType)
        {
            this._parameters = new SubStreamParameters(streamType);
        }

        private SubStreamParameters _parameters;
        private RotationModes _rotationMode;
        private bool _isEnabled;
        [OptionalField] private bool _isSmartCodecEnabled;
        private HashSet<CameraStreamRole> _streamRoles = new HashSet<CameraStreamRole>();

        /// <summary>
        /// Whether the stream is enabled
        /// </summary>
        public bool IsEnabled
        {
            get { return this._isEnabled; }
            set { this._isEnabled = value; }
        }


        /// <summary>
        /// Stream type, resolution, encoding format and other parameters
        /// </summary>
        public SubStreamParameters Parameters
        {
            get { return this._parameters; }
            set { this._parameters = value; }
        }

        /// <summary>
        /// Rotation of the image received from the camera
        /// </summary>
        public RotationModes RotationMode
        {
            get { return this._rotationMode; }
            set { this._rotationMode = value; }
        }

        /// <summary>
        /// The roles of the current stream
        /// </summary>
        public HashSet<CameraStreamRole> StreamRoles
        {
            get { return this._streamRoles; }
        }

        /// <summary>
        /// If smart codecs for camera (using VCA) used
        /// </summary>
        public bool IsSmartCodecEnabled
        {
            get { return this._isSmartCodecEnabled; }
            set { this._isSmartCodecEnabled = value; }
        }

        #region Serialization/Deserialization of serializable HashSet<CameraStreamRole> StreamRoles

        [OnSerializing]
        private void OnSerializingdMethod(StreamingContext context)
        {
            this._streamRoles = new HashSet<CameraStreamRole>(this._streamRoles);
        }

        #endregion
    }
}
