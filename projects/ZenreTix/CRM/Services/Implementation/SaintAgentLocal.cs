/*
 * Exposes the Saint agent operations (Saint configurations, status monitors, status monitor
 * periods, and counter and monitor regeneration) by forwarding each call to a static
 * business-logic class in the BL namespace. Every method follows one pipeline: open a deferred log
 * call, pack the arguments into a SendEventArguments, raise a synchronous Before event, call the
 * business logic with the arguments read back out of that event object, raise a synchronous After
 * event whose handlers may replace the result, record the result in the log, raise an asynchronous
 * event, and return. Any exception along the way, including one from an event handler, is rethrown
 * as an SoException carrying the log's crash information. The class holds no state, and each call
 * builds its own sender and event arguments.
 */
using System;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SqlClient;
using System.Data.SqlClient;
using ZenreTix.CRM;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Database.Sql;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Globalization.Translation;
using ZenreTix.CRM.Globalization.Translation.Sql;
using ZenreTix.Log;
using ZenreTix.Xml;
using ZenreTix.CRM.Configuration;
using ZenreTix.IO;
using ZenreTix.Licensing;
using ZenreTix.Services;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.SoDataSet;
using ZenreTix.Security;
using ZenreTix.CRM.Security;
using ZenreTix.Licensing.StudioEnterpriseServer;
using ZenreTix.Licensing.StudioEnterpriseServer.DataDefinition;
using ZenreTix.Licensing.StudioEnterpriseServer.DataManipulation;
using ZenreTix.CRM.Userdefined;
using ZenreTix.Text;


using ZenreTix.Events;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Implements ISaintAgent, which the AgentLocal attribute also names. Every member below is one
    /// interface operation, and the members share no fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocal (typeof (ISaintAgent ))]    
    public class SaintAgentLocal : global::ZenreTix.CRM.Services.ISaintAgent
    {

        /// <summary>
        /// Holds no state, so construction does nothing and each method builds everything it needs
        /// per call.
        /// </summary>
        public SaintAgentLocal()
        {
        }

        /// <summary>
        /// Returns a new SaintConfiguration from SaintConfigurationImplementation.CreateDefault,
        /// passed through the Before/After event pipeline; nothing is saved here.
        /// </summary>
        public ZenreTix.CRM.Services.SaintConfiguration CreateDefaultSaintConfiguration()
        {
            // The log entry is named CreateDefault, the same name the status monitor and periods
            // create-default methods use below. The log is disposed at the end of the block, both
            // on success and after the throw in the catch.
            using (var log=ServiceLogger.DeferredLogCall ("Saint","CreateDefault"))
            {
            try
            {
                // sender starts as null and is passed by reference to each event, so a handler may
                // set it and later events in the same call see that value.
                var sender = (object)null;
                // With no parameters, only ReturnType is set here, so handlers of these events get
                // no argument array from this method.
                var eventArgs = new SendEventArguments
                {
                    ReturnType =typeof(ZenreTix.CRM.Services.SaintConfiguration)
                };

        // The false flag raises the event synchronously, before the business logic runs. A handler
        // that throws stops the call here, and the catch below wraps the exception.
        SoEventManager.SendEvent ("BeforeCreateDefaultSaintConfiguration",false ,ref sender, ref eventArgs);
        // If this throws, neither After event is raised and no return value is logged.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.SaintConfigurationImplementation.CreateDefault ();


                // Storing the result on the shared event arguments lets After handlers inspect it
                // and, by assigning ReturnValue, substitute a different object.
                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterCreateDefaultSaintConfiguration",false , ref sender, ref eventArgs);
                // Reading the value back is what makes a handler's substitution take effect. If a
                // handler stores an object of another type, the cast throws InvalidCastException,
                // which the catch turns into an SoException.
                return_value = (ZenreTix.CRM.Services.SaintConfiguration)eventArgs.ReturnValue;

            	// The logged return value is the one left after the After handlers ran, so the log
            	// shows what the caller actually receives.
            	log.SetReturnValue (return_value );
                // The true flag marks the asynchronous variant, raised last with the final result.
                // return_value is not read back after it, so handlers of this event cannot change
                // what is returned.
                SoEventManager.SendEvent ("AfterCreateDefaultSaintConfigurationAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                // Every failure, whether from an event handler, the business logic or a cast,
                // surfaces as an SoException. Its message ends with the log's crash information,
                // its inner exception is the original, and its third argument is a null bool?.
                throw new SoException("Service call Saint.CreateDefaultSaintConfiguration failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Saves the given configuration through SaintConfigurationImplementation.Save. It returns
        /// the object that Save or an After handler produced, which may differ from the argument
        /// passed in.
        /// </summary>
        public ZenreTix.CRM.Services.SaintConfiguration SaveSaintConfiguration(ZenreTix.CRM.Services.SaintConfiguration saintConfiguration)
        {
            // This overload logs one named parameter, SaintConfiguration, together with its value.
            using (var log=ServiceLogger.DeferredLogCall ("Saint","SaveSaintConfiguration","SaintConfiguration",saintConfiguration))
            {
            try
            {
                var sender = (object)null;
                // The argument goes into Arguments so Before handlers can replace it, and
                // ArgumentTypes declares what type that slot holds.
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes= new []{typeof(ZenreTix.CRM.Services.SaintConfiguration)},
                    Arguments= new object[]{saintConfiguration},
                    ReturnType =typeof(ZenreTix.CRM.Services.SaintConfiguration)
                };

        SoEventManager.SendEvent ("BeforeSaveSaintConfiguration",false ,ref sender, ref eventArgs);
        // The configuration is taken from eventArgs.Arguments[0], not from the saintConfiguration
        // parameter, so a Before handler's replacement is what gets saved. If a handler swaps
        // Arguments for something that is not an object[], this cast throws.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.SaintConfigurationImplementation.Save ((ZenreTix.CRM.Services.SaintConfiguration)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterSaveSaintConfiguration",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.SaintConfiguration)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterSaveSaintConfigurationAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.SaveSaintConfiguration failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Same pipeline as CreateDefaultSaintConfiguration, building a default StatusMonitor
        /// through StatusMonitorImplementation.CreateDefault without saving it.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitor CreateDefaultStatusMonitor()
        {
            // Logged under the shared name CreateDefault, like the other create-default methods.
            using (var log=ServiceLogger.DeferredLogCall ("Saint","CreateDefault"))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitor)
                };

        SoEventManager.SendEvent ("BeforeCreateDefaultStatusMonitor",false ,ref sender, ref eventArgs);
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.CreateDefault ();


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterCreateDefaultStatusMonitor",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.StatusMonitor)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterCreateDefaultStatusMonitorAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.CreateDefaultStatusMonitor failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Saves a StatusMonitor through StatusMonitorImplementation.Save. The returned monitor
        /// comes from Save, or from an AfterSaveStatusMonitor handler that replaced it.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitor SaveStatusMonitor(ZenreTix.CRM.Services.StatusMonitor statusMonitor)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","SaveStatusMonitor","StatusMonitor",statusMonitor))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes= new []{typeof(ZenreTix.CRM.Services.StatusMonitor)},
                    Arguments= new object[]{statusMonitor},
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitor)
                };

        SoEventManager.SendEvent ("BeforeSaveStatusMonitor",false ,ref sender, ref eventArgs);
        // Reads the monitor back from Arguments[0], so a replacement supplied by a
        // BeforeSaveStatusMonitor handler is saved instead of the caller's object.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.Save ((ZenreTix.CRM.Services.StatusMonitor)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterSaveStatusMonitor",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.StatusMonitor)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterSaveStatusMonitorAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.SaveStatusMonitor failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Builds a default StatusMonitorPeriods through
        /// StatusMonitorPeriodsImplementation.CreateDefault using the same event pipeline; no
        /// arguments are passed.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitorPeriods CreateDefaultStatusMonitorPeriods()
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","CreateDefault"))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitorPeriods)
                };

        SoEventManager.SendEvent ("BeforeCreateDefaultStatusMonitorPeriods",false ,ref sender, ref eventArgs);
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorPeriodsImplementation.CreateDefault ();


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterCreateDefaultStatusMonitorPeriods",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.StatusMonitorPeriods)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterCreateDefaultStatusMonitorPeriodsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.CreateDefaultStatusMonitorPeriods failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Saves the status monitor periods through StatusMonitorPeriodsImplementation.Save and
        /// returns the result, which an After handler may have replaced.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitorPeriods SaveStatusMonitorPeriods(ZenreTix.CRM.Services.StatusMonitorPeriods statusMonitorPeriods)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","SaveStatusMonitorPeriods","StatusMonitorPeriods",statusMonitorPeriods))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes= new []{typeof(ZenreTix.CRM.Services.StatusMonitorPeriods)},
                    Arguments= new object[]{statusMonitorPeriods},
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitorPeriods)
                };

        SoEventManager.SendEvent ("BeforeSaveStatusMonitorPeriods",false ,ref sender, ref eventArgs);
        // As in the other save methods, the value saved is Arguments[0] as it stands after the
        // Before handlers have run.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorPeriodsImplementation.Save ((ZenreTix.CRM.Services.StatusMonitorPeriods)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterSaveStatusMonitorPeriods",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.StatusMonitorPeriods)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterSaveStatusMonitorPeriodsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.SaveStatusMonitorPeriods failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Returns the array from SaintConfigurationImplementation.GetSaintConfigurations; an After
        /// handler may replace the whole array.
        /// </summary>
        public ZenreTix.CRM.Services.SaintConfiguration[] GetSaintConfigurations()
        {
            // With no parameters, the log call gets empty name and value arrays rather than the
            // short overload the create-default methods use.
            using (var log=ServiceLogger.DeferredLogCall ("Saint","GetSaintConfigurations",new string[0],new object[0]))
            {
            try
            {
                var sender = (object)null;
                // Unlike the create-default methods, this one sets empty ArgumentTypes and
                // Arguments arrays, so handlers here see zero-length arrays.
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   },
                    Arguments =new object[]{   },
                    ReturnType =typeof(ZenreTix.CRM.Services.SaintConfiguration[])
                };

        SoEventManager.SendEvent ("BeforeGetSaintConfigurations",false ,ref sender, ref eventArgs);
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.SaintConfigurationImplementation.GetSaintConfigurations ();


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterGetSaintConfigurations",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.SaintConfiguration[])eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterGetSaintConfigurationsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.GetSaintConfigurations failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Looks up status monitors by id and type through
        /// StatusMonitorImplementation.GetStatusMonitors. Both values travel through the event
        /// arguments, so Before handlers can change them.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitor[] GetStatusMonitors(int id, string type)
        {
            // The names and values arrays are parallel: "id" pairs with id and "type" with type.
            // Adding a parameter means extending both arrays at the same position.
            using (var log=ServiceLogger.DeferredLogCall ("Saint","GetStatusMonitors",new []{"id","type"},new object[]{id,type}))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.Int32)   ,  typeof(System.String)   },
                    Arguments =new object[]{   id  ,  type   },
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitor[])
                };

        SoEventManager.SendEvent ("BeforeGetStatusMonitors",false ,ref sender, ref eventArgs);
        // Arguments[0] is unboxed to int and Arguments[1] is cast to string. If a Before handler
        // puts null or another type in slot 0, the unboxing throws, while a null in slot 1 passes
        // through as a null type.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.GetStatusMonitors ((System.Int32)((object[])eventArgs.Arguments )[0],  (System.String)((object[])eventArgs.Arguments )[1]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterGetStatusMonitors",false , ref sender, ref eventArgs);
                // Cast back to the array type after the After handlers run; a handler that sets
                // ReturnValue to null gives the caller a null array.
                return_value = (ZenreTix.CRM.Services.StatusMonitor[])eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterGetStatusMonitorsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.GetStatusMonitors failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Fetches one StatusMonitor by id from StatusMonitorImplementation.GetStatusMonitor; event
        /// handlers can change both the id and the result.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitor GetStatusMonitor(int id)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","GetStatusMonitor",new []{"id"},new object[]{id}))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.Int32)   },
                    Arguments =new object[]{   id   },
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitor)
                };

        SoEventManager.SendEvent ("BeforeGetStatusMonitor",false ,ref sender, ref eventArgs);
        // The id is unboxed from Arguments[0], so a Before handler must leave an int there.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.GetStatusMonitor ((System.Int32)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterGetStatusMonitor",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.StatusMonitor)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterGetStatusMonitorAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.GetStatusMonitor failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Starts regeneration of the status monitors through
        /// StatusMonitorImplementation.RegenerateStatusMonitors and returns the BatchTaskInfo it
        /// gives back. runAsBatch is handed on unchanged unless a Before handler replaces it.
        /// </summary>
        public ZenreTix.CRM.Services.BatchTaskInfo RegenerateStatusMonitors(bool runAsBatch)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","RegenerateStatusMonitors",new []{"runAsBatch"},new object[]{runAsBatch}))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.Boolean)   },
                    Arguments =new object[]{   runAsBatch   },
                    ReturnType =typeof(ZenreTix.CRM.Services.BatchTaskInfo)
                };

        SoEventManager.SendEvent ("BeforeRegenerateStatusMonitors",false ,ref sender, ref eventArgs);
        // The flag is unboxed from Arguments[0] as a bool, so a non-bool placed there by a handler
        // makes the call throw.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.RegenerateStatusMonitors ((System.Boolean)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterRegenerateStatusMonitors",false , ref sender, ref eventArgs);
                // Whatever After handlers leave in ReturnValue is returned as the BatchTaskInfo.
                // An object of another type makes the cast fail and the call throw.
                return_value = (ZenreTix.CRM.Services.BatchTaskInfo)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterRegenerateStatusMonitorsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.RegenerateStatusMonitors failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Passes a type and an array of item ids to
        /// StatusMonitorImplementation.SetRankOnStatusMonitors. As a void call, it has no result to
        /// log or substitute.
        /// </summary>
        public void SetRankOnStatusMonitors(string type, int[] itemsIds)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","SetRankOnStatusMonitors",new []{"type","itemsIds"},new object[]{type,itemsIds}))
            {
            try
            {
                var sender = (object)null;
                // ReturnType is typeof(void) and ReturnValue is never set, so After handlers here
                // can only observe the arguments.
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.String)   ,  typeof(System.Int32[])   },
                    Arguments =new object[]{   type  ,  itemsIds   },
                    ReturnType =typeof(void)
                };

        SoEventManager.SendEvent ("BeforeSetRankOnStatusMonitors",false ,ref sender, ref eventArgs);
// Both values are read from Arguments after the Before handlers ran. The int[] is passed on by
// reference, so any change the business logic makes to its elements is visible to After handlers
// through the event arguments.
global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.SetRankOnStatusMonitors ((System.String)((object[])eventArgs.Arguments )[0],  (System.Int32[])((object[])eventArgs.Arguments )[1]);


                // Both After events are raised back to back, with no log.SetReturnValue between
                // them, because there is no return value.
                SoEventManager.SendEvent ("AfterSetRankOnStatusMonitors",false , ref sender, ref eventArgs);
                SoEventManager.SendEvent ("AfterSetRankOnStatusMonitorsAsync", true , ref sender, ref eventArgs);
                return;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.SetRankOnStatusMonitors failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Regenerates one status monitor through
        /// StatusMonitorImplementation.RegenerateStatusMonitor. Unlike RegenerateStatusMonitors, it
        /// returns nothing, so no BatchTaskInfo reaches the caller.
        /// </summary>
        public void RegenerateStatusMonitor(int statusMonitorId)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","RegenerateStatusMonitor",new []{"statusMonitorId"},new object[]{statusMonitorId}))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.Int32)   },
                    Arguments =new object[]{   statusMonitorId   },
                    ReturnType =typeof(void)
                };

        SoEventManager.SendEvent ("BeforeRegenerateStatusMonitor",false ,ref sender, ref eventArgs);
// The id is unboxed from Arguments[0]. A Before handler that stores a non-int there makes this
// throw, and that failure is wrapped like any other.
global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.RegenerateStatusMonitor ((System.Int32)((object[])eventArgs.Arguments )[0]);


                // With no result, the After events carry only the arguments and the sender.
                SoEventManager.SendEvent ("AfterRegenerateStatusMonitor",false , ref sender, ref eventArgs);
                SoEventManager.SendEvent ("AfterRegenerateStatusMonitorAsync", true , ref sender, ref eventArgs);
                return;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.RegenerateStatusMonitor failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Regenerates counters through StatusMonitorImplementation.RegenerateCounters, with the
        /// same shape as RegenerateStatusMonitors: one bool in, a BatchTaskInfo out.
        /// </summary>
        public ZenreTix.CRM.Services.BatchTaskInfo RegenerateCounters(bool runAsBatch)
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","RegenerateCounters",new []{"runAsBatch"},new object[]{runAsBatch}))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   typeof(System.Boolean)   },
                    Arguments =new object[]{   runAsBatch   },
                    ReturnType =typeof(ZenreTix.CRM.Services.BatchTaskInfo)
                };

        SoEventManager.SendEvent ("BeforeRegenerateCounters",false ,ref sender, ref eventArgs);
        // runAsBatch comes from Arguments[0], so the value used is the one left by the Before
        // handlers.
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorImplementation.RegenerateCounters ((System.Boolean)((object[])eventArgs.Arguments )[0]);


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterRegenerateCounters",false , ref sender, ref eventArgs);
                return_value = (ZenreTix.CRM.Services.BatchTaskInfo)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterRegenerateCountersAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                throw new SoException("Service call Saint.RegenerateCounters failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

        /// <summary>
        /// Reads the stored StatusMonitorPeriods through
        /// StatusMonitorPeriodsImplementation.GetStatusMonitorPeriods, whereas
        /// CreateDefaultStatusMonitorPeriods builds a new default.
        /// </summary>
        public ZenreTix.CRM.Services.StatusMonitorPeriods GetStatusMonitorPeriods()
        {
            using (var log=ServiceLogger.DeferredLogCall ("Saint","GetStatusMonitorPeriods",new string[0],new object[0]))
            {
            try
            {
                var sender = (object)null;
                var eventArgs = new SendEventArguments
                {
                    ArgumentTypes =new Type[]{   },
                    Arguments =new object[]{   },
                    ReturnType =typeof(ZenreTix.CRM.Services.StatusMonitorPeriods)
                };

        SoEventManager.SendEvent ("BeforeGetStatusMonitorPeriods",false ,ref sender, ref eventArgs);
        var return_value = global::ZenreTix.CRM.Services.Implementation.BL.StatusMonitorPeriodsImplementation.GetStatusMonitorPeriods ();


                eventArgs.ReturnValue = return_value;
                SoEventManager.SendEvent ("AfterGetStatusMonitorPeriods",false , ref sender, ref eventArgs);
                // After handlers can replace the periods object returned here, and the cast
                // requires the replacement to be a StatusMonitorPeriods or null.
                return_value = (ZenreTix.CRM.Services.StatusMonitorPeriods)eventArgs.ReturnValue;

            	log.SetReturnValue (return_value );
                SoEventManager.SendEvent ("AfterGetStatusMonitorPeriodsAsync", true , ref sender, ref eventArgs);
                return return_value;
            }
            catch (Exception e)
            {
                // The message names the Saint service and this operation, so the SoException alone
                // shows which operation failed. The details are in the appended crash information
                // and the inner exception.
                throw new SoException("Service call Saint.GetStatusMonitorPeriods failed with exception" 
                    + Environment.NewLine + log.GetCrashInformation(),e,default(bool?));
            }
            
}

        }

    }
}
