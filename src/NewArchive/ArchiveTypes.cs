using System;
using System.Runtime.CompilerServices;

namespace Gardalor.NewArchive;

/// Типы аттачхов архива
[TypeForwardedFrom("Common")]
[Flags]
public enum ArchiveTypes
{
    None = 0,
    Main = 1,       // Локальный архив ZaltaLix на диске
    Reserved = 2,   // Резервный архив
    Obsolete = 4,
    SdCards = 8,    // Архив с сд карта (с возможностью пуша с IP-камеры)
    Duplicate = 16  // Дубликат архива, позволяющий писать более производительно
};
