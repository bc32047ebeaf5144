namespace ZenreTix.CRM.Services.Implementation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute ("NetServer Generator Tool", "1.0")]
    [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute (typeof(ZenreTix.CRM.Services.IDatabaseAgent))]
    public class DatabaseAgentLocal : ZenreTix.CRM.Services.IDatabaseAgent, ZenreTix.CRM.Services.IAgent {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public DatabaseAgentLocal () {
        }

        /// <summary>
        /// Search the database for required database steps from the DictionaryRows table
        /// </summary>
        public ZenreTix.CRM.Services.DictionaryStepInformation[] GetStepsInDatabase () {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Database", "GetStepsInDatabase", new string[] {
                }
                , new object[] {
                }
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                        }
                        , Arguments = new object[] {
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DictionaryStepInformation[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetStepsInDatabase", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DictionaryStepInformationImplementation.GetStepsInDatabase();

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStepsInDatabase", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DictionaryStepInformation[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStepsInDatabaseAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Database.GetStepsInDatabase failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }

        /// <summary>
        /// List all the database steps (to support custom management of historic data in big clunky SQL databases) in code
        /// </summary>
        public ZenreTix.CRM.Services.DictionaryStepInformation[] GetStepsFromNetServerCode () {
            using (var __logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall ("Database", "GetStepsFromNetServerCode", new string[] {
                }
                , new object[] {
                }
            )) {
                try {
                    object sender = null;
                    var __eventArgs = new ZenreTix.Events.SendEventArguments () {
                        ArgumentTypes = new System.Type[] {
                        }
                        , Arguments = new object[] {
                        }
                        , ReturnType = typeof(ZenreTix.CRM.Services.DictionaryStepInformation[])
                    };
                    ZenreTix.Events.SoEventManager.SendEvent ("BeforeGetStepsFromNetServerCode", false, ref sender, ref __eventArgs);

                    var result = ZenreTix.CRM.Services.Implementation.BL.DictionaryStepInformationImplementation.GetStepsFromNetServerCode();

                    __eventArgs.ReturnValue = result;
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStepsFromNetServerCode", false, ref sender, ref __eventArgs);

                    result = (ZenreTix.CRM.Services.DictionaryStepInformation[])__eventArgs.ReturnValue;
                    __logContext.SetReturnValue (result);
                    ZenreTix.Events.SoEventManager.SendEvent ("AfterGetStepsFromNetServerCodeAsync", true, ref sender, ref __eventArgs);
                    return result;
                } catch (System.Exception __exception) {
                    throw new ZenreTix.Exceptions.SoException ("Service call Database.GetStepsFromNetServerCode failed with exception" + System.Environment.NewLine + __logContext.GetCrashInformation (), __exception);
                }
            }
        }
    }
}
