/*
 * Moves one integer execution limit between its configuration section and static callers.
 * SoJavaScriptSection reads it in GetValues and writes it in SetValues, keyed by the property name
 * with a "ZenreTix:SoJavaScript:" legacy name. The static SoJavaScript class forwards get and set
 * to ISoJavaScriptConfiguration from ClassFactory on every access.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.Configuration.File;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    /// <summary>
    /// Single integer limit stored under "ZenreTix/SoJavaScript".
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class SoJavaScriptSection : ConfigFileSection, ISoJavaScriptConfiguration
    {
        public SoJavaScriptSection(IServiceScopeFactory serviceScopeFactory, IConfiguration configuration) : base(serviceScopeFactory, configuration, "ZenreTix/SoJavaScript")
        {
        }
        
        // Auto properties
        public int ExecutionLimit { get; set; }

        /// <summary>
        /// No default is passed, so a missing value gives the int helper's default. ExecutionLimit
        /// stays 0 until this method runs.
        /// </summary>
        public override void GetValues()
        {
            ExecutionLimit = GetIntValue(nameof(ExecutionLimit), legacyKeyFramework: "ZenreTix:SoJavaScript:ExecutionLimit");
        }

        public override void SetValues()
        {
            SetIntValue(nameof(ExecutionLimit), ExecutionLimit, legacyKeyFramework: "ZenreTix:SoJavaScript:ExecutionLimit");
        }
    }
    
    [ExcludeFromCodeCoverage]
    public static class SoJavaScript
    {
        public static int ExecutionLimit
        {
            get => ClassFactory.CreateRequired<ISoJavaScriptConfiguration>().ExecutionLimit;
            set => ClassFactory.CreateRequired<ISoJavaScriptConfiguration>().ExecutionLimit = value;
        }
    }

}
