/*
 * Holds two expiry settings, sliding and absolute, for the "ZenreTix/Sync" section. GetValues
 * reads them with 300 and 900 passed alongside their keys, and SetValues writes them back with the
 * same numbers and legacy names. This file gives the section no static wrapper.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Configuration.File;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    [ExcludeFromCodeCoverage]
    internal class SyncSection : ConfigFileSection, ISyncConfiguration
    {
        public SyncSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/Sync")
        {
        }
        
        // Auto properties
        public int SettingsSlidingExpiration { get; set; }
        public int SettingsAbsoluteExpiration { get; set; }

        public override void GetValues()
        {
            // Keys are written as literals here but with nameof in SetValues. Both spell the same
            // text today, but renaming a property would split the read key from the written key
            // unless both methods are edited.
            SettingsSlidingExpiration  = GetIntValue("SettingsSlidingExpiration", 300, legacyKeyFramework: "ZenreTix:Sync:SettingsSlidingExpiration");
            SettingsAbsoluteExpiration = GetIntValue("SettingsAbsoluteExpiration", 900, legacyKeyFramework: "ZenreTix:Sync:SettingsAbsoluteExpiration");
        }

        public override void SetValues()
        {
            SetIntValue(nameof(SettingsSlidingExpiration), SettingsSlidingExpiration, 300, legacyKeyFramework: "ZenreTix:Sync:SettingsSlidingExpiration");
            SetIntValue(nameof(SettingsAbsoluteExpiration), SettingsAbsoluteExpiration, 900, legacyKeyFramework: "ZenreTix:Sync:SettingsAbsoluteExpiration");
        }
    }
}
