using System;
using System.Collections.Generic;
using Gardalor.Config;

namespace Gardalor
{
    /// <summary>
    /// Интерфейс, определяющий данные канала необходимые для работы аналитиков, отображения и обработки событий
    /// </summary>
    public interface IChannelDescription : ISecObjectOrChanelDescription
    {
        bool IsUseDeviceArchive { get;  }
        Guid DevTypeId { get;  }
        bool DeviceArchiveSynchronization { get; }
        /// <summary>
        /// Тип хранилища устройства.
        /// </summary>
        DeviceStorageType DeviceStorageType { get; }

        /// <summary>
        /// Включена ли запись на централизованное хранилище
        /// </summary>
        bool ArchiveEnabled { get;  }        
        /// <summary>
        /// Включен ли потоковый детектор
        /// </summary>
        bool IsIndexatorEnabled { get; }  
        /// <summary>
        /// Включен ли потоковый Интерактивный Поиск
        /// </summary>
        bool IsInteractiveSearchEnabled { get; }  
        /// <summary>
        /// Включен ли Интерактивный Поиск
        /// </summary>
        bool IsLegacyInteractiveSearchEnabled { get; }  
        /// <summary>
        /// Выключен ли канал
        /// </summary>
        bool IsDisabled { get; }
        /// <summary>
        /// Обрабтка тепловизионных камер
        /// </summary>
        int AnalyzeTemp { get; }
        /// <summary>
        /// Детектор лиц на потоке
        /// </summary>
        bool IsFaceDetectorEnabled { get; }
        
        /// <summary>
        /// Включен ли устаревший (Legacy) детектор лиц
        /// </summary>
        bool IsLegacyFaceDetectorEnabled { get; }
        
        /// <summary>
        /// Режим работы устаревшего (Legacy) детектора лиц
        /// </summary>
        int LegacyFaceDetectorMode { get; }

        /// <summary>
        /// Расширенное имя камеры. Например, название производителя
        /// </summary>
        string OptionalDeviceName { get; }

        /// <summary>
        /// Является ли PTZ камерой
        /// </summary>
        bool IsPTZ { get; }

        /// <summary>
        /// Включен ли звук
        /// </summary>
        bool IsSoundOn { get; }

        /// <summary>
        /// Включена ли запись звука
        /// </summary>
        bool IsSoundRecOn { get; }

        /// <summary>
        /// Включен ли звук Bi-Way
        /// </summary>
        bool IsTransmitSoundOn { get; }

        /// <summary>
        /// Подразумевается, что поток с низким разрешением доступен всегда
        /// но на самом деле его еще могут настроить как оптимальный
        /// </summary>
        bool UseAlternativeStreams { get; }

        /// <summary>
        /// Признак необходимости деинтерлейсинга
        /// </summary>
        bool UseDeinterlacing { get; }

        /// <summary>
        /// Встроенные настройки аналитики для камер
        /// </summary>
        string CameraBuiltInAnalystSettingsJson { get; }

        /// <summary>
        /// IP камеры
        /// </summary>
        string Ip { get; }
        
        /// <summary>
        /// Привязанные аналитики камер
        /// </summary>
        List<Guid> AttachedAnalysts { get; }

        /// <summary>
        /// Привязанные обработчики событий
        /// </summary>
        List<Guid> AttachedEventProcessors { get; }
        
        /// <summary>
        /// Использовать альтернативный декодер для подключения камеры.
        /// <para>Если параметр null, то будет использоваться значение глобальной настройки из конфигурации сервера.</para>
        /// </summary>
        bool? IsUseAlternativeDecoder { get; }

        /// <summary>
        /// IP камеры с дополнительным полем порта, разделенные двоеточием.
        /// </summary>
        string IpAndPort { get; }

        /// <summary>
        /// Режим вращения видеопотока основного канала
        /// </summary>
        RotationModes MainStreamRotationMode { get; }

        /// <summary>
        /// Режим вращения видеопотока альтернативного канала
        /// </summary>
        RotationModes AltStreamRotationMode { get; }

        /// <summary>
        /// Тип потока, содержащего запись в архиве
        /// </summary>
        StreamTypes ArchiveStreamType { get; }

        /// <summary>
        /// Пароль камеры
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Логин камеры
        /// </summary>
        string Login { get; }

        /// <summary>
        /// Включен ли потоковый детектор движения
        /// </summary>
        bool IsMotionDetectorEnabled { get; }

        /// <summary>
        /// Настройки декодеров для потоков основного и дополнительного каналов
        /// </summary>
        Dictionary<StreamTypes, CameraStreamSettings> StreamsSettings { get; }

        /// <summary>
        /// Требуется ли обработка IO выходов
        /// </summary>
        bool IsIOProcessingOn { get; }

        /// <summary>
        /// Теги камеры
        /// </summary>
        List<Guid> TagsIds { get; }

        /// <summary>
        /// Глубина архива канала
        /// <para>Может отличать от реальной, если "Пересылка архива с камеры" выключена.</para>
        /// </summary>
        double ArchiveMaxDeepnessInDays { get; set; }
        
        bool IsNarrow { get; set; }
        
        /// <summary>
        /// Включен ли защитный прокси для подключения к камере
        /// </summary>
        bool IsProxyEnabled { get; set; }
    }
}
