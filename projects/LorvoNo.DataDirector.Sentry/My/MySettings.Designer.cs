namespace LorvoNo.DataDirector.Sentry.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = ((MySettings)(Synchronized(new MySettings())));
        public MySettings()
        {
        }
        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
