/*
 * Finds the configuration files and sentry plugin DLLs for several client kinds, then lets the
 * user point those configs at a plugin and register the COM sentry. The constructor fills the
 * candidate file names for each EGlobalClient. InitForm turns them into absolute paths and enables
 * each panel only when its file exists: config paths come from the registry or the startup folder,
 * and sentry paths always come from the startup folder. The button handlers copy configs, launch
 * an external tool, start RegAsm, or rewrite configs through UpdateSentryPlugin.
 * UpdateSentryPlugin edits the DynamicLoad section and can replace system.serviceModel with a
 * resource string. The handlers index ConfigPaths and SentryPaths, which only InitForm fills, so
 * it must run before any click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using LorvoNo.Common.GUI;
using LorvoNo.DataDirector.Core;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using ProjectData = Microsoft.VisualBasic.CompilerServices.ProjectData;

namespace LorvoNo.DataDirector.Configurator
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ConfiguratorFormV2 : IBForm
    {
        /// <summary>
        /// Candidate config file names for each client, tried in list order. The constructor gives
        /// every enum value an entry, possibly an empty one, so indexing by any client never misses
        /// a key.
        /// </summary>
        private readonly Dictionary<EGlobalClient, List<string>> ConfigFiles = new Dictionary<EGlobalClient, List<string>>();
        /// <summary>
        /// Candidate sentry DLL names for each client. Only ZenreTix and NetServerClient receive a
        /// name, so every other client resolves to an empty sentry path.
        /// </summary>
        private readonly Dictionary<EGlobalClient, List<string>> SentryFiles = new Dictionary<EGlobalClient, List<string>>();
        /// <summary>
        /// Absolute paths resolved by InitForm for each client. A value is an empty string when
        /// nothing was found; the ZenreTix config is the exception and may name a file that does
        /// not exist yet.
        /// </summary>
        private readonly Dictionary<EGlobalClient, string> ConfigPaths = new Dictionary<EGlobalClient, string>();
        private readonly Dictionary<EGlobalClient, string> SentryPaths = new Dictionary<EGlobalClient, string>();

        /// <summary>
        /// Windows Forms, the clipboard and OpenFileDialog need a single-threaded apartment on the
        /// UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(My.MyProject.Forms.ConfiguratorFormV2);
        }

        public ConfiguratorFormV2()
        {
            MessageBoxEx.ButtonsDividerVisible = false;
            InitializeComponent();
            // Every enum value gets empty lists before any names are added. This lets the Add
            // calls below and the loops in DetectConfigPath and DetectSentryPath index any client
            // safely.
            foreach (EGlobalClient client in Enum.GetValues(typeof(EGlobalClient)))
            {
                ConfigFiles[client] = new List<string>();
                SentryFiles[client] = new List<string>();
            }
            ConfigFiles[EGlobalClient.PrivoFenConfig].Add("PrivoFenConfig.exe");
            ConfigFiles[EGlobalClient.DataDirectorAdmin].Add("LorvoNo.DataDirector.Admin.exe.config");
            // ZenreTix has two candidates, and their order matters: DetectConfigPath returns the
            // first one that exists and otherwise falls back to the last.
            ConfigFiles[EGlobalClient.ZenreTix].Add("ZenreTix.config");
            ConfigFiles[EGlobalClient.ZenreTix].Add("SoCrm.exe.config");
            ConfigFiles[EGlobalClient.NetServerClient].Add("Web.config");
            SentryFiles[EGlobalClient.ZenreTix].Add("LorvoNo.DataDirector.Sentries.COM.dll");
            SentryFiles[EGlobalClient.NetServerClient].Add("LorvoNo.DataDirector.Sentries.NS.dll");
        }

        /// <summary>
        /// Resolves both paths for every client, pre-fills the list box, and sets which panels and
        /// buttons are usable from what exists on disk.
        /// </summary>
        public override void InitForm()
        {
            IEnumerator enumerator = null;
            try
            {
                enumerator = Enum.GetValues(typeof(EGlobalClient)).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Current is a boxed enum value, so it is converted to an integer and cast
                    // back to EGlobalClient.
                    EGlobalClient client = (EGlobalClient)Conversions.ToInteger(enumerator.Current);
                    ConfigPaths[client] = DetectConfigPath(client);
                    SentryPaths[client] = DetectSentryPath(client);
                    // Every client except the tool itself and the Admin app is listed when its
                    // config exists. This means the ZenreTix config also appears in the NetServer
                    // list and gets updated by Update References.
                    if (client != EGlobalClient.PrivoFenConfig && client != EGlobalClient.DataDirectorAdmin)
                    {
                        if (File.Exists(ConfigPaths[client]))
                        {
                            ListBoxClientNS.Items.Add(ConfigPaths[client]);
                        }
                    }
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            // File.Exists is false for a path that was not detected, so a missing file disables
            // its panel. The NS panel depends on the NS sentry DLL and the COM panel on the
            // ZenreTix sentry DLL, not on any config.
            GroupPanelClientAdmin.Enabled = File.Exists(ConfigPaths[EGlobalClient.DataDirectorAdmin]);
            GroupPanelClientNS.Enabled = File.Exists(SentryPaths[EGlobalClient.NetServerClient]);
            GroupPanelClientCOM.Enabled = File.Exists(SentryPaths[EGlobalClient.ZenreTix]);
            // Defaults to the ZenreTix config path, which DetectConfigPath keeps even when that
            // file is missing, so the copy target is usually filled in.
            TextBoxXClientAdmin.Text = ConfigPaths[EGlobalClient.ZenreTix];
            ButtonXRunPrivoFenConfigexe.Visible = File.Exists(ConfigPaths[EGlobalClient.PrivoFenConfig]);
            // Both buttons share one visibility rule: they are shown only when PrivoFenConfig.exe
            // sits in this tool's folder.
            ButtonXCopytoZenreTix.Visible = ButtonXRunPrivoFenConfigexe.Visible;
            // Called with null arguments only to set the Remove button's initial enabled state;
            // the handler ignores its arguments.
            ListBoxClientNS_SelectedIndexChanged(null, null);
        }

        private void ButtonXBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openFileDialogConfig = new OpenFileDialog())
                {
                    openFileDialogConfig.DefaultExt = "config";
                    // Builds one filter pair of the form "label (*.config)|*.config" from
                    // DefaultExt.
                    openFileDialogConfig.Filter += openFileDialogConfig.Title + " (*." + openFileDialogConfig.DefaultExt + ")|*." + openFileDialogConfig.DefaultExt;
                    OpenFileDialog openFileDialog = openFileDialogConfig;
                    openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    if (openFileDialogConfig.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        TextBoxXClientAdmin.Text = openFileDialogConfig.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Dialog errors are dropped without a message, so a failure leaves the text box
                // unchanged.
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Overwrites the Admin config with the chosen file, then writes the NS sentry path into it
        /// and passes true so its system.serviceModel section is replaced. UpdateSentryPlugin
        /// reports its own success or failure, so this catch only sees errors from the copy.
        /// </summary>
        private void ButtonXClientAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                File.Copy(TextBoxXClientAdmin.Text, ConfigPaths[EGlobalClient.DataDirectorAdmin], true);
                UpdateSentryPlugin(ConfigPaths[EGlobalClient.DataDirectorAdmin], SentryPaths[EGlobalClient.NetServerClient], true);
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception exc = ex2;
                MessageBoxEx.Show(this, exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonXRunPrivoFenConfigexe_Click(object sender, EventArgs e)
        {
            try
            {
                Process proc = new Process();
                // The working directory is the tool's startup folder, the same folder where
                // PrivoFenConfig.exe was found.
                proc.StartInfo.WorkingDirectory = DetectCurrentDir();
                proc.StartInfo.FileName = ConfigPaths[EGlobalClient.PrivoFenConfig];
                proc.Start();
                // The form stays disabled while the child process runs. The loop blocks the UI
                // thread, polling every 500 ms and calling Refresh so the window still repaints.
                // Afterwards the form is re-enabled and brought to the front.
                Enabled = false;
                while (!proc.HasExited)
                {
                    Thread.Sleep(500);
                    Refresh();
                }
                Enabled = true;
                Activate();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                MessageBoxEx.Show(this, exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reverses ButtonXClientAdmin_Click: the Admin config overwrites the file named in the
        /// text box. Passing false leaves system.serviceModel in the target untouched.
        /// </summary>
        private void ButtonXCopytoZenreTix_Click(object sender, EventArgs e)
        {
            try
            {
                File.Copy(ConfigPaths[EGlobalClient.DataDirectorAdmin], TextBoxXClientAdmin.Text, true);
                // The NS sentry path is written even into the ZenreTix config. The COM DLL path
                // is not used here.
                UpdateSentryPlugin(TextBoxXClientAdmin.Text, SentryPaths[EGlobalClient.NetServerClient], false);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                MessageBoxEx.Show(this, exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Rewrites SentryPlugin in each listed config in turn. Each call shows its own message
        /// box, so three entries produce three dialogs. A failure on one file is reported and does
        /// not stop the rest.
        /// </summary>
        private void ButtonXClientNS_Click(object sender, EventArgs e)
        {
            IEnumerator enumerator = null;
            try
            {
                enumerator = ListBoxClientNS.Items.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string path = Conversions.ToString(enumerator.Current);
                    UpdateSentryPlugin(path, SentryPaths[EGlobalClient.NetServerClient], false);
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
        }

        private void ButtonXAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openFileDialogConfig2 = new OpenFileDialog())
                {
                    openFileDialogConfig2.DefaultExt = "config";
                    openFileDialogConfig2.Filter += openFileDialogConfig2.Title + " (*." + openFileDialogConfig2.DefaultExt + ")|*." + openFileDialogConfig2.DefaultExt;
                    OpenFileDialog openFileDialog2 = openFileDialogConfig2;
                    openFileDialog2.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    if (openFileDialogConfig2.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        // Duplicates are not checked, so a file added twice is updated twice.
                        ListBoxClientNS.Items.Add(openFileDialogConfig2.FileName);
                    }
                }
            }
            catch (Exception ex2)
            {
                ProjectData.SetProjectError(ex2);
                Exception exc = ex2;
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonXRemove_Click(object sender, EventArgs e)
        {
            if (ListBoxClientNS.SelectedItem != null)
            {
                // Items.Remove removes the first item equal to the selected string, so with
                // duplicates the first matching entry goes.
                ListBoxClientNS.Items.Remove(RuntimeHelpers.GetObjectValue(ListBoxClientNS.SelectedItem));
            }
        }

        private void ButtonXClientCOM_Click(object sender, EventArgs e)
        {
            try
            {
                // The default is the RegAsm of the runtime this tool runs on.
                string sExe = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "RegAsm.exe");
                // A DLL built for the 2.0 runtime (its ImageRuntimeVersion starts "v2.0.") is
                // registered with the fixed 2.0 framework RegAsm instead. ReflectionOnlyLoadFrom
                // throws when the DLL is missing, and the catch below shows that error.
                if (Assembly.ReflectionOnlyLoadFrom(SentryPaths[EGlobalClient.ZenreTix]).ImageRuntimeVersion.StartsWith("v2.0."))
                {
                    sExe = @"C:\Windows\Microsoft.NET\Framework\v2.0.50727\RegAsm.exe";
                }
                // The DLL path is quoted so paths with spaces survive. For example, C:\My
                // Tools\X.dll becomes "C:\My Tools\X.dll" /codebase.
                string sArg = string.Format("\"{0}\" /codebase", SentryPaths[EGlobalClient.ZenreTix]);
                // Copy command line to clipboard.
                if (((ModifierKeys & Keys.Control) == Keys.Control))
                {
                    // Holding Ctrl only adds a copy of the command line to the clipboard and shows
                    // it in a dialog. RegAsm is still started afterwards, and nothing waits for it
                    // to finish.
                    Clipboard.SetText(sExe + " " + sArg);
                    MessageBoxEx.Show(this, sExe + " " + sArg, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Process.Start(sExe, sArg);
               }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                MessageBoxEx.Show(this, exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The single source for the tool's folder, used as the base for sentry DLLs, for
        /// PrivoFenConfig.exe, for the Admin config and for the child process's working directory.
        /// </summary>
        private string DetectCurrentDir()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Returns the full path of the first file in ConfigFiles[C] that exists under the client's
        /// base directory, or an empty string. The base directory is this tool's folder for
        /// PrivoFenConfig and DataDirectorAdmin. For the other clients it comes from the registry
        /// under HKLM\SOFTWARE\ZenreTix. Registry errors are swallowed and leave BaseDir empty,
        /// and Directory.Exists then fails on it.
        /// </summary>
        private string DetectConfigPath(EGlobalClient C)
        {
            string ConfigPath = string.Empty;
            string BaseDir = string.Empty;
            try
            {
                RegistryKey key = Registry.LocalMachine;
                // Opens SOFTWARE read-only. OpenSubKey returns null for a missing key, which the
                // null checks below handle.
                key = key.OpenSubKey("SOFTWARE", false);
                switch (C)
                {
                    case EGlobalClient.PrivoFenConfig:
                    case EGlobalClient.DataDirectorAdmin:
                        BaseDir = DetectCurrentDir();
                        break;
                    case EGlobalClient.ZenreTix:
                        if (key != null)
                        {
                            key = key.OpenSubKey("ZenreTix", false);
                            if (key != null)
                            {
                                BaseDir = Conversions.ToString(key.GetValue("ProgDir", string.Empty));
                            }
                        }
                        break;
                    case EGlobalClient.NetServerClient:
                        if (key != null)
                        {
                            key = key.OpenSubKey("ZenreTix", false);
                            if (key != null)
                            {
                                RegistryKey key2 = null;
                                // The first subkey, in registry enumeration order, whose lowercase
                                // name starts with any of the four prefixes wins; once key2 is
                                // set, later names are ignored. For example, "ZenreTix 7 Web
                                // (Site1)" lowercases to a match for the third prefix.
                                string[] MemberArray = key.GetSubKeyNames();
                                for (int i = 0; i < MemberArray.Length; i++)
                                {
                                    string value = MemberArray[i];
                                    if (key2 == null)
                                    {
                                        if (value.ToLower().StartsWith("zenretix sm web ("))
                                        {
                                            key2 = key.OpenSubKey(value);
                                        }
                                        if (value.ToLower().StartsWith("zenretix 7.1 web ("))
                                        {
                                            key2 = key.OpenSubKey(value);
                                        }
                                        if (value.ToLower().StartsWith("zenretix 7 web ("))
                                        {
                                            key2 = key.OpenSubKey(value);
                                        }
                                        if (value.ToLower().StartsWith("zenretix six.web ("))
                                        {
                                            key2 = key.OpenSubKey(value);
                                        }
                                    }
                                }
                                if (key2 != null)
                                {
                                    // A missing InstallDirectory value yields an empty base
                                    // directory, so no config path is found.
                                    BaseDir = Conversions.ToString(key2.GetValue("InstallDirectory", string.Empty));
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                ProjectData.ClearProjectError();
            }
            if (Directory.Exists(BaseDir))
            {
                foreach (string member in ConfigFiles[C])
                {
                    if (File.Exists(Path.Combine(BaseDir, member)))
                    {
                        ConfigPath = Path.Combine(BaseDir, member);
                        break;
                    }
                    // For ZenreTix the path is kept even when the file is missing. If neither
                    // file exists, the result is the last candidate, SoCrm.exe.config, so the text
                    // box still gets a default target to copy to. If the first file exists, the
                    // loop breaks before this line.
                    if (C == EGlobalClient.ZenreTix)
                    {
                        ConfigPath = Path.Combine(BaseDir, member);
                    }
                }
            }
            return ConfigPath;
        }

        /// <summary>
        /// Sentry DLLs are always looked up next to this tool, unlike configs. The result is empty
        /// when no candidate exists or the client has no candidates.
        /// </summary>
        private string DetectSentryPath(EGlobalClient C)
        {
            string SentryPath = string.Empty;
            string BaseDir = DetectCurrentDir();
            if (Directory.Exists(BaseDir))
            {
                foreach (string member in SentryFiles[C])
                {
                    if (File.Exists(Path.Combine(BaseDir, member)))
                    {
                        SentryPath = Path.Combine(BaseDir, member);
                        break;
                    }
                }
            }
            return SentryPath;
        }

        /// <summary>
        /// Loads the config at ConfigPath, sets or adds the SentryPlugin entry, optionally replaces
        /// system.serviceModel, saves back to the same path, and reports the result in one message
        /// box.
        /// </summary>
        private void UpdateSentryPlugin(string ConfigPath, string PluginPath, bool ServiceModel)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(ConfigPath);

                // Takes the first DynamicLoad element anywhere in the document. The indexer
                // returns null when there is none, and that is turned into an error.
                XmlNode xmlNode = xmlDoc.GetElementsByTagName("DynamicLoad")[0];
                if (xmlNode == null)
                {
                    throw new Exception("No DynamicLoad section found.");
                }
                bool UpdatedPlugin = false;
                foreach (XmlNode item in xmlNode.ChildNodes)
                {
                    try
                    {
                        // Only the first child whose key equals "sentryplugin", ignoring case, is
                        // changed. Children without a key attribute, such as comments, throw here
                        // and are skipped by the inner catch.
                        if (!UpdatedPlugin && item.Attributes["key"].Value.ToLower().Equals("sentryplugin"))
                        {
                            item.Attributes["value"].Value = PluginPath;
                            UpdatedPlugin = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Exception exc = ex;
                        ProjectData.ClearProjectError();
                    }
                }
                if (!UpdatedPlugin)
                {
                    // When no entry matched, appends <add key="SentryPlugin" value="..."/> at the
                    // end of DynamicLoad.
                    XmlNode xmlNode2 = xmlDoc.CreateNode(XmlNodeType.Element, "add", null);
                    XmlAttribute xmlAtt = xmlDoc.CreateAttribute("key");
                    xmlAtt.Value = "SentryPlugin";
                    xmlNode2.Attributes.Append(xmlAtt);
                    XmlAttribute xmlAtt2 = xmlDoc.CreateAttribute("value");
                    xmlAtt2.Value = PluginPath;
                    xmlNode2.Attributes.Append(xmlAtt2);
                    xmlNode.AppendChild(xmlNode2);
                }
                if (ServiceModel)
                {
                    // Looks for a configuration element at the document root. Under it,
                    // system.serviceModel is created if missing, and its whole content is then
                    // replaced with the lic_config resource text.
                    XmlNode xmlNode3 = xmlDoc["configuration"];
                    if (xmlNode3 == null)
                    {
                        throw new Exception("No configuration section found.");
                    }
                    XmlNode xmlNode4 = xmlNode3["system.serviceModel"];
                    if (xmlNode4 == null)
                    {
                        xmlNode4 = xmlDoc.CreateNode(XmlNodeType.Element, "system.serviceModel", null);
                        xmlNode3.AppendChild(xmlNode4);
                    }
                    xmlNode4.InnerXml = My.Resources.Resources.lic_config;
                }
                // Because Save is the last step, nothing is written when loading or any earlier
                // check throws; the catch then shows the path and the error message.
                xmlDoc.Save(ConfigPath);
                MessageBoxEx.Show(this, string.Format("Successfully updated: '{0}'.", ConfigPath), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exc = ex;
                MessageBoxEx.Show(this, string.Format("Failed to update: '{0}'." + Environment.NewLine + "{1}", ConfigPath, exc.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private void ListBoxClientNS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove is usable only while an item is selected.
            ButtonXRemove.Enabled = ListBoxClientNS.SelectedItem != null;
        }
    }
}
