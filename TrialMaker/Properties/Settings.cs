/*
 * Exposes the TrialMaker steps' application-scoped settings through ApplicationSettingsBase. Each
 * read-only property looks itself up by its own name through the indexer, so a property's name
 * must match its setting key. When the configuration file gives no value, the DefaultSettingValue
 * text is converted to the property's type. Callers reach the settings through the single shared
 * Default instance.
 */
using System.Configuration;

namespace TrialMaker.Properties
{
    /// <summary>
    /// Application settings of the TrialMaker steps; the defaults below apply unless the
    /// configuration file overrides them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads are serialized, and
        /// Default always hands back this one wrapper.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [ApplicationScopedSetting]
        [DefaultSettingValue("Your trial is running out. Buy the full version to keep using this product.")]
        public string RemainingUsageDefaultMessage => (string)this[nameof(RemainingUsageDefaultMessage)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("Enter the key you received with your purchase.")]
        public string PerpetualKeyDefaultMessage => (string)this[nameof(PerpetualKeyDefaultMessage)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("64")]
        public int IconWidth => (int)this[nameof(IconWidth)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("64")]
        public int IconHeight => (int)this[nameof(IconHeight)];

        /// <summary>
        /// Pipe-separated description and patterns, in the form a file dialog's Filter property
        /// expects.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("Images (*.bmp;*.gif;*.png;*.ico)|*.bmp;*.gif;*.png;*.ico")]
        public string ProgramIconFilter => (string)this[nameof(ProgramIconFilter)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("200")]
        public int MaxMessageCharactersCount => (int)this[nameof(MaxMessageCharactersCount)];
    }
}
