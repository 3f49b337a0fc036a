namespace Gardalor.PluginsLicensing;

public interface IPluginLicenseController
{
    /// <summary>
    /// Получение информации о лиценции
    /// </summary>
    /// <returns>Признак успешного получения информации</returns>
    bool TryGetLicenseInfo(out PluginLicenseInfo pluginLicenseInfo);

    void ActivateLicense(PluginLicenseInfo pluginLicenseInfo);
}
