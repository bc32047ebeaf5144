/*
 * Runs the AppConfigUpdate program through reflection, with the same argument lists a client
 * passes, and then reads back the config file, the registry keys or the marker file it should have
 * changed. Each test instance gets its own temporary directory holding a fresh copy of the sample
 * config. The constructor writes it and Dispose deletes the directory with everything in it, so no
 * test sees another test's edits. The first argument picks the job. The tests expect "2" to
 * rewrite the file in place, and "1" to leave the same result and start the caller again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests.AppConfigUpdate
{
    /// <summary>AppConfigUpdate's jobs, each run through its own Program.Main as the client runs it.</summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// The starting mode is Remote, with an old base URL and old database values, so each
        /// rewrite shows as a changed value. The assertions match this text exactly, including the
        /// space before "/&gt;" that only the Services and WebServices lines have.
        /// </summary>
        const string Config =
            "<configuration>\n  <ZenreTix>\n    <Services>\n      <add key=\"DefaultMode\" value=\"Remote\" />\n    </Services>\n" +
            "    <WebServices>\n      <add key=\"RemoteBaseURL\" value=\"http://old.example/\" />\n    </WebServices>\n" +
            "    <Data>\n      <Database>\n        <add key=\"Server\" value=\"old\"/>\n        <add key=\"Database\" value=\"olddb\"/>\n" +
            "        <add key=\"TablePrefix\" value=\"old\"/>\n      </Database>\n    </Data>\n  </ZenreTix>\n</configuration>\n";

        /// <summary>
        /// The GUID suffix keeps concurrent runs and leftovers of earlier runs from sharing a
        /// directory.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "acu-" + Guid.NewGuid().ToString("N"));
        readonly string _config;

        public ProgramTests()
        {
            Directory.CreateDirectory(_dir);
            _config = Path.Combine(_dir, "app.config");
            File.WriteAllText(_config, Config);
        }

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Main is found as a non-public static method. The args array is wrapped in an object
        /// array so that Invoke passes it as Main's single string[] parameter. Any exception Main
        /// throws reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        static void Main(params string[] args) =>
            Assembly.Load("AppConfigUpdate").GetType("AppConfigUpdate.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });

        [Fact]
        public void RemoteModeRewritesDefaultModeAndBaseUrl()
        {
            // Starting from Local means the Remote assertion below can only pass if the job wrote
            // it.
            File.WriteAllText(_config, Config.Replace("\"Remote\"", "\"Local\""));
            Main("2", _config, "http://crm.example/remote/", Path.Combine(_dir, "client.exe"));
            var text = File.ReadAllText(_config);
            Assert.Contains("<add key=\"DefaultMode\" value=\"Remote\" />", text);
            Assert.Contains("<add key=\"RemoteBaseURL\" value=\"http://crm.example/remote/\" />", text);
            Assert.DoesNotContain("old.example", text);
        }

        [Fact]
        public void LocalModeRewritesModeServerDatabaseAndPrefix()
        {
            // The last three arguments are server, database and table prefix. The old.example
            // assertion shows the base URL is not touched in this case.
            Main("2", _config, "winapp:", Path.Combine(_dir, "client.exe"), "127.0.0.1", "crm", "crm7");
            var text = File.ReadAllText(_config);
            Assert.Contains("<add key=\"DefaultMode\" value=\"Local\" />", text);
            Assert.Contains("<add key=\"Server\" value=\"127.0.0.1\"/>", text);
            Assert.Contains("<add key=\"Database\" value=\"crm\"/>", text);
            Assert.Contains("<add key=\"TablePrefix\" value=\"crm7\"/>", text);
            Assert.Contains("http://old.example/", text);
        }

        [Fact]
        public void MissingConfigIsLeftAlone()
        {
            var missing = Path.Combine(_dir, "none.config");
            Main("2", missing, "http://crm.example/", Path.Combine(_dir, "client.exe"));
            // A config path that does not exist must not be created by the job.
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void TelRegistersTheClickToCallHandler()
        {
            var exe = Path.Combine(_dir, "client.exe");
            // "tel:" in the config slot asks for the protocol handler registration. The expected
            // command quotes an executable in the directory of the fourth argument and passes
            // "%1".
            Main("2", "tel:", "x", exe);
            Assert.Equal("URL Protocol", Array.Find(Registry.ClassesRoot.OpenSubKey("tel").GetValueNames(), n => n == "URL Protocol"));
            Assert.Equal("\"" + _dir + "\\SmartCall Click to Call.exe\" \"%1\"",
                Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\SmartCallc2c\shell\open\command", "", null));
            Assert.Equal("SmartCallc2c", Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\SmartCallc2c\Capabilities\URLAssociations", "tel", null));
        }

        [Fact]
        public void ModeOneRelaunchesInModeTwoThenRestartsTheCaller()
        {
            // A copy of the program is placed beside the caller as AppConfigUpdate.exe, for the
            // mode-1 relaunch to run.
            File.Copy(Assembly.Load("AppConfigUpdate").Location, Path.Combine(_dir, "AppConfigUpdate.exe"));
            var caller = Path.Combine(_dir, "client.sh");
            var marker = Path.Combine(_dir, "restarted");
            // The caller is a script that only writes the marker, so a restart shows up as that
            // file appearing.
            File.WriteAllText(caller, "#!/bin/sh\necho yes > '" + marker + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x '" + caller + "'").WaitForExit();
            Main("1", _config, "http://crm.example/elevated/", caller);
            Assert.Contains("<add key=\"RemoteBaseURL\" value=\"http://crm.example/elevated/\" />", File.ReadAllText(_config));
            // The restart happens in another process, so the test waits up to about ten seconds
            // (100 polls of 100 ms).
            for (var i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }
    }
}
