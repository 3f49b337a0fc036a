using System;

namespace Gardalor.IpDevices.PTZ
{
    /// <summary>
    /// Описание возможностей PTZ устройства.
    /// </summary>
    [Serializable]
    [GardalorSerializable]
    public class PtzCapabilities
    {
        /// <summary>
        /// Идентифицирует поддержку команды Home Position.
        /// </summary>
        public bool HomePositionSupports;
        /// <summary>
        /// Идентифицирует поддержку команды MoveTo.
        /// </summary>
        public bool MoveToSupports;
        /// <summary>
        /// Идентифицирует поддержку команды AreaZoom.
        /// </summary>
        public bool AreaZoomSupports;
        /// <summary>
        /// Идентифицирует поддержку команд zoom (dwell, contiguous, absolute)
        /// </summary>
        public bool ZoomSupports;
        /// <summary>
        /// Идентифицирует поддержку команды zoom dwell.
        /// </summary>
        public bool ContiniousZoomSupports;
        /// <summary>
        /// Идентифицирует поддержку команды zoom absolute
        /// </summary>
        public bool AbsoluteZoomSupports;
        /// <summary>
        /// Идентифицирует поддержку установки пределов зума
        /// </summary>
        public bool MaxMinZoomSupports;
        /// <summary>
        /// Идентифицирует поддержку AutoFocus
        /// </summary>
        public bool AutoFocusSupports;
        /// <summary>
        /// Идентифицирует поддержку ручного Focus
        /// </summary>
        public bool ManualFocusSupports;
        /// <summary>
        /// Идентифицирует поддержку Continiuos Focus
        /// </summary>
        public bool ContiniousFocusSupports;
        /// <summary>
        /// Идентифицирует поддержку автоматического Iris
        /// </summary>
        public bool AutoIrisSupports;
        /// <summary>
        /// Идентифицирует поддержку ручного Iris
        /// </summary>
        public bool ManualIrisSupports;
        /// <summary>
        /// Идентифицирует поддержку управления ИК-фильтром
        /// </summary>
        public bool InfraredLightSupports;
        /// <summary>
        /// Идентифицирует поддержку управления стеклоочистителем
        /// </summary>
        public bool WipersControlSupports;
        /// <summary>
        /// Идентифицирует поддержку управления омывателем
        /// </summary>
        public bool WasherControlSupports;
        /// <summary>
        /// Возвращает или задает множество возможных направлений перемещений при выполнении шагов
        /// </summary>
        public PanTiltDirection SupportedStepMoveDirections;
        /// <summary>
        /// Идентифицирует поддержку команды Set Relative Pan/Tilt
        /// </summary>
        public bool SetRelativePositionSupports;
        /// <summary>
        /// Идентифицирует поддержку команды Set Absolute Pan/Tilt
        /// </summary>
        public bool SetAbsolutePositionSupports;
        /// <summary>
        /// Идентифицирует поддержку команды Get Absolute Pan/Tilt
        /// </summary>
        public bool GetAbsolutePositionSupports;
        /// <summary>
        /// Идентифицирует поддержку переключения в режим Ч/Б
        /// </summary>
        public bool BlackWhiteModeSupports;
        /// <summary>
        /// Идентифицирует поддержку переключения в ночной режим
        /// </summary>
        public bool NightModeSupports;
        /// <summary>
        /// Возвращает или задает множество возможных направлений перемещений при выполнении dwell команд
        /// </summary>
        public PanTiltDirection SupportedContiniousMoveDirections = PanTiltDirection.Any;
    }
}
