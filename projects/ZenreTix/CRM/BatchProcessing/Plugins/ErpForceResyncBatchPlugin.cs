/*
 * Runs a forced ERP resync for one ERP connection as a batch task. From the task parameters it
 * selects either external keys with an actor type or internal key ids. Progress is saved as 1
 * before any work starts, and a failed agent response becomes an exception whose message is the
 * task result.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.BatchProcessing.Plugins;
using ZenreTix.CRM.BatchProcessing.Tasks;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.BatchProcessing.Plugins
{
    /// <summary>
    /// This BatchTask is responsible for performing a forced resync of blank values from ERP and into CRM
    /// for ERPCustomers and ERPOrders.
    /// For this plugin to work, the connection's settings must have the AllowOverwriteWithBlanksForCrmFields property enabled 
    /// and same-direction sync enabled.
    /// </summary>
    [BatchTask(ErpForceResyncBatchPlugin.PluginName)]
    public sealed class ErpForceResyncBatchPlugin : BatchTaskBase
    {
        public const string PluginName = "ErpForceResyncBatchPlugin";

        private BatchTaskInfo _taskInfo;

        protected override bool Run(string name, string context)
        {
            _taskInfo = GetTaskInfo();
            _taskInfo.ProgressPercent = 1;
            BatchData.UpdateBatchTask(_taskInfo);

            // A null parameter object skips all the work and still reports Done.
            var info = BatchData.GetBatchTaskInfo(GetTaskInfo().Id);
            if (null != info.ParameterObject)
            {
                try
                {
                    // A missing or non-numeric erpConnectionId throws here and is reported through
                    // the catch block.
                    var erpConnectionId = Convert.ToInt32(((Dictionary<string, string>)info.ParameterObject)["erpConnectionId"]);
                    var internalKeysAsString = info.ParameterObject.ContainsKey("internalKeyIds") ? ((Dictionary<string, string>)info.ParameterObject)["internalKeyIds"] : ""; //to be used with "ForceResyncNoBlankValues"
                    var internalKeys = CollectionOps.ParseDelimitedStringToIntArray(internalKeysAsString, new[] { ',' });
                    // Any externalKeys value that is present, even an empty string, splits into at
                    // least one element and selects the external path below.
                    var externalKeysAsString = info.ParameterObject.ContainsKey("externalKeys") ? ((Dictionary<string, string>)info.ParameterObject)["externalKeys"].Split(',') : new string[] { };
                    var actorType = ErpActorType.Unknown;
                    // The actor type is parsed ignoring case, and an empty string is parsed when
                    // the key is missing.
                    Enum.TryParse(info.ParameterObject.ContainsKey("erpActorType") ? ((Dictionary<string, string>)info.ParameterObject)["erpActorType"] : "", true, out actorType);

                    // External keys need a known actor type; internal ids do not use it.
                    if(externalKeysAsString.Length > 0 && actorType == ErpActorType.Unknown)
                    {
                        throw new Exception("ErpForceResyncBatchPlugin: Unknown actor type.");
                    }

                    using (var agent = new ErpSyncAgent())
                    {
                        // External keys take precedence over internalKeyIds when both are given.
                        PluginResponse response = externalKeysAsString.Length > 0 ? 
                                                    agent.ForceResyncExternalNoBlankValues(erpConnectionId, actorType, externalKeysAsString) :
                                                    agent.ForceResyncNoBlankValues(erpConnectionId, internalKeys.ToArray());
                        if(!response.IsOk)
                        {
                            throw new Exception(response.UserExplanation);
                        }
                    }
                }
                catch(Exception e)
                {
                    // The exception message becomes the result, which SetResult cuts to 254
                    // characters; nothing is logged here.
                    SetResult(e.Message);
                    return false;
                }
            }

            SetResult("Done");
            return true;
        }
    }
}
