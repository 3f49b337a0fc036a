/*
 * Settings editors exchange external-system settings as JSON strings; a factory creates the
 * editors.
 */
namespace Gardalor.ExternalSystemSync;

public interface IExternalSystemSettingsControl
{
    void SetInitialSettings(string settingsJsonString);
    string GetSettingsJsonString();
}

public interface IExternalSystemSettingsControlFactory
{
    IExternalSystemSettingsControl CreateControl();
}
