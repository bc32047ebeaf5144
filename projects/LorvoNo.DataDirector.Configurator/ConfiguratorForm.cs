/*
 * A settings window that finds the config files of three client installs and a NetServer sentry
 * plugin, then writes the plugin path into each chosen config file. InitForm fills ConfigPaths and
 * SentryPaths from the registry and the startup folder and copies them into the path boxes. The
 * user can edit those boxes, copy one client's config over another, or launch the tool stored
 * under the SoAdmin entry. Save then calls UpdateSentryPlugin once per valid client path. Each
 * call edits the DynamicLoad section, and for the admin client it also replaces
 * system.serviceModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Application = System.Windows.Forms.Application;

namespace LorvoNo.DataDirector.Configurator
{
    [DesignerGenerated()]
    public class ConfiguratorForm : IBForm
    {
        /// <summary>
        /// Owns StyleManagerX, which is built with this container, so it is released by Dispose.
        /// </summary>
        private IContainer components;

        internal ConfiguratorPath ConfiguratorPathClientAdmin;
        internal ConfiguratorPath ConfiguratorPathClientCOM;
        internal ConfiguratorPath ConfiguratorPathClientNS;
        internal GroupPanel GroupPanelConfigurationSettings;
        internal ButtonX ButtonXSave;
        internal ButtonX ButtonXClose;
        internal ConfiguratorPath ConfiguratorPathSentryNetServerPlugin;
        internal ButtonX ButtonXRunZenreTixConfigurationTool;
        internal ButtonX ButtonXCopyFromDataDirectorAdmin;
        internal LabelX LabelXZenreTixConfiguration;
        internal ButtonX ButtonXCopyFromZenreTixWindows;
        internal StyleManager StyleManagerX;

        /// <summary>
        /// Candidate file names per client, in priority order; DetectConfigPath takes the first one
        /// that exists in the client's folder.
        /// </summary>
        private readonly Dictionary<EGlobalClient, List<string>> ConfigFiles;
        /// <summary>
        /// Candidate sentry assembly names per client, searched only in the startup folder.
        /// </summary>
        private readonly Dictionary<EGlobalClient, List<string>> SentryFiles;
        /// <summary>
        /// Detected config file per client, filled by InitForm; the run-tool button reads the
        /// SoAdmin entry from here rather than from a path box.
        /// </summary>
        private readonly Dictionary<EGlobalClient, string> ConfigPaths;
        /// <summary>
        /// Detected sentry plugin per client, filled by InitForm; an empty string means nothing was
        /// found.
        /// </summary>
        private readonly Dictionary<EGlobalClient, string> SentryPaths;

        public ConfiguratorForm()
        {
            ConfigFiles = new Dictionary<EGlobalClient, List<string>>();
            SentryFiles = new Dictionary<EGlobalClient, List<string>>();
            ConfigPaths = new Dictionary<EGlobalClient, string>();
            SentryPaths = new Dictionary<EGlobalClient, string>();

            // A static setting, so it affects every MessageBoxEx shown in the process, not just
            // this form's.
            MessageBoxEx.ButtonsDividerVisible = false;

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            // Initialize
            ConfiguratorPathClientAdmin_CPathChanged();

            // Every enum value gets an empty list first, so clients without candidate names (and
            // any later-added values) still have a key and DetectConfigPath/DetectSentryPath find
            // nothing instead of throwing KeyNotFoundException.
            foreach (EGlobalClient C in Enum.GetValues(typeof(EGlobalClient)))
            {
                ConfigFiles[C] = new List<string>();
                SentryFiles[C] = new List<string>();
            }

            // The lists must be filled before InitForm runs, since detection reads them.
            ConfigFiles[EGlobalClient.SoAdmin].Add("PrivoFenConfig.exe");
            ConfigFiles[EGlobalClient.DataDirectorAdmin].Add("LorvoNo.DataDirector.Admin.exe.config");
            ConfigFiles[EGlobalClient.ClientCOM].Add("ZenreTix.config");
            ConfigFiles[EGlobalClient.ClientCOM].Add("SoCrm.exe.config");
            ConfigFiles[EGlobalClient.ClientNS].Add("Web.config");

            SentryFiles[EGlobalClient.ClientCOM].Add("LorvoNo.DataDirector.Sentries.COM.dll");
            SentryFiles[EGlobalClient.ClientNS].Add("LorvoNo.DataDirector.Sentries.NS.dll");
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components may be null if InitializeComponent threw before creating it.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfiguratorForm));
            GroupPanelConfigurationSettings = new GroupPanel();
            ButtonXRunZenreTixConfigurationTool = new ButtonX();
            ButtonXSave = new ButtonX();
            ButtonXClose = new ButtonX();
            ButtonXCopyFromDataDirectorAdmin = new ButtonX();
            LabelXZenreTixConfiguration = new LabelX();
            ButtonXCopyFromZenreTixWindows = new ButtonX();
            StyleManagerX = new StyleManager(components);
            ConfiguratorPathSentryNetServerPlugin = new ConfiguratorPath();
            ConfiguratorPathClientNS = new ConfiguratorPath();
            ConfiguratorPathClientCOM = new ConfiguratorPath();
            ConfiguratorPathClientAdmin = new ConfiguratorPath();

            ButtonXSave.Click += ButtonXSave_Click;
            ButtonXClose.Click += ButtonXClose_Click;
            ButtonXRunZenreTixConfigurationTool.Click += ButtonXRunZenreTixConfigurationTool_Click;
            ButtonXCopyFromDataDirectorAdmin.Click += ButtonXCopyFromDataDirectorAdmin_Click;
            ButtonXCopyFromZenreTixWindows.Click += ButtonXCopyFromZenreTixWindows_Click;
            ConfiguratorPathClientAdmin.CPathChanged += ConfiguratorPathClientAdmin_CPathChanged;

            GroupPanelConfigurationSettings.SuspendLayout();
            SuspendLayout();
            //
            // GroupPanelConfigurationSettings
            //
            GroupPanelConfigurationSettings.CanvasColor = SystemColors.Control;
            GroupPanelConfigurationSettings.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            GroupPanelConfigurationSettings.Controls.Add(ConfiguratorPathSentryNetServerPlugin);
            GroupPanelConfigurationSettings.Location = new Point(12, 245);
            GroupPanelConfigurationSettings.Name = "GroupPanelConfigurationSettings";
            GroupPanelConfigurationSettings.Size = new Size(670, 89);
            GroupPanelConfigurationSettings.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            GroupPanelConfigurationSettings.Style.BackColorGradientAngle = 90;
            GroupPanelConfigurationSettings.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            GroupPanelConfigurationSettings.Style.BorderBottom = eStyleBorderType.Solid;
            GroupPanelConfigurationSettings.Style.BorderBottomWidth = 1;
            GroupPanelConfigurationSettings.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            GroupPanelConfigurationSettings.Style.BorderLeft = eStyleBorderType.Solid;
            GroupPanelConfigurationSettings.Style.BorderLeftWidth = 1;
            GroupPanelConfigurationSettings.Style.BorderRight = eStyleBorderType.Solid;
            GroupPanelConfigurationSettings.Style.BorderRightWidth = 1;
            GroupPanelConfigurationSettings.Style.BorderTop = eStyleBorderType.Solid;
            GroupPanelConfigurationSettings.Style.BorderTopWidth = 1;
            GroupPanelConfigurationSettings.Style.Class = "";
            GroupPanelConfigurationSettings.Style.CornerDiameter = 4;
            GroupPanelConfigurationSettings.Style.CornerType = eCornerType.Rounded;
            GroupPanelConfigurationSettings.Style.TextAlignment = eStyleTextAlignment.Center;
            GroupPanelConfigurationSettings.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            GroupPanelConfigurationSettings.Style.TextLineAlignment = eStyleTextAlignment.Near;
            GroupPanelConfigurationSettings.StyleMouseDown.Class = "";
            GroupPanelConfigurationSettings.StyleMouseDown.CornerType = eCornerType.Square;
            GroupPanelConfigurationSettings.StyleMouseOver.Class = "";
            GroupPanelConfigurationSettings.StyleMouseOver.CornerType = eCornerType.Square;
            GroupPanelConfigurationSettings.TabIndex = 7;
            GroupPanelConfigurationSettings.Text = "Configuration Settings";
            //
            // ButtonXRunZenreTixConfigurationTool
            //
            ButtonXRunZenreTixConfigurationTool.AccessibleRole = AccessibleRole.PushButton;
            ButtonXRunZenreTixConfigurationTool.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXRunZenreTixConfigurationTool.Location = new Point(12, 12);
            ButtonXRunZenreTixConfigurationTool.Name = "ButtonXRunZenreTixConfigurationTool";
            ButtonXRunZenreTixConfigurationTool.Size = new Size(200, 23);
            ButtonXRunZenreTixConfigurationTool.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXRunZenreTixConfigurationTool.TabIndex = 0;
            ButtonXRunZenreTixConfigurationTool.Text = "Run ZenreTix configuration tool";
            //
            // ButtonXSave
            //
            ButtonXSave.AccessibleRole = AccessibleRole.PushButton;
            ButtonXSave.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXSave.Location = new Point(526, 340);
            ButtonXSave.Name = "ButtonXSave";
            ButtonXSave.Size = new Size(75, 23);
            ButtonXSave.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXSave.TabIndex = 8;
            ButtonXSave.Text = "Save";
            //
            // ButtonXClose
            //
            ButtonXClose.AccessibleRole = AccessibleRole.PushButton;
            ButtonXClose.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXClose.Location = new Point(607, 340);
            ButtonXClose.Name = "ButtonXClose";
            ButtonXClose.Size = new Size(75, 23);
            ButtonXClose.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXClose.TabIndex = 9;
            ButtonXClose.Text = "Close";
            //
            // ButtonXCopyFromDataDirectorAdmin
            //
            ButtonXCopyFromDataDirectorAdmin.AccessibleRole = AccessibleRole.PushButton;
            ButtonXCopyFromDataDirectorAdmin.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXCopyFromDataDirectorAdmin.Location = new Point(12, 152);
            ButtonXCopyFromDataDirectorAdmin.Name = "ButtonXCopyFromDataDirectorAdmin";
            ButtonXCopyFromDataDirectorAdmin.Size = new Size(200, 23);
            ButtonXCopyFromDataDirectorAdmin.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXCopyFromDataDirectorAdmin.TabIndex = 5;
            ButtonXCopyFromDataDirectorAdmin.Text = "Copy from DataDirector Admin";
            //
            // LabelXZenreTixConfiguration
            //
            LabelXZenreTixConfiguration.BackgroundStyle.Class = "";
            LabelXZenreTixConfiguration.BackgroundStyle.CornerType = eCornerType.Square;
            LabelXZenreTixConfiguration.Location = new Point(218, 12);
            LabelXZenreTixConfiguration.Name = "LabelXZenreTixConfiguration";
            LabelXZenreTixConfiguration.Size = new Size(464, 44);
            LabelXZenreTixConfiguration.TabIndex = 1;
            LabelXZenreTixConfiguration.Text = resources.GetString("LabelXZenreTixConfiguration.Text");
            LabelXZenreTixConfiguration.TextLineAlignment = StringAlignment.Near;
            LabelXZenreTixConfiguration.WordWrap = true;
            //
            // ButtonXCopyFromZenreTixWindows
            //
            ButtonXCopyFromZenreTixWindows.AccessibleRole = AccessibleRole.PushButton;
            ButtonXCopyFromZenreTixWindows.ColorTable = eButtonColor.OrangeWithBackground;
            ButtonXCopyFromZenreTixWindows.Location = new Point(12, 91);
            ButtonXCopyFromZenreTixWindows.Name = "ButtonXCopyFromZenreTixWindows";
            ButtonXCopyFromZenreTixWindows.Size = new Size(200, 23);
            ButtonXCopyFromZenreTixWindows.Style = eDotNetBarStyle.StyleManagerControlled;
            ButtonXCopyFromZenreTixWindows.TabIndex = 3;
            ButtonXCopyFromZenreTixWindows.Text = "Copy from ZenreTix Windows";
            //
            // StyleManagerX
            //
            StyleManagerX.ManagerStyle = eStyle.Office2010Blue;
            //
            // ConfiguratorPathSentryNetServerPlugin
            //
            ConfiguratorPathSentryNetServerPlugin.BackColor = Color.Transparent;
            ConfiguratorPathSentryNetServerPlugin.CInfo = "Select the NetServer sentry plugin to be configured with the above clients.";
            ConfiguratorPathSentryNetServerPlugin.CPath = "";
            ConfiguratorPathSentryNetServerPlugin.CText = "Sentry NetServer Plugin:";
            ConfiguratorPathSentryNetServerPlugin.DefaultExt = "dll";
            ConfiguratorPathSentryNetServerPlugin.Location = new Point(3, 3);
            ConfiguratorPathSentryNetServerPlugin.Name = "ConfiguratorPathSentryNetServerPlugin";
            ConfiguratorPathSentryNetServerPlugin.Size = new Size(658, 55);
            ConfiguratorPathSentryNetServerPlugin.TabIndex = 0;
            //
            // ConfiguratorPathClientNS
            //
            ConfiguratorPathClientNS.CInfo = "Select the NetServer config file to be updated. Only the dynamic load section will be updated.";
            ConfiguratorPathClientNS.CPath = "";
            ConfiguratorPathClientNS.CText = "3. ZenreTix Web:";
            ConfiguratorPathClientNS.DefaultExt = "config";
            ConfiguratorPathClientNS.Location = new Point(12, 184);
            ConfiguratorPathClientNS.Name = "ConfiguratorPathClientNS";
            ConfiguratorPathClientNS.Size = new Size(670, 55);
            ConfiguratorPathClientNS.TabIndex = 6;
            //
            // ConfiguratorPathClientCOM
            //
            ConfiguratorPathClientCOM.CInfo = "Select the NetServer config file to be updated.";
            ConfiguratorPathClientCOM.CPath = "";
            ConfiguratorPathClientCOM.CText = "2. ZenreTix Windows:";
            ConfiguratorPathClientCOM.DefaultExt = "config";
            ConfiguratorPathClientCOM.Location = new Point(12, 123);
            ConfiguratorPathClientCOM.Name = "ConfiguratorPathClientCOM";
            ConfiguratorPathClientCOM.Size = new Size(670, 55);
            ConfiguratorPathClientCOM.TabIndex = 4;
            //
            // ConfiguratorPathClientAdmin
            //
            ConfiguratorPathClientAdmin.CInfo = "Select the NetServer config file to be updated.";
            ConfiguratorPathClientAdmin.CPath = "";
            ConfiguratorPathClientAdmin.CText = "1. DataDirector Admin:";
            ConfiguratorPathClientAdmin.DefaultExt = "config";
            ConfiguratorPathClientAdmin.Location = new Point(12, 62);
            ConfiguratorPathClientAdmin.Name = "ConfiguratorPathClientAdmin";
            ConfiguratorPathClientAdmin.Size = new Size(670, 55);
            ConfiguratorPathClientAdmin.TabIndex = 2;
            //
            // ConfiguratorForm
            //
            ClientSize = new Size(694, 372);
            Controls.Add(ButtonXCopyFromZenreTixWindows);
            Controls.Add(LabelXZenreTixConfiguration);
            Controls.Add(ButtonXCopyFromDataDirectorAdmin);
            Controls.Add(ButtonXClose);
            Controls.Add(ButtonXRunZenreTixConfigurationTool);
            Controls.Add(ButtonXSave);
            Controls.Add(GroupPanelConfigurationSettings);
            Controls.Add(ConfiguratorPathClientNS);
            Controls.Add(ConfiguratorPathClientCOM);
            Controls.Add(ConfiguratorPathClientAdmin);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            FormTitle = "DataDirector Configurator";
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(700, 400);
            MinimumSize = new Size(700, 400);
            Name = "ConfiguratorForm";
            Text = "DataDirector Configurator";
            TitleText = "<p align='right'><font color='#000000' size='4'><br /><b>D A T A D I R E C T O R &nbsp;&nbsp;C O N F I G U R A T O R </b></font></p>";
            GroupPanelConfigurationSettings.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Must run after the constructor has filled ConfigFiles and SentryFiles; an undetected
        /// path leaves its box empty.
        /// </summary>
        public override void InitForm()
        {
            // Detect configuration and sentry paths
            foreach (EGlobalClient C in Enum.GetValues(typeof(EGlobalClient)))
            {
                // Detection never throws out of these calls: registry failures are swallowed and
                // missing folders or files yield an empty string.
                ConfigPaths[C] = DetectConfigPath(C);
                SentryPaths[C] = DetectSentryPath(C);
            }

            // Update textboxes
            ConfiguratorPathClientAdmin.CPath = ConfigPaths[EGlobalClient.DataDirectorAdmin];
            ConfiguratorPathClientCOM.CPath = ConfigPaths[EGlobalClient.ClientCOM];
            ConfiguratorPathClientNS.CPath = ConfigPaths[EGlobalClient.ClientNS];
            // The plugin box is seeded from the ClientNS sentry lookup only, so it shows
            // LorvoNo.DataDirector.Sentries.NS.dll if that file sits next to the executable.
            ConfiguratorPathSentryNetServerPlugin.CPath = SentryPaths[EGlobalClient.ClientNS];
        }

        #region Detect Paths

        /// <summary>
        /// The admin clients' configs and all sentry DLLs are looked for in this folder.
        /// </summary>
        private string DetectCurrentDir()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Finds the client's install folder, then returns the first candidate file in it, or an
        /// empty string when no folder or file is found.
        /// </summary>
        private string DetectConfigPath(EGlobalClient C)
        {
            string Result = string.Empty;
            string CD = string.Empty;

            try
            {
                RegistryKey R = Registry.LocalMachine;
                // Opened read-only; if SOFTWARE cannot be opened, R is null, CD stays empty and
                // the method returns an empty string.
                R = R.OpenSubKey("SOFTWARE", false);
                
                switch (C)
                {
                    case EGlobalClient.SoAdmin:
                    case EGlobalClient.DataDirectorAdmin:
                        // Both admin clients are expected beside this executable.
                        CD = DetectCurrentDir();
                        break;
                    case EGlobalClient.ClientCOM:
                        // The assignment inside the condition moves R to the ZenreTix subkey, and
                        // ProgDir is read from there; a missing value defaults to an empty string.
                        if (R != null && (R = R.OpenSubKey("ZenreTix", false)) != null)
                            CD = Conversions.ToString(R.GetValue("ProgDir", string.Empty));
                        break;
                    case EGlobalClient.ClientNS:
                        if (R != null && (R = R.OpenSubKey("ZenreTix", false)) != null)
                        {
                            RegistryKey ST = null;
                            string[] subKeys;

                            subKeys = R.GetSubKeyNames();
                            // Scans the product subkeys case-insensitively and keeps the first
                            // one, in GetSubKeyNames order, that matches any of the three web
                            // prefixes; once ST is set, later subkeys are ignored.
                            for (int i = 0, loopTo = subKeys.Length - 1; i <= loopTo; i++)
                            {
                                string S = subKeys[i];
                                if (ST is null)
                                {
                                    if (S.ToLower().StartsWith("zenretix 7.1 web ("))
                                        ST = R.OpenSubKey(S);
                                    if (S.ToLower().StartsWith("zenretix 7 web ("))
                                        ST = R.OpenSubKey(S);
                                    if (S.ToLower().StartsWith("zenretix six.web ("))
                                        ST = R.OpenSubKey(S);
                                }
                            }

                            // With no matching subkey, CD stays empty and no file is found.
                            if (ST != null)
                                CD = Conversions.ToString(ST.GetValue("InstallDirectory", string.Empty));
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                // Any registry exception is swallowed; CD keeps whatever it held, so a failure
                // before assignment leads to an empty result.
                ProjectData.SetProjectError(e);
                Exception Ex = e;
                ProjectData.ClearProjectError();
            }

            // Find configfile
            if (Directory.Exists(CD))
            {
                // Candidates are tried in list order, and the first existing file wins.
                foreach (var F in ConfigFiles[C])
                {
                    if (File.Exists(Path.Combine(CD, F)))
                    {
                        Result = Path.Combine(CD, F);
                        break;
                    }

                    // ClientCOM returns a path even when no candidate exists: if neither file is
                    // present, Result ends as the last candidate, e.g. ProgDir\SoCrm.exe.config;
                    // if only SoCrm.exe.config exists, the first pass sets ProgDir\ZenreTix.config
                    // and the second overwrites it and breaks.
                    if (C == EGlobalClient.ClientCOM)
                        Result = Path.Combine(CD, F);
                }
            }

            return Result;
        }

        /// <summary>
        /// Unlike config detection, this looks only in the startup folder, never in the registry.
        /// </summary>
        private string DetectSentryPath(EGlobalClient C)
        {
            string Result = string.Empty;
            string CD = DetectCurrentDir();

            if (Directory.Exists(CD))
            {
                foreach (string F in SentryFiles[C])
                {
                    if (File.Exists(Path.Combine(CD, F)))
                    {
                        Result = Path.Combine(CD, F);
                        break;
                    }
                }
            }

            return Result;
        }

        #endregion

        /// <summary>
        /// Wired to the admin box's CPathChanged and also called once from the constructor, so the
        /// run-tool button starts out matching the box's initial validity.
        /// </summary>
        private void ConfiguratorPathClientAdmin_CPathChanged()
        {
            // The button is enabled only while the admin path box holds a valid path, although the
            // process it starts comes from ConfigPaths[SoAdmin].
            ButtonXRunZenreTixConfigurationTool.Enabled = ConfiguratorPathClientAdmin.CPathValid;
        }

        private void ButtonXRunZenreTixConfigurationTool_Click(object sender, EventArgs e)
        {
            try
            {
                Process P = new Process();

                P.StartInfo.WorkingDirectory = DetectCurrentDir();
                // With no PrivoFenConfig.exe found this is an empty string, Start throws, and the
                // message box reports it.
                P.StartInfo.FileName = ConfigPaths[EGlobalClient.SoAdmin];
                P.Start();

                // Disabling the form blocks clicks while the handler waits on the UI thread for
                // the tool to exit.
                Enabled = false;
                // Polls twice a second; because the message loop is blocked here, Refresh repaints
                // the form by hand.
                while (!P.HasExited)
                {
                    Thread.Sleep(500);
                    Refresh();
                }

                Enabled = true;
                // Brings this window back to the front once the tool has closed.
                Activate();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                MessageBoxEx.Show(this, Ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonXCopyFromZenreTixWindows_Click(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the admin config with the ZenreTix Windows one; a missing source or
                // empty path throws and is shown as a warning.
                File.Copy(ConfiguratorPathClientCOM.CPath, ConfiguratorPathClientAdmin.CPath, true);
                MessageBoxEx.Show(this, "Configuration file successfully copied.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Re-runs the admin box's text-changed handler as if its text had changed, after
                // the file under it has been replaced.
                ConfiguratorPathClientAdmin.TextBoxXPath_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                MessageBoxEx.Show(this, Ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonXCopyFromDataDirectorAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                // The reverse copy: the admin config overwrites the ZenreTix Windows config file.
                File.Copy(ConfiguratorPathClientAdmin.CPath, ConfiguratorPathClientCOM.CPath, true);
                MessageBoxEx.Show(this, "Configuration file successfully copied.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                ConfiguratorPathClientCOM.TextBoxXPath_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                MessageBoxEx.Show(this, Ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Requires a valid plugin path, then updates each client whose path is valid and skips the
        /// others without a message.
        /// </summary>
        private void ButtonXSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Throwing here stops before any file is touched; the catch below shows the text.
                if (!ConfiguratorPathSentryNetServerPlugin.CPathValid)
                    throw new Exception("No valid sentry NetServer plugin selected.");

                if (ConfiguratorPathClientAdmin.CPathValid)
                    UpdateSentryPlugin(ConfiguratorPathClientAdmin.CPath, ConfiguratorPathSentryNetServerPlugin.CPath, true);

                if (ConfiguratorPathClientCOM.CPathValid)
                    UpdateSentryPlugin(ConfiguratorPathClientCOM.CPath, ConfiguratorPathSentryNetServerPlugin.CPath, false);

                if (ConfiguratorPathClientNS.CPathValid)
                    UpdateSentryPlugin(ConfiguratorPathClientNS.CPath, ConfiguratorPathSentryNetServerPlugin.CPath, false);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                MessageBoxEx.Show(this, Ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Sets the SentryPlugin entry of the DynamicLoad section to PluginPath, adding it if
        /// missing, and saves the file. Each call reports its own success or failure, so one bad
        /// file does not stop Save from updating the rest.
        /// </summary>
        private void UpdateSentryPlugin(string ConfigPath, string PluginPath, bool ServiceModel)
        {
            try
            {
                // Open Document
                XmlDocument X = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                X.XmlResolver = null;
                X.Load(ConfigPath);

                // Find DynamicLoad
                XmlNode DL = X.GetElementsByTagName("DynamicLoad")[0];
                // The indexer yields null when there is no DynamicLoad element; only the first one
                // in document order is edited.
                if (DL is null)
                    throw new Exception("No DynamicLoad section found.");

                // Lookup current sentry plugin
                bool Found = false;

                // Key matching ignores case, and only the first matching child is changed.
                foreach (XmlNode N in DL.ChildNodes)
                {
                    try
                    {
                        if (!Found)
                        {
                            // This is assuming that the SentryPlugin key will exist!
                            if (N.Attributes["key"].Value.ToLower().Equals("sentryplugin"))
                            {
                                N.Attributes["value"].Value = PluginPath;
                                Found = true;
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        ProjectData.SetProjectError(E);
                        Exception Ex = E;
                        ProjectData.ClearProjectError();
                    }
                }

                // Add new node if sentryplugin wasn't found
                if (!Found)
                {
                    // The new entry has the form <add key="SentryPlugin" value="..."/> and is
                    // appended after the existing children.
                    XmlNode ND = X.CreateNode(XmlNodeType.Element, "add", null);
                    XmlAttribute NKey = X.CreateAttribute("key");
                    NKey.Value = "SentryPlugin";
                    ND.Attributes.Append(NKey);

                    XmlAttribute NValue = X.CreateAttribute("value");
                    NValue.Value = PluginPath;
                    ND.Attributes.Append(NValue);

                    DL.AppendChild(ND);
                }

                if (ServiceModel)
                {
                    // Find configuration
                    XmlNode CF = X["configuration"];
                    // X["configuration"] only finds a root element with that exact name.
                    if (CF is null)
                        throw new Exception("No configuration section found.");

                    // Find serviceModel
                    XmlNode SM = CF["system.serviceModel"];
                    // A missing serviceModel element is created empty at the end of configuration.
                    if (SM is null)
                    {
                        SM = X.CreateNode(XmlNodeType.Element, "system.serviceModel", null);
                        CF.AppendChild(SM);
                    }

                    // Replaces all existing content of system.serviceModel with the embedded
                    // lic_config resource, discarding whatever was there.
                    SM.InnerXml = Configurator.My.Resources.Resources.lic_config;
                }

                // Save Configuration File
                X.Save(ConfigPath);

                // Shown once per file written, so a full Save can show up to three of these.
                MessageBoxEx.Show(this, string.Format("Successfully updated: '{0}'.", ConfigPath), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception Ex = ex;
                // Load, parse and save errors all land here, and the message names the file that
                // failed.
                MessageBoxEx.Show(this, string.Format("Failed to update: '{0}'." + Environment.NewLine + "{1}", ConfigPath, Ex.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonXClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
