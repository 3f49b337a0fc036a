/*
 * One method, Translate, turns a key into text for display.
 */
namespace Localization
{
    public interface ILocalizationManager
    {
        string Translate(string key);
    }
}
