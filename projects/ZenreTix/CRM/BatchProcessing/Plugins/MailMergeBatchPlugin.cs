/*
 * Batch plugin that runs a mail merge described by XML stored in the task's "mailmergesettings"
 * parameter. Run deserializes that text into MailMergeSettings with the dedicated serializer,
 * builds a MailMerge from it and starts it. An exception from the merge is logged and turned into
 * a failed result carrying its message.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Entities;
using ZenreTix.Exceptions;
using ZenreTix.CRM.MailMerge;
using ZenreTix.Threading;
using Aspose.Words;
using Aspose.Words.Drawing;
using System.Diagnostics.Contracts;
using ZenreTix.Data;
using ZenreTix.Security.Util;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// This class performs a mail merge using the mail merge settings
    /// passed in the parameters of the batch task.
    /// </summary>
    [BatchTask(PluginName)]
    public class MailMergeBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "MailMergeBatchPlugin";

        protected override bool Run(string name, string context)
        {
            Services.StringDictionary settingsContext = GetTaskInfo().ParameterObject;
            XmlSerializer s = new MailMergeSettingsSerializer();

            MailMergeSettings mailMergeSettings;
            // Reading the settings happens before the try block, so an exception during
            // deserialization is not caught here and leaves Run without a result being set.
            TextReader stringReader = new StringReader(settingsContext["mailmergesettings"]);
            mailMergeSettings = (MailMergeSettings)s.Deserialize(stringReader);

            try
            {
                MailMerge.MailMerge mailMerge = new MailMerge.MailMerge(mailMergeSettings);
                // Only constructing and starting the merge is guarded; when Start returns without
                // throwing, the task reports "Done".
                mailMerge.Start();

            }
            catch (Exception exception)
            {
                SoLogger.LogError<MailMergeBatchPlugin>(exception, "Run {name} {context}", name, context);
                SetResult(exception.Message);
                return false;
            }

            SetResult("Done");
            return true;
        }
    }
}
