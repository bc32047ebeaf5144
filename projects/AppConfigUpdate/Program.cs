/*
 * Updates an application's config file or registers a tel: URL handler, doing the privileged work
 * in a second, elevated copy of itself. A run with mode "1" relaunches this helper, found next to
 * the application given as the fourth argument, through the runas verb with mode "2" and the same
 * arguments. It waits for that copy to finish, then starts the application again. The elevated run
 * either writes registry keys for tel:, or rewrites config lines in place. "winapp:" switches to
 * local mode with server, database and table prefix taken from arguments five to seven; any other
 * content switches to remote mode with that content as the base URL.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace AppConfigUpdate
{
    /// <summary>
    /// This a little app that restarts itself with elevated (Admin) rights
    /// to be able to modify and "update" (overwrite) the app config file or register the tel: protocol handler
    /// It takes parameters telling it what app.config file to update and what new content 
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Arguments are mode, config path or "tel:", new content or "winapp:", and the
            // application exe path; indexes 4 to 6 are read only on the winapp: path.
            string appmode = args[0];
            string appconfig = args[1];
            string newcontent = args[2];
            string appexe = args[3];
            // The helper is looked up beside the application exe, not at this process's own
            // location.
            string configupdate = Path.GetDirectoryName(appexe) + "\\AppConfigUpdate.exe";
            // The existence check is skipped when the target is "tel:" or the content is
            // "winapp:"; otherwise a missing config ends the run without output.
            if ((appconfig != "tel:" && newcontent != "winapp:") && !File.Exists(appconfig))  {                
                return; // no config to edit
            }            
            Console.WriteLine("Valtator SmartCall konfigurering"); 
            if (appmode == "1")
            {
                // call this app - edit app.config - starting mode 2 = elevate app - act on file system
                ProcessStartInfo processInfo = new ProcessStartInfo();
                // The runas verb only takes effect with UseShellExecute set, and it raises the
                // elevation prompt for the child.
                processInfo.UseShellExecute = true;
                processInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(appexe);
                processInfo.FileName = configupdate;
                processInfo.Verb = "runas";
                // Each value is wrapped in quotes so paths with spaces arrive as single arguments
                // in the child; winapp: appends the three extra values in the order the child
                // reads them as args[4] to args[6].
                if (newcontent == "winapp:")
                {
                    // special case winapp: must pass server name, database name and table prefix too
                    processInfo.Arguments = "2 \"" + appconfig + "\" \"" + newcontent + "\" \"" + appexe + "\" \"" + args[4] + "\" \"" + args[5] + "\" \"" + args[6] + "\"";
                }
                else
                {
                    processInfo.Arguments = "2 \"" + appconfig + "\" \"" + newcontent + "\" \"" + appexe + "\"";
                }
                Console.WriteLine(processInfo.Arguments);
                try
                {
                    Process p = Process.Start(processInfo);
                    // Waiting makes sure the config is rewritten before the application is
                    // restarted below.
                    p.WaitForExit();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Kunne ikke utføre oppdatering: " + ex.Message);
                }
                // Runs even when the elevated start threw, for example when elevation is declined,
                // so the application comes back up with the old config in that case.
                Process.Start(appexe);
            }
            else
            {
                // this must be ADMIN app - change content of app.config
                if (appconfig == "tel:")
                {
                    try
                    {
                        
                        // OpenSubKey returns null when the key is absent; an existing tel key is
                        // left as it is and only closed.
                        RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("tel");
                        if (regKey == null)
                        {
                            // The empty-named value is the key's default value, and an empty "URL
                            // Protocol" value is what marks the key as a URL scheme.
                            Registry.SetValue(@"HKEY_CLASSES_ROOT\tel", string.Empty, @"TEL:klikk weblink for å ringe.", RegistryValueKind.String);
                            Registry.SetValue(@"HKEY_CLASSES_ROOT\tel", "URL Protocol", string.Empty, RegistryValueKind.String);
                        } else regKey.Close();
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\SmartCallc2c", "", @"TEL:Valtator SmartCall", RegistryValueKind.String);
                        // Windows substitutes %1 with the clicked tel: link; both the exe path and
                        // the link are quoted so spaces survive.
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Classes\SmartCallc2c\shell\open\command", "", @"""" + Path.GetDirectoryName(appexe) + "\\SmartCall Click to Call.exe" + @""" ""%1""", RegistryValueKind.String);
                        // These two values map tel to the ProgID written above and point
                        // RegisteredApplications at the Capabilities key, which lets Windows offer
                        // the app as a tel default.
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\SmartCallc2c\Capabilities\URLAssociations", "tel", "SmartCallc2c", RegistryValueKind.String);
                        Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\RegisteredApplications", "SmartCallc2c", @"SOFTWARE\SmartCallc2c\Capabilities", RegistryValueKind.String);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Kunne ikke utføre oppdatering: " + ex.Message);
                    }
                }
                else
                {

                    if (newcontent == "winapp:")
                    {
                        StringBuilder newfilecontents = new StringBuilder();
                        string content = "";
                        string[] lines3 = System.IO.File.ReadAllLines(appconfig);
                        foreach (string line in lines3)
                        {
                            // Matching uses Contains, so any line mentioning a key is replaced
                            // whole with fixed indentation, and DefaultMode is tested first; a
                            // line holding key="Server" value="A" becomes the server line carrying
                            // args[4].
                            if (line.Contains("DefaultMode"))
                            {

                                content = "      <add key=\"DefaultMode\" value=\"Local\" />";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else if (line.Contains("<add key=\"Server\" value"))
                            {
                                content = "        <add key=\"Server\" value=\"" + args[4] + "\"/>";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else if (line.Contains("<add key=\"Database\" value"))
                            {
                                content = "        <add key=\"Database\" value=\"" + args[5] + "\"/>";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else if (line.Contains("<add key=\"TablePrefix\" value"))
                            {
                                content = "        <add key=\"TablePrefix\" value=\"" + args[6] + "\"/>";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else
                            {
                                newfilecontents.Append(line + "\r\n");
                            }
                        }
                        // Every line, the last included, is written with a CRLF ending, so the
                        // rewritten file ends with a line break.
                        File.WriteAllText(appconfig, newfilecontents.ToString());

                    }
                    else
                    {
                        StringBuilder newfilecontents = new StringBuilder();
                        string content = "";
                        string[] lines3 = System.IO.File.ReadAllLines(appconfig);
                        foreach (string line in lines3)
                        {
                            if (line.Contains("DefaultMode"))
                            {

                                content = "      <add key=\"DefaultMode\" value=\"Remote\" />";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else if (line.Contains("RemoteBaseURL"))
                            {
                                // With newcontent X, a line containing RemoteBaseURL becomes <add
                                // key="RemoteBaseURL" value="X" /> while lines matching neither
                                // key are copied unchanged.
                                content = "      <add key=\"RemoteBaseURL\" value=\"" + newcontent + "\" />";
                                newfilecontents.Append(content + "\r\n");
                            }
                            else
                            {
                                newfilecontents.Append(line + "\r\n");
                            }
                        }
                        File.WriteAllText(appconfig, newfilecontents.ToString());
                    }
                }
            }
        }
    }
}
