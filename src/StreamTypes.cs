/*
 * Camera stream slots, a main stream plus up to three alternatives, each labelled by a
 * localization key.
 */
using System.ComponentModel;

namespace Gardalor
{
    /// <summary>
    /// Потоки камер
    /// </summary>
    public enum StreamTypes
    {
        /// <summary>
        /// Values are implicit, so Main is 0 and reordering the members changes the stored numbers.
        /// </summary>
        [Description("Configurator.ChannelSettingsEditor.MainStream")]
        Main,
        
        [Description("Configurator.ChannelSettingsEditor.AlternativeStream")]
        Alternative,

        [Description("Configurator.ChannelSettingsEditor.SecondAlternativeStream")]
        SecondAlternative,

        [Description("Configurator.ChannelSettingsEditor.ThirdAlternativeStream")]
        ThirdAlternative,
    }
}
