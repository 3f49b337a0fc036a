using System;
using System.Windows;

namespace Gardalor.IpDevices.Events
{
    /// <summary>
    /// Абстрактное событие cамого устройства.
    /// </summary>
    public abstract class IpDeviceEvent
    {
        protected IpDeviceEvent() { }
    }

    /// <summary>
    /// Устройство зафиксировало движение.
    /// </summary>
    public class MotionDetectedDeviceEvent : IpDeviceEvent
    {
        public int ZoneNumber { get; protected set; }
        public Rect[] MotionObjectsRects { get; protected set; }

        public MotionDetectedDeviceEvent(Rect[] motionObjectsRects)
        {
            MotionObjectsRects = motionObjectsRects;
        }

        public MotionDetectedDeviceEvent(int zoneNumber, Rect[] motionObjectsRects)
        {
            ZoneNumber = zoneNumber;
            MotionObjectsRects = motionObjectsRects;
        }
    }

    /// <summary>
    /// Устройство больше не фиксирует движение.
    /// </summary>
    public class NoMotionDetectedDeviceEvent : IpDeviceEvent
    {
    }

    /// <summary>
    /// Изменился уровень сигнала на порте.
    /// </summary>
    public class InputSignalLevelChangedDeviceEvent : IpDeviceEvent
    {
        public int PortId;
        public bool PortValue;

        public InputSignalLevelChangedDeviceEvent(int id, int value)
        {
            PortId = id;
            PortValue = value != 0;
        }
    }

    /// <summary>
    /// Изменился уровень сигнала на порте.
    /// </summary>
    public class OutputSignalLevelChangedDeviceEvent : IpDeviceEvent
    {
        public int PortId;
        public bool PortValue;

        public OutputSignalLevelChangedDeviceEvent(int id, bool value)
        {
            PortId = id;
            PortValue = value;
        }
    }

    /// <summary>
    /// Событие, связанное с типом потока.
    /// </summary>
    public abstract class StreamTypeRelatedDeviceEvent : IpDeviceEvent
    {
        public ChannelStreamTypes StreamTypesMask;

        protected StreamTypeRelatedDeviceEvent() { }
    }

    /// <summary>
    /// В результате запроса архива дошли до последнего фрейма.
    /// </summary>
    public class ArchiveEndOfDataDeviceEvent : StreamTypeRelatedDeviceEvent
    {
    }

    /// <summary>
    /// Соединение с устройством потеряно.
    /// </summary>
    public class NoDataConnectionDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Произошло событие с жестким диском. Запись, повреждение, извлечение-вставка накопителя.
    /// </summary>
    public class HardDiskStatusChangedDeviceEvent : IpDeviceEvent
    {
        /// <summary>
        /// Информация о жестком диске.
        /// </summary>
        public string DiskInfo;

        /// <summary>
        /// Порядковый номер жесткого диска.
        /// </summary>
        public int DiskNumber;

        /// <summary>
        /// Код состояния неисправности. 
        /// </summary>
        public int CodeStatus;

        public HardDiskStatusChangedDeviceEvent(string diskInfo, int diskNumber, int codeStatus)
        {
            DiskInfo = diskInfo;
            DiskNumber = diskNumber;
            CodeStatus = codeStatus;
        }
    }

    /// <summary>
    /// Сообщение о вызове со стороны абонента.
    /// </summary>
    public class DoorphoneCallDeviceEvent : IpDeviceEvent { }

    /// <summary>
    /// Сообщение об окончании разговора со стороны абонента.
    /// </summary>
    public class DoorphoneEndOfCallDeviceEvent : IpDeviceEvent { }

    /// <summary>
    /// Событие потери пакетов.
    /// </summary>
    public class PacketLostEvent : StreamTypeRelatedDeviceEvent
    {
        public int PayloadType { get; set; }
        public int PreviousPacketNumber { get; set; }
        public int CurrentPacketNumber { get; set; }
    }

    /// <summary>
    /// Произошла попытка соединения с устройством.
    /// </summary>
    public class ConnectionAttemptDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Следующая попытка соединения с устройством будет произведена через заданную задержку.
    /// </summary>
    public class NextConnectionAttemptWillBeDeviceEvent : StreamTypeRelatedDeviceEvent
    {
        public readonly int DelayMs;

        public NextConnectionAttemptWillBeDeviceEvent(int delayMs)
        {
            DelayMs = delayMs;
        }
    }

    /// <summary>
    /// Состоялось соединение с устройством.
    /// </summary>
    public class EstablishedPhysicalConnectionDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Ошибка соединения с устройством(ошибка авторизации).
    /// </summary>
    public class UnauthorizedErrorDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Соединение с устройством прервано.
    /// </summary>
    public class ConnectionAbortedDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Не известная ошибка при соединении с устройством.
    /// </summary>
    public class ConnectionUnknownErrorDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Не известная ошибка при получении данных с устройства.
    /// </summary>
    public class ReceiveDataUnknownErrorDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Устройство отсоединено.
    /// </summary>
    public class DisconnectingDeviceEvent : StreamTypeRelatedDeviceEvent { }

    /// <summary>
    /// Событие: Потеря соединения с аналоговой камерой.
    /// </summary>
    public class DisconnectingAnalogCameraEvent : IpDeviceEvent
    {
        public int ChannelNum;

        public DisconnectingAnalogCameraEvent(int channelNumber)
        {
            ChannelNum = channelNumber;
        }
    }

    /// <summary>
    /// Событие: Состоялось соединение с аналоговой камерой.
    /// </summary>
    public class EstablishedConnectionAnalogCameraEvent : IpDeviceEvent
    {
        public int ChannelNum;

        public EstablishedConnectionAnalogCameraEvent(int channelNumber)
        {
            ChannelNum = channelNumber;
        }
    }

    /// <summary>
    /// Измерения температуры прибором теплового наблюдения.
    /// </summary>
    public class TemperatureMeasurementDeviceEvent : IpDeviceEvent
    {
        private readonly float[,] _temperatures;

        public TemperatureMeasurementDeviceEvent(float[,] temperatures)
        {
            _temperatures = temperatures;
        }

        /// <summary>
        /// Массив значений температур.
        /// </summary>
        public float[,] Temperatures { get { return _temperatures; } }

        /// <summary>
        /// Временная метка измерения температур.
        /// </summary>
        public DateTime FrameTimeUtc { get; set; }
    }
}
