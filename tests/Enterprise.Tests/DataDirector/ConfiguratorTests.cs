/*
 * Drives the configurator form on its own STA thread with a message loop, records which client
 * config it listed, clicks its update button and then inspects the config file. The constructor
 * writes a sample Web.config into a fresh temp folder and points a registry install directory at
 * it, and Dispose removes both, so every test starts from the same file holding one existing
 * DynamicLoad entry. The test fails if the form has not closed within a minute or if the thread
 * caught any exception.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LorvoNo.DataDirector.Configurator;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// The configurator's job, run from its start as a user runs it: it finds a NetServer client's
    /// config file through the client's install directory in the registry, and "Update References"
    /// writes the sentry plug-in beside it into the DynamicLoad section. Needs a display (xvfb-run).
    /// </summary>
    public class ConfiguratorTests : IDisposable
    {
        /// <summary>
        /// The key lives under HKEY_LOCAL_MACHINE, so creating it needs write access to that hive;
        /// Dispose deletes the whole subtree.
        /// </summary>
        const string WebKey = @"SOFTWARE\ZenreTix\ZenreTix SM Web (DataDirector test)";
        /// <summary>
        /// The one OtherPlugin entry must survive the update, which the last assertion checks.
        /// </summary>
        const string WebConfig =
            "<configuration>\n  <ZenreTix>\n    <Factory>\n      <DynamicLoad>\n" +
            "        <add key=\"OtherPlugin\" value=\"Other.dll\" />\n      </DynamicLoad>\n    </Factory>\n  </ZenreTix>\n</configuration>\n";

        /// <summary>
        /// A dashless GUID makes the folder unique to each test instance, so separate runs never
        /// share a config file.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "ddc-" + Guid.NewGuid().ToString("N"));

        public ConfiguratorTests()
        {
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "Web.config"), WebConfig);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WebKey))
                key.SetValue("InstallDirectory", _dir);
        }

        public void Dispose()
        {
            // Passing false means no exception is thrown if the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(WebKey, false);
            // The delete is recursive so it removes the config and anything written beside it.
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void UpdateReferencesWritesTheSentryPluginIntoTheNetServerConfig()
        {
            string listed = null;
            Exception failure = null;
            // WinForms controls must be created and used on an STA thread that runs a message
            // loop, hence this thread and Application.Run.
            var thread = new Thread(() =>
            {
                try
                {
                    var form = new ConfiguratorFormV2();
                    // The configurator reports each file in a message box; close those as they open.
                    var closer = new System.Windows.Forms.Timer { Interval = 100 };
                    // Each tick closes the first open form other than the configurator and then
                    // stops enumerating, because closing a form changes the OpenForms collection.
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                            if (open != form) { open.Close(); break; }
                    };
                    // Shown fires once the form is visible and the loop is running, so by then the
                    // list has been filled from the registry.
                    form.Shown += (s, e) =>
                    {
                        // The timer starts before the click because a modal message box would
                        // block the click until something closes it.
                        closer.Start();
                        var list = (ListBox)Member(form, "ListBoxClientNS");
                        // This is null unless exactly one client config was found, so a second
                        // entry makes the path assertion below fail.
                        listed = list.Items.Count == 1 ? (string)list.Items[0] : null;
                        ((Button)Member(form, "ButtonXClientNS")).PerformClick();
                        closer.Stop();
                        // Closing the main form ends Application.Run, which lets the thread
                        // finish.
                        form.Close();
                    };
                    Application.Run(form);
                }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join returns false on timeout, for example when a message box was left open.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the configurator did not close");
            Assert.Null(failure);

            string config = Path.Combine(_dir, "Web.config");
            Assert.Equal(config, listed);
            var doc = new XmlDocument();
            doc.Load(config);
            // The XPath matches an add element with that key anywhere under a DynamicLoad element.
            XmlElement sentry = (XmlElement)doc.SelectSingleNode("//DynamicLoad/add[@key='SentryPlugin']");
            Assert.NotNull(sentry);
            Assert.Equal("LorvoNo.DataDirector.Sentries.NS.dll", Path.GetFileName(sentry.GetAttribute("value")));
            // The value is a full path, so the plug-in file has to exist there, and the failure
            // message shows that path.
            Assert.True(File.Exists(sentry.GetAttribute("value")), sentry.GetAttribute("value"));
            Assert.NotNull(doc.SelectSingleNode("//DynamicLoad/add[@key='OtherPlugin'][@value='Other.dll']"));
        }

        /// <summary>
        /// Looks for a property first and falls back to a field of the same name, because designer
        /// controls can be either.
        /// </summary>
        static object Member(object target, string name) =>
            target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(target)
            ?? target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }
}
