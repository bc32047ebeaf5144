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
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistory", "historyId", historyId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments argument = new global::ZenreTix.Events.SendEventArguments();
                    argument.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    argument.Arguments = new object[] {
                            historyId};
                    argument.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistory", false, ref sender, ref argument);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetHistory(((int)(((object[])(argument.Arguments))[0])));
                    argument.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistory", false, ref sender, ref argument);
                    __result = ((global::ZenreTix.CRM.Services.History)(argument.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryAsync", true, ref sender, ref argument);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistory failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetCurrent(string historyName)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetCurrent", new string[] {
                            "historyName"}, new object[] {
                            historyName}))
            {
                try
                {
                    object sender1 = null;
                    global::ZenreTix.Events.SendEventArguments argument1 = new global::ZenreTix.Events.SendEventArguments();
                    argument1.ArgumentTypes = new System.Type[] {
                            typeof(string)};
                    argument1.Arguments = new object[] {
                            historyName};
                    argument1.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCurrent", false, ref sender1, ref argument1);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetCurrent(((string)(((object[])(argument1.Arguments))[0])));
                    argument1.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrent", false, ref sender1, ref argument1);
                    __result = ((global::ZenreTix.CRM.Services.History)(argument1.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCurrentAsync", true, ref sender1, ref argument1);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetCurrent failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History SaveCurrent(global::ZenreTix.CRM.Services.History current)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveCurrent", new string[] {
                            "current"}, new object[] {
                            current}))
            {
                try
                {
                    object sender2 = null;
                    global::ZenreTix.Events.SendEventArguments argument2 = new global::ZenreTix.Events.SendEventArguments();
                    argument2.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.History)};
                    argument2.Arguments = new object[] {
                            current};
                    argument2.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCurrent", false, ref sender2, ref argument2);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.SaveCurrent(((global::ZenreTix.CRM.Services.History)(((object[])(argument2.Arguments))[0])));
                    argument2.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrent", false, ref sender2, ref argument2);
                    __result = ((global::ZenreTix.CRM.Services.History)(argument2.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrentAsync", true, ref sender2, ref argument2);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveCurrent failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetNextCurrent(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetNextCurrent", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender3 = null;
                    global::ZenreTix.Events.SendEventArguments argument3 = new global::ZenreTix.Events.SendEventArguments();
                    argument3.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    argument3.Arguments = new object[] {
                            historyName,
                            id};
                    argument3.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNextCurrent", false, ref sender3, ref argument3);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetNextCurrent(((string)(((object[])(argument3.Arguments))[0])), ((int)(((object[])(argument3.Arguments))[1])));
                    argument3.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextCurrent", false, ref sender3, ref argument3);
                    __result = ((global::ZenreTix.CRM.Services.History)(argument3.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextCurrentAsync", true, ref sender3, ref argument3);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetNextCurrent failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History GetPreviousCurrent(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetPreviousCurrent", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender4 = null;
                    global::ZenreTix.Events.SendEventArguments argument4 = new global::ZenreTix.Events.SendEventArguments();
                    argument4.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    argument4.Arguments = new object[] {
                            historyName,
                            id};
                    argument4.ReturnType = typeof(global::ZenreTix.CRM.Services.History);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPreviousCurrent", false, ref sender4, ref argument4);
                    global::ZenreTix.CRM.Services.History __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.GetPreviousCurrent(((string)(((object[])(argument4.Arguments))[0])), ((int)(((object[])(argument4.Arguments))[1])));
                    argument4.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPreviousCurrent", false, ref sender4, ref argument4);
                    __result = ((global::ZenreTix.CRM.Services.History)(argument4.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPreviousCurrentAsync", true, ref sender4, ref argument4);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetPreviousCurrent failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public void DeleteHistory(string historyName, int id)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "DeleteHistory", new string[] {
                            "historyName",
                            "id"}, new object[] {
                            historyName,
                            id}))
            {
                try
                {
                    object sender5 = null;
                    global::ZenreTix.Events.SendEventArguments argument5 = new global::ZenreTix.Events.SendEventArguments();
                    argument5.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(int)};
                    argument5.Arguments = new object[] {
                            historyName,
                            id};
                    argument5.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteHistory", false, ref sender5, ref argument5);
                    global::ZenreTix.CRM.Services.Implementation.BL.HistoryImplementation.DeleteHistory(((string)(((object[])(argument5.Arguments))[0])), ((int)(((object[])(argument5.Arguments))[1])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHistory", false, ref sender5, ref argument5);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHistoryAsync", true, ref sender5, ref argument5);
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.DeleteHistory failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistories()
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistories", new string[0], new object[0]))
            {
                try
                {
                    object sender6 = null;
                    global::ZenreTix.Events.SendEventArguments argument6 = new global::ZenreTix.Events.SendEventArguments();
                    argument6.ArgumentTypes = new System.Type[0];
                    argument6.Arguments = new object[0];
                    argument6.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistories", false, ref sender6, ref argument6);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistories();
                    argument6.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistories", false, ref sender6, ref argument6);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument6.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesAsync", true, ref sender6, ref argument6);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistories failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByName(string historyName)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByName", new string[] {
                            "historyName"}, new object[] {
                            historyName}))
            {
                try
                {
                    object sender7 = null;
                    global::ZenreTix.Events.SendEventArguments argument7 = new global::ZenreTix.Events.SendEventArguments();
                    argument7.ArgumentTypes = new System.Type[] {
                            typeof(string)};
                    argument7.Arguments = new object[] {
                            historyName};
                    argument7.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByName", false, ref sender7, ref argument7);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByName(((string)(((object[])(argument7.Arguments))[0])));
                    argument7.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByName", false, ref sender7, ref argument7);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument7.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNameAsync", true, ref sender7, ref argument7);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByName failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByNames(string[] historyNames)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByNames", new string[] {
                            "historyNames"}, new object[] {
                            historyNames}))
            {
                try
                {
                    object sender8 = null;
                    global::ZenreTix.Events.SendEventArguments argument8 = new global::ZenreTix.Events.SendEventArguments();
                    argument8.ArgumentTypes = new System.Type[] {
                            typeof(string[])};
                    argument8.Arguments = new object[] {
                            historyNames};
                    argument8.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByNames", false, ref sender8, ref argument8);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByNames(((string[])(((object[])(argument8.Arguments))[0])));
                    argument8.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNames", false, ref sender8, ref argument8);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument8.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAsync", true, ref sender8, ref argument8);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByNames failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] SaveHistories(string historyName, global::ZenreTix.CRM.Services.History[] history)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveHistories", new string[] {
                            "historyName",
                            "history"}, new object[] {
                            historyName,
                            history}))
            {
                try
                {
                    object sender9 = null;
                    global::ZenreTix.Events.SendEventArguments argument9 = new global::ZenreTix.Events.SendEventArguments();
                    argument9.ArgumentTypes = new System.Type[] {
                            typeof(string),
                            typeof(global::ZenreTix.CRM.Services.History[])};
                    argument9.Arguments = new object[] {
                            historyName,
                            history};
                    argument9.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHistories", false, ref sender9, ref argument9);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SaveHistories(((string)(((object[])(argument9.Arguments))[0])), ((global::ZenreTix.CRM.Services.History[])(((object[])(argument9.Arguments))[1])));
                    argument9.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHistories", false, ref sender9, ref argument9);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument9.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHistoriesAsync", true, ref sender9, ref argument9);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveHistories failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public int GetHistoryLengthPrefValue()
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoryLengthPrefValue", new string[0], new object[0]))
            {
                try
                {
                    object sender10 = null;
                    global::ZenreTix.Events.SendEventArguments argument10 = new global::ZenreTix.Events.SendEventArguments();
                    argument10.ArgumentTypes = new System.Type[0];
                    argument10.Arguments = new object[0];
                    argument10.ReturnType = typeof(int);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoryLengthPrefValue", false, ref sender10, ref argument10);
                    int __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoryLengthPrefValue();
                    argument10.ReturnValue = ((int)(__result));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryLengthPrefValue", false, ref sender10, ref argument10);
                    __result = ((int)(argument10.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoryLengthPrefValueAsync", true, ref sender10, ref argument10);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoryLengthPrefValue failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public void SetHistoryLengthPrefValue(int length)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SetHistoryLengthPrefValue", new string[] {
                            "length"}, new object[] {
                            length}))
            {
                try
                {
                    object sender11 = null;
                    global::ZenreTix.Events.SendEventArguments argument11 = new global::ZenreTix.Events.SendEventArguments();
                    argument11.ArgumentTypes = new System.Type[] {
                            typeof(int)};
                    argument11.Arguments = new object[] {
                            length};
                    argument11.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetHistoryLengthPrefValue", false, ref sender11, ref argument11);
                    global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SetHistoryLengthPrefValue(((int)(((object[])(argument11.Arguments))[0])));
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetHistoryLengthPrefValue", false, ref sender11, ref argument11);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetHistoryLengthPrefValueAsync", true, ref sender11, ref argument11);
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SetHistoryLengthPrefValue failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] SaveCurrents(global::ZenreTix.CRM.Services.History[] currents)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "SaveCurrents", new string[] {
                            "currents"}, new object[] {
                            currents}))
            {
                try
                {
                    object sender12 = null;
                    global::ZenreTix.Events.SendEventArguments argument12 = new global::ZenreTix.Events.SendEventArguments();
                    argument12.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.History[])};
                    argument12.Arguments = new object[] {
                            currents};
                    argument12.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCurrents", false, ref sender12, ref argument12);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.SaveCurrents(((global::ZenreTix.CRM.Services.History[])(((object[])(argument12.Arguments))[0])));
                    argument12.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrents", false, ref sender12, ref argument12);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument12.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCurrentsAsync", true, ref sender12, ref argument12);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.SaveCurrents failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
        
        ///<access>Public</access>
        public global::ZenreTix.CRM.Services.History[] GetHistoriesByNamesAndIds(global::ZenreTix.CRM.Services.HistoryRequest[] requests)
        {
            using(global::ZenreTix.CRM.Services.Implementation.ServiceLogContext __serviceLogger = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("ViewState", "GetHistoriesByNamesAndIds", new string[] {
                            "requests"}, new object[] {
                            requests}))
            {
                try
                {
                    object sender13 = null;
                    global::ZenreTix.Events.SendEventArguments argument13 = new global::ZenreTix.Events.SendEventArguments();
                    argument13.ArgumentTypes = new System.Type[] {
                            typeof(global::ZenreTix.CRM.Services.HistoryRequest[])};
                    argument13.Arguments = new object[] {
                            requests};
                    argument13.ReturnType = typeof(global::ZenreTix.CRM.Services.History[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHistoriesByNamesAndIds", false, ref sender13, ref argument13);
                    global::ZenreTix.CRM.Services.History[] __result = global::ZenreTix.CRM.Services.Implementation.BL.HistoryListImplementation.GetHistoriesByNamesAndIds(((global::ZenreTix.CRM.Services.HistoryRequest[])(((object[])(argument13.Arguments))[0])));
                    argument13.ReturnValue = __result;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAndIds", false, ref sender13, ref argument13);
                    __result = ((global::ZenreTix.CRM.Services.History[])(argument13.ReturnValue));
                    __serviceLogger.SetReturnValue(__result);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHistoriesByNamesAndIdsAsync", true, ref sender13, ref argument13);
                    return __result;
                }
                catch(System.Exception __ex)
                {
                    throw new global::ZenreTix.Exceptions.SoException((("Service call ViewState.GetHistoriesByNamesAndIds failed with exception" + System.Environment.NewLine) 
                                    + __serviceLogger.GetCrashInformation()), __ex);
                }
            }
        }
    }
}
