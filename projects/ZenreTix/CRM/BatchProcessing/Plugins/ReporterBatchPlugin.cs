/*
 * Runs the external report executable as a child process for a batch task and stores the file it
 * writes as a blob. Run resolves the executable path through a chain of fallbacks and refuses
 * reports that need East Asian fonts the server lacks. It then builds a quoted command line from
 * the task parameters and configuration and starts the process, optionally under the archive
 * user's credentials. It waits with a timeout, deletes any named temporary selection, and turns
 * the exit code and output file into the task result. QuoteArgument escapes each value for the
 * Windows command-line parser.
 */
using System;
using System.Text;
using ZenreTix.CRM.BatchProcessing.Tasks;
using System.Diagnostics;
using System.IO;
using ZenreTix.Security.Util;
using System.Runtime.InteropServices;
using System.Security.Principal;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;
using System.Threading;
using ZenreTix.Threading;
using ZenreTix.CRM.Rows;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Linq;
using ZenreTix.Security;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// This class executes the Reporter executable, which creates a report in a specified format.
    /// After it is created it is saved as a blob, and the blob id is set as the result.
    /// </summary>
    [BatchTask(PluginName)]
    public class ReporterBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "ReporterBatchPlugin";             
        protected override bool Run(string name, string context)
        {
            try
            {
                Services.StringDictionary bothInArgs = GetTaskInfo().ParameterObject;
                // The "exepath" parameter is the first candidate; an empty value fails at once,
                // while a path to a missing file falls through to the configured locations.
                string pathToExe = bothInArgs["exepath"];

                // check the exe path for validity
                if (string.IsNullOrEmpty(pathToExe))
                    throw new SoIllegalOperationException("The provided path to Reporter was empty.");

                // First fallback: the configured Reporter directory, made absolute against the
                // application base directory when relative, with the fixed executable file name
                // appended.
                if (!File.Exists(pathToExe))
                {
                    string exePath = ConfigFile.Reporter.ExePath;
                    if (!Path.IsPathRooted(exePath))
                        exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exePath);

                    pathToExe = Path.Combine(exePath, "SoReporter.Executer.exe");
                }

                // Second fallback keeps the file name of the last candidate and looks for it in a
                // Reporter folder one level above this assembly's directory. The third uses the
                // batch service's configured ReporterPath. The error is thrown only when all three
                // fail, and it names the last path tried.
                if (!File.Exists(pathToExe))
                {
                    string reporterExeFile = Path.GetFileName(pathToExe);
                    string backupPath = Path.GetDirectoryName(GetType().Assembly.Location) + @"\..\Reporter\" + reporterExeFile;

                    // look for default files in the default location
                    if (File.Exists(backupPath))
                        pathToExe = backupPath;

                    if (!File.Exists(pathToExe))
                    {
                        pathToExe = Path.Combine(ConfigFile.BatchService.ReporterPath, reporterExeFile);
                        if (!File.Exists(pathToExe))
                            throw new SoIllegalOperationException(string.Format("The provided path to Reporter was not found. The path provided was \"{0}\"", pathToExe));
                    }
                }

                #region font file support checks

                // query database for content that requires east asian font support

                String fontFileLoc, simHeiFontPath, msgothicPath;
                // The font check only runs when SimHei.ttf or msgothic.ttc is missing from the
                // system fonts folder; with both present, no database query is made.
                fontFileLoc = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                simHeiFontPath = Path.Combine(fontFileLoc, "SimHei.ttf");
                msgothicPath = Path.Combine(fontFileLoc, "msgothic.ttc");

                if (!File.Exists(simHeiFontPath) || !File.Exists(msgothicPath))
                {

                    int publish_id = 0;
                    // A missing or non-numeric reportid leaves publish_id at 0, which skips the
                    // check.
                    Int32.TryParse(bothInArgs["reportid"], out publish_id);
                    if (publish_id > 0)
                    {
                        
                        // Look for udef option
                        var foreignKeyQuery = S.NewSelect<ForeignKeyTableInfo>();
                        // The report id may be a foreign-key subvalue. If a foreign-key row for
                        // the fixed device name and table id 175 matches it, that row's record id
                        // replaces publish_id for the field query below.
                        var foreignDeviceTable = foreignKeyQuery.JoinRestriction.AddJoin<ForeignDeviceTableInfo>(foreignKeyQuery.Table.ForeigndeviceId_InnerJoin_ForeignDevice);
                        foreignKeyQuery.RestrictionAnd(foreignDeviceTable.Name.Equal("SIX.web Reporter Panel"));
                        foreignKeyQuery.RestrictionAnd(foreignKeyQuery.Table.Subvalue.Equal(publish_id.ToString()));
                        foreignKeyQuery.RestrictionAnd(foreignKeyQuery.Table.TableId.Equal(175));
                        var fkrecord = foreignKeyQuery.Records(foreignKeyQuery.Table.RecordId).Select(r => new { RecordId = foreignKeyQuery.Table.RecordId[r] }).FirstOrDefault();
                        if (fkrecord != null)
                            publish_id = fkrecord.RecordId;

                        // Joins fields through section and template to the publish, keeping those
                        // whose content compares above "zz" and whose font is like SimHei or MS
                        // Gothic. Any match means the report needs the missing fonts, so the task
                        // fails with the exception below.
                        var sortFieldQuery = S.NewSelect<SORFieldTableInfo>();
                        var sortSectionTable = sortFieldQuery.JoinRestriction.AddJoin<SORSectionTableInfo>(sortFieldQuery.Table.SORSectionId_InnerJoin_SORSection);
                        var sortTemplateTable = sortFieldQuery.JoinRestriction.AddJoin<SORTemplateTableInfo>(sortSectionTable.SORTemplateId_InnerJoin_SORTemplate);
                        var sortPublishTable = sortFieldQuery.JoinRestriction.AddJoin<SORPublishTableInfo>(sortTemplateTable.LeftOuterJoin_SORPublish_SORTemplateId);
                        sortFieldQuery.RestrictionAnd(sortPublishTable.SORPublishId.Equal(publish_id));
                        sortFieldQuery.RestrictionAnd(sortFieldQuery.Table.Content.GreaterThan("zz"));
                        sortFieldQuery.RestrictionAnd(sortFieldQuery.Table.FontName.Like("SimHei").Or(sortFieldQuery.Table.FontName.Like("MS Gothic")));
                        sortFieldQuery.Origin = "ReporterBatchPlugin Asian font requirement detector";
                        var records = sortFieldQuery.Records(sortFieldQuery.Table.Content, sortSectionTable.SORSectionId, sortPublishTable.SORPublishId);
                        if (records.Count() > 0)
                            throw new SoIllegalOperationException("East Asian Fonts support must be installed on server to render reports with asian characters correctly.");
                    }
                }
                #endregion

                string path = bothInArgs["path"];
                // The directory and file name are trimmed of invalid characters at their ends, and
                // the task id is inserted before the extension. For example, C:\out\report.pdf for
                // task 42 becomes C:\out\report_42.pdf, so tasks given the same path write
                // separate files.
                path = Path.Combine(Path.GetDirectoryName(path).Trim(Path.GetInvalidPathChars()), String.Concat(Path.GetFileNameWithoutExtension(path).Trim(Path.GetInvalidFileNameChars()), "_", GetTaskInfo().Id, Path.GetExtension(path)));

                // The password is quoted on its own so that the very same text can be masked in
                // the log copy. Positional order is path, reportid, labellayoutid, user, password,
                // language, fileType; path and password are always quoted, the others only when
                // they contain whitespace or a quote. The trailing space lets datasource settings
                // follow.
                string quotedPassword = QuoteArgument(bothInArgs["password"], true);
                string arguments = QuoteArgument(path, true) + " " +
                            QuoteArgument(bothInArgs["reportid"], false) + " " +
                            QuoteArgument(bothInArgs["labellayoutid"], false) + " " +
                            QuoteArgument(bothInArgs["user"], false) + " " +
                            quotedPassword + " " +
                            QuoteArgument(bothInArgs["language"], false) + " " +
                            QuoteArgument(bothInArgs["fileType"], false) + " ";
                // Masks the quoted password and its trailing space as "***"; any other identical
                // text in the line is masked too.
                string logCommandline = arguments.Replace(quotedPassword + " ", "\"***\" ");
                            
                // Get DS if required
                string szDataSource = ConfigFile.Reporter.ODBC;
                // With an ODBC datasource configured, the table prefix and the archive user's
                // Windows credentials are appended, and the log copy gets the same settings with
                // the password masked.
                if (!String.IsNullOrEmpty(szDataSource))
                {
                    arguments += "Datasource=" + 
                                    ConfigFile.Reporter.ODBC + 
                                " DatasourcePrefix=" + ConfigFile.Data.Database.TablePrefix +
                                " WinUserId=" + ConfigFile.Documents.ArchiveUser + 
                                " WinPassword=\"" + ConfigFile.Documents.ArchivePassword +
                                "\" WinDomain=" + ConfigFile.Documents.ArchiveDomain;
                    logCommandline += "Datasource=" +
                                    ConfigFile.Reporter.ODBC +
                                " DatasourcePrefix=" + ConfigFile.Data.Database.TablePrefix +
                                " WinUserId=" + ConfigFile.Documents.ArchiveUser +
                                " WinPassword=\"***\" WinDomain=" + ConfigFile.Documents.ArchiveDomain;
                }

                // The trace log lists every parameter except "password", plus the configured and
                // the resolved executable paths.
                StringBuilder logArguments = new StringBuilder();
                //add all arguments

                foreach (string key in bothInArgs.Keys)
                {
                    if(!key.Equals("password")) //do not log the password
                        logArguments.AppendLine(String.Format("{0}={1}", key, bothInArgs[key]));
                }
                logArguments.AppendLine(String.Format("ConfigFile.Reporter.ExePath={0}", ConfigFile.Reporter.ExePath));
                logArguments.AppendLine(String.Format("Resolved ExePath={0}", pathToExe));
                SoLogger.LogTrace<ReporterBatchPlugin>("Report BatchTask Parameters {reportParameters}", logArguments);
                SoLogger.LogDebug<ReporterBatchPlugin>("Report BatchTask Commandline {reportCommandline}", logCommandline);

                Process p = new Process();
                p.StartInfo.WorkingDirectory = Path.GetDirectoryName(pathToExe);
                p.StartInfo.FileName = pathToExe;
                p.StartInfo.Arguments = arguments;
                // UseShellExecute must be false for the redirected streams and for starting under
                // other credentials.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;

                // When impersonating, the archive user's domain, name and password (copied
                // character by character into a SecureString) go into the start info. Start is
                // called inside the archive impersonation context, and p is replaced by the
                // Process that Start returns.
                if (ConfigFile.BatchService.ImpersonateReporterPlugin)
                {
                    SoLogger.LogDebug<ReporterBatchPlugin>("Report BatchTask is impersonated as {archiveUser}", ConfigFile.Documents.ArchiveDomain+@"\"+ConfigFile.Documents.ArchiveUser);
                    p.StartInfo.UserName = ConfigFile.Documents.ArchiveUser;
                    p.StartInfo.Domain = ConfigFile.Documents.ArchiveDomain;

                    p.StartInfo.Password = new System.Security.SecureString();
                    foreach (char ch in ConfigFile.Documents.ArchivePassword)
                    {
                        p.StartInfo.Password.AppendChar(ch);
                    }
                    using (var ctx = new DocumentArchiveFileImpersonationContext())
                    {
                        p = Process.Start(p.StartInfo);
                    }
                }
                else
                {
                    SoLogger.LogDebug<ReporterBatchPlugin>("Report BatchTask will not be impersonated. Run as {archiveUser}" + System.Security.Principal.WindowsIdentity.GetCurrent().Name);                        

                    p = Process.Start(p.StartInfo);
                }

                // The default wait is 120000 ms; a "timeout" parameter, read as milliseconds,
                // replaces it.
                int msecs = 120000;
                if (bothInArgs.ContainsKey("timeout"))
                    Int32.TryParse(bothInArgs["timeout"], out msecs);
                // Both output streams are drained asynchronously before waiting, so the child
                // cannot stall on a full pipe while this thread waits for it to exit.
                var stdErrTask = p.StandardError.ReadToEndAsync();
                var stdOutTask = p.StandardOutput.ReadToEndAsync();
                p.WaitForExit(msecs);

                bool hasSucceeded = true;

                // This runs after the wait whether or not the process has exited; a missing or
                // non-positive id skips the deletion. Members are deleted before the selection
                // row.
                if (bothInArgs.ContainsKey("tempselectionid"))
                {
                    int selectionId = 0;
                    Int32.TryParse(bothInArgs["tempselectionid"], out selectionId);
                    if (selectionId > 0)
                    {
                        // do not allow api commands as it will result in a dead lock in the database lock sentry which is incapable of comparing threads
                        using (ThreadManager.BeginIgnoreSentry())
                        {
                            // this is executed outside the current transaction
                            SelectionMemberRows.GetFromIdxSelectionId(selectionId).Delete();
                            SelectionRow.GetFromIdxSelectionId(selectionId).Delete();
                        }
                    }
                }

                // Exit code and complete output are read only after the process has exited;
                // .Result blocks until each stream is closed.
                if (p.HasExited)
                {
                    string stdErr = stdErrTask.Result;
                    string stdOut = stdOutTask.Result;
                    if (p.ExitCode == 2) // 2 == No data in report
                        hasSucceeded = false;

                    SoLogger.LogDebug<ReporterBatchPlugin>("Report BatchTask ExitCode {reportExitCode} success={reportHasSucceeded}", p.ExitCode, hasSucceeded);
                    SoLogger.LogTrace<ReporterBatchPlugin>("Report BatchTask stdErr {reportStdErr}", stdErr);
                    SoLogger.LogTrace<ReporterBatchPlugin>("Report BatchTask stdOut {reportStdOut}", stdOut);

                    // file existens and is larger than 1 (size of release build end character)
                    bool fileExsits = false;
                    using (var ctx = new DocumentArchiveFileImpersonationContext())
                    {
                        fileExsits = File.Exists(path);
                        if (fileExsits)
                        {
                            FileInfo fi = new FileInfo(path);
                            fileExsits = fileExsits && fi.Length > 1;
                        }
                    }
                    SoLogger.LogDebug<ReporterBatchPlugin>("Report BatchTask File exists {reportFileExists} success={reportHasSucceeded}",fileExsits, hasSucceeded);
                    if (hasSucceeded && fileExsits)
                    {
                        // Success result is "exitCode:blobId.ext". For example, exit 0, blob 812
                        // and report_42.pdf give "0:812.pdf".
                        int blobId = SaveFileToBlob(path);
                        path = String.Format("{0}{1}", blobId, Path.GetExtension(path));
                        SetResult(String.Format("{0}:{1}", p.ExitCode.ToString(), path));
                    }
                    else
                    {
                        string error;
                        // This branch also covers exit code 0 with a missing or one-byte file,
                        // which yields "Error code: 0" followed by the standard error text.
                        if (p.ExitCode == 2)
                            error = "[SR_REPORTER_NODATA]";
                        else
                            error = "Error code: " + p.ExitCode.ToString() + ", " + stdErr;

                        Marshal.GetLastWin32Error();
                        SetResult(error);
                        hasSucceeded = false;
                    }

                    p.Dispose();

                    return hasSucceeded;
                }
                else
                {
                    // On timeout the result is "4:Timeout", the still-running process is killed,
                    // and the task fails.
                    SetResult("4:Timeout");
                    p.Kill();
                    p.Dispose();
                    return false;
                }
            }
            catch (Exception e)
            {
                // The full exception is logged, but the result carries only the innermost
                // exception's message.
                SoLogger.LogError<ReporterBatchPlugin>(e, "Reporter batch plugin error");
                // in case the impersonation fails, report the exception localisation code instead
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                }
                SetResult(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Null becomes empty. With always false, an empty value or one without whitespace or a
        /// quote is returned unquoted. Otherwise backslashes before a quote are doubled plus one,
        /// trailing backslashes are doubled before the closing quote, and other backslashes stay as
        /// they are. For example, a"b becomes "a\"b" and C:\dir\ becomes "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value, bool always)
        {
            value = value ?? string.Empty;
            if (!always && (value.Length == 0 || value.IndexOfAny(new[] { ' ', '\t', '\n', '\r', '\v', '"' }) < 0))
                return value;

            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                backslashes = 0;
                sb.Append(c);
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
