using System;
using Gardalor.NewArchive;

namespace Gardalor.RealTimeFrameProviding;

/// <summary>
/// Режим отправки событий на клиент.
/// </summary>
[Serializable]
[GardalorSerializable]
public enum EventSaveMode
{
    None = 0x00000000, // Не отправлять

    UnifiedLog = 0x00000001, // Отправка в журнал всех событий

    Special = 0x00000002, // Отправка в журнал специальных событий

    SpecialAndUnifiedLog = 0x00000003, // Отправка в журнал всех событий и дополнительно специальных событий

    /// <summary>
    /// Партд событие одним куском не сохраняется. Сохраняются куски, по которым можно будет воссоздать полное событие.
    /// </summary>
    PartedUnifiedLog = 0x00000004, // Feature # CV-59
};


public enum DvrSearchMode
{
    Nearest,
    Greater
};
