/*
 * Report settings with no content; Empty returns a new instance on every read, and the private
 * constructor stops other code from creating one.
 */
namespace Gardalor.GUI.Reports
{
    public class PluginReportSettings : IPluginReportSettings
    {
        /// <summary>
        /// https://stackoverflow.com/a/17168433
        /// Ничего не делает и ФИГ скомпилируется, если не вернуть экземпляр
        /// с помощью property. 
        /// </summary>
        public static PluginReportSettings Empty => new PluginReportSettings();

        private PluginReportSettings() { }
    }
}
