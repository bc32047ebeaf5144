namespace ZenreTix.CRM.Services.Implementation
{
    ///<access>Public</access>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(global::ZenreTix.CRM.Services.IViewStateAgent))]
    public class ViewStateAgentLocal : global::ZenreTix.CRM.Services.IViewStateAgent, global::ZenreTix.CRM.Services.IAgent
    {
        
        public ViewStateAgentLocal()
            : base()
        {
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetHistory(int historyId)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistory", "historyId", historyId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArgs.Arguments = new object[] {
                            historyId};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistory", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetHistory(((int)(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistory", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistory failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetCurrent(string historyName)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetCurrent", new string[] {
                            "historyName"}, new object[] {
                            historyName}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string)};
                    eventArgs.Arguments = new object[] {
                            historyName};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrent", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetCurrent(((string)(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrent", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrentAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetCurrent failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History SaveCurrent(global::ZenreTix.CRM.Services.History current)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveCurrent", new string[] {
                            "current"}, new object[] {
                            current}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.History)};
                    eventArgs.Arguments = new object[] {
                            current};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCurrent", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.SaveCurrent(((global::ZenreTix.CRM.Services.History)(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrent", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrentAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveCurrent failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetNextCurrent(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetNextCurrent", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    eventArgs.Arguments = new object[] {
                            historyName,
                            id};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNextCurrent", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetNextCurrent(((string)(((object[])(eventArgs.Arguments))[0])), ((int)(((object[])(eventArgs.Arguments))[1])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextCurrent", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextCurrentAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetNextCurrent failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetPreviousCurrent(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetPreviousCurrent", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    eventArgs.Arguments = new object[] {
                            historyName,
                            id};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPreviousCurrent", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetPreviousCurrent(((string)(((object[])(eventArgs.Arguments))[0])), ((int)(((object[])(eventArgs.Arguments))[1])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPreviousCurrent", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPreviousCurrentAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetPreviousCurrent failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public void DeleteHistory(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "DeleteHistory", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    eventArgs.Arguments = new object[] {
                            historyName,
                            id};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteHistory", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.DeleteHistory(((string)(((object[])(eventArgs.Arguments))[0])), ((int)(((object[])(eventArgs.Arguments))[1])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHistory", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHistoryAsync", true, ref sender, ref eventArgs);
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.DeleteHistory failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistories()
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistories", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistories", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistories();
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistories", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistories failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByName(string historyName)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByName", new string[] {
                            "historyName"}, new object[] {
                            historyName}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string)};
                    eventArgs.Arguments = new object[] {
                            historyName};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByName", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByName(((string)(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByName", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNameAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByName failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByNames(string[] historyNames)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByNames", new string[] {
                            "historyNames"}, new object[] {
                            historyNames}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string[])};
                    eventArgs.Arguments = new object[] {
                            historyNames};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByNames", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByNames(((string[])(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNames", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByNames failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] SaveHistories(string historyName, global::ZenreTix.CRM.Services.History[] history)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveHistories", new string[] {
                            "historyName",
                            "history"}, new object[] {
                            historyName,
                            history}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(global::ZenreTix.CRM.Services.History[])};
                    eventArgs.Arguments = new object[] {
                            historyName,
                            history};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHistories", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SaveHistories(((string)(((object[])(eventArgs.Arguments))[0])), ((global::ZenreTix.CRM.Services.History[])(((object[])(eventArgs.Arguments))[1])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHistories", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHistoriesAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveHistories failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public int GetHistoryLengthPrefValue()
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoryLengthPrefValue", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[0];
                    eventArgs.Arguments = new object[0];
                    eventArgs.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoryLengthPrefValue", false, ref sender, ref eventArgs);
                    int __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoryLengthPrefValue();
                    eventArgs.ReturnValue = ((int)(__result));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryLengthPrefValue", false, ref sender, ref eventArgs);
                    __result = ((int)(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryLengthPrefValueAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoryLengthPrefValue failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public void SetHistoryLengthPrefValue(int length)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SetHistoryLengthPrefValue", new string[] {
                            "length"}, new object[] {
                            length}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    eventArgs.Arguments = new object[] {
                            length};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetHistoryLengthPrefValue", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SetHistoryLengthPrefValue(((int)(((object[])(eventArgs.Arguments))[0])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetHistoryLengthPrefValue", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetHistoryLengthPrefValueAsync", true, ref sender, ref eventArgs);
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SetHistoryLengthPrefValue failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] SaveCurrents(global::ZenreTix.CRM.Services.History[] currents)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveCurrents", new string[] {
                            "currents"}, new object[] {
                            currents}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.History[])};
                    eventArgs.Arguments = new object[] {
                            currents};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCurrents", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SaveCurrents(((global::ZenreTix.CRM.Services.History[])(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrents", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrentsAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveCurrents failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByNamesAndIds(global::ZenreTix.CRM.Services.HistoryRequest[] requests)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext logContext = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByNamesAndIds", new string[] {
                            "requests"}, new object[] {
                            requests}))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.HistoryRequest[])};
                    eventArgs.Arguments = new object[] {
                            requests};
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByNamesAndIds", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByNamesAndIds(((global::ZenreTix.CRM.Services.HistoryRequest[])(((object[])(eventArgs.Arguments))[0])));
                    eventArgs.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAndIds", false, ref sender, ref eventArgs);
                    __result = ((global::ZenreTix.CRM.Services.History[])(eventArgs.ReturnValue));
                    logContext.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAndIdsAsync", true, ref sender, ref eventArgs);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByNamesAndIds failed with exception" + System.Environment.NewLine) 
                                    + logContext.GetCrashInformation()), __ex);
                }
            }
        }
    }
}
