using System;

namespace Gardalor.PluginsLicensing;

/// <summary>
/// Тип используемой лицензии
/// </summary>
[Serializable]
public enum PlateRecognitionLicenseType //old values are used!!!
{
    None = 0,
    Parking = 1,
    Road = 2
}
