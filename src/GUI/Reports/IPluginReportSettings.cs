/*
 * Declares an empty interface; implementing it requires no members.
 */
namespace Gardalor.GUI.Reports
{
    public interface IPluginReportSettings
    {
    }
}
