namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.Xml.Serialization;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Exceptions;
    using ZenreTix.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IAppointmentAgent))]
    public class AppointmentAgentLocal : ZenreTix.CRM.Services.IAppointmentAgent, ZenreTix.CRM.Services.IAgent
    {
        private ZenreTix.CRM.Services.Implementation.BL.AppointmentEntityImplementation _appointmentEntityImplementation = new ZenreTix.CRM.Services.Implementation.BL.AppointmentEntityImplementation();
        
        public AppointmentAgentLocal()
        {
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntity()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefault();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity SaveAppointmentEntity(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "SaveAppointmentEntity", "AppointmentEntity", (object)appointmentEntity))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.Save((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.SaveAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void DeleteAppointmentEntity(int appointmentEntityId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Delete", "appointmentEntityId", (object)appointmentEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntityId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteAppointmentEntity", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.Delete((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAppointmentEntity", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.DeleteAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity CreateDefaultSuggestedAppointmentEntity()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SuggestedAppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SuggestedAppointmentEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.SuggestedAppointmentEntityImplementation.CreateDefault();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SuggestedAppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultSuggestedAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultSuggestedAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity SaveSuggestedAppointmentEntity(ZenreTix.CRM.Services.SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "SaveSuggestedAppointmentEntity", "SuggestedAppointmentEntity", (object)suggestedAppointmentEntity))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.SuggestedAppointmentEntity) };
                    sendEventArguments.Arguments = new Object[] { suggestedAppointmentEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SuggestedAppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SuggestedAppointmentEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.SuggestedAppointmentEntityImplementation.Save((ZenreTix.CRM.Services.SuggestedAppointmentEntity)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SuggestedAppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveSuggestedAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.SaveSuggestedAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.TaskListItem CreateDefaultTaskListItem()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TaskListItem);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultTaskListItem", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.TaskListItem returnValue = ZenreTix.CRM.Services.Implementation.BL.TaskListItemImplementation.CreateDefault();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTaskListItem", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.TaskListItem)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTaskListItemAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultTaskListItem failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.TaskListItem SaveTaskListItem(ZenreTix.CRM.Services.TaskListItem taskListItem)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "SaveTaskListItem", "TaskListItem", (object)taskListItem))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.TaskListItem) };
                    sendEventArguments.Arguments = new Object[] { taskListItem };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TaskListItem);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveTaskListItem", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.TaskListItem returnValue = ZenreTix.CRM.Services.Implementation.BL.TaskListItemImplementation.Save((ZenreTix.CRM.Services.TaskListItem)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTaskListItem", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.TaskListItem)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTaskListItemAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.SaveTaskListItem failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }

        public ZenreTix.CRM.Services.Appointment GetAppointment(int appointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointment", "appointmentId", (object)appointmentId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointment", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.GetAppointment((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointment", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointment failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.Data.AppointmentStatus ToggleAppointmentStatus(int appointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ToggleAppointmentStatus", new string[] {
                        "appointmentId"}, new Object[] {
                        appointmentId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.Data.AppointmentStatus);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleAppointmentStatus", false,ref sender, ref sendEventArguments);
                    ZenreTix.Data.AppointmentStatus returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.ToggleAppointmentStatus((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleAppointmentStatus", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.Data.AppointmentStatus)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleAppointmentStatusAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ToggleAppointmentStatus failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.Data.ActivityStatus ToggleActivity(string activityIdentifier)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ToggleActivity", new string[] {
                        "activityIdentifier"}, new Object[] {
                        activityIdentifier}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { activityIdentifier };
                    sendEventArguments.ReturnType = typeof(ZenreTix.Data.ActivityStatus);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleActivity", false,ref sender, ref sendEventArguments);
                    ZenreTix.Data.ActivityStatus returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.ToggleActivity((System.String)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActivity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.Data.ActivityStatus)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActivityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ToggleActivity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.Data.ActivityStatus ToggleActivities(string[] activityIdentifier)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ToggleActivities", new string[] {
                        "activityIdentifier"}, new Object[] {
                        activityIdentifier}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String[]) };
                    sendEventArguments.Arguments = new Object[] { activityIdentifier };
                    sendEventArguments.ReturnType = typeof(ZenreTix.Data.ActivityStatus);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleActivities", false,ref sender, ref sendEventArguments);
                    ZenreTix.Data.ActivityStatus returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.ToggleActivities((System.String[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActivities", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.Data.ActivityStatus)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleActivitiesAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ToggleActivities failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void SetActivityStatus(string[] activityIdentifier, ZenreTix.Data.ActivityStatus activityStatus)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "SetActivityStatus", new string[] {
                        "activityIdentifier",
                        "activityStatus"}, new Object[] {
                        activityIdentifier,
                        activityStatus}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String[]), typeof(ZenreTix.Data.ActivityStatus) };
                    sendEventArguments.Arguments = new Object[] { activityIdentifier, activityStatus };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetActivityStatus", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.SetActivityStatus((System.String[])((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.ActivityStatus)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActivityStatus", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetActivityStatusAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.SetActivityStatus failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public string[] ToggleAndSetActivities(string[] activityIdentifiers)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ToggleAndSetActivities", new string[] {
                        "activityIdentifiers"}, new Object[] {
                        activityIdentifiers}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String[]) };
                    sendEventArguments.Arguments = new Object[] { activityIdentifiers };
                    sendEventArguments.ReturnType = typeof(System.String[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeToggleAndSetActivities", false,ref sender, ref sendEventArguments);
                    System.String[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentImplementation.ToggleAndSetActivities((System.String[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleAndSetActivities", false,ref sender, ref sendEventArguments);
                    returnValue = (System.String[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterToggleAndSetActivitiesAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ToggleAndSetActivities failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity GetAppointmentEntity(int appointmentEntityId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentEntity", "appointmentEntityId", (object)appointmentEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntityId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.GetFromId((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByType(ZenreTix.Data.TaskType type)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultAppointmentEntityByType", new string[] {
                        "type"}, new Object[] {
                        type}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.TaskType) };
                    sendEventArguments.Arguments = new Object[] { type };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultAppointmentEntityByType", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefaultAppointmentEntityByType((ZenreTix.Data.TaskType)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityByType", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityByTypeAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultAppointmentEntityByType failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void Accept(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Accept", new string[] {
                        "appointmentId",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeAccept", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.Accept((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAccept", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.Accept failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void CreateAndAccept(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateAndAccept", new string[] {
                        "emailItemId",
                        "updateMode"}, new Object[] {
                        emailItemId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { emailItemId, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateAndAccept", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.CreateAndAccept((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAndAccept", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAndAcceptAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateAndAccept failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void AcceptWithEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "AcceptWithEmailConfirmation", new string[] {
                        "appointmentId",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeAcceptWithEmailConfirmation", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.AcceptWithEmailConfirmation((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptWithEmailConfirmation", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptWithEmailConfirmationAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.AcceptWithEmailConfirmation failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void CreateAndAcceptWithEmailConfirmation(int emailItemId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateAndAcceptWithEmailConfirmation", new string[] {
                        "emailItemId",
                        "updateMode"}, new Object[] {
                        emailItemId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { emailItemId, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateAndAcceptWithEmailConfirmation", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.CreateAndAcceptWithEmailConfirmation((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAndAcceptWithEmailConfirmation", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAndAcceptWithEmailConfirmationAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateAndAcceptWithEmailConfirmation failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void Reject(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Reject", new string[] {
                        "appointmentId",
                        "rejectReason",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        rejectReason,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, rejectReason, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeReject", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.Reject((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[2]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterReject", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRejectAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.Reject failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void RejectWithEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "RejectWithEmailConfirmation", new string[] {
                        "appointmentId",
                        "rejectReason",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        rejectReason,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, rejectReason, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeRejectWithEmailConfirmation", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.RejectWithEmailConfirmation((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[2]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRejectWithEmailConfirmation", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRejectWithEmailConfirmationAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.RejectWithEmailConfirmation failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void DeclineInvitationFromEmailItem(int emailItemId, string rejectReason)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "DeclineInvitationFromEmailItem", new string[] {
                        "emailItemId",
                        "rejectReason"}, new Object[] {
                        emailItemId,
                        rejectReason}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { emailItemId, rejectReason };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeclineInvitationFromEmailItem", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.DeclineInvitationFromEmailItem((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeclineInvitationFromEmailItem", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeclineInvitationFromEmailItemAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.DeclineInvitationFromEmailItem failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public string GetOrganizerName(int motherAppointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetOrganizerName", new string[] {
                        "motherAppointmentId"}, new Object[] {
                        motherAppointmentId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { motherAppointmentId };
                    sendEventArguments.ReturnType = typeof(System.String);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetOrganizerName", false,ref sender, ref sendEventArguments);
                    System.String returnValue = _appointmentEntityImplementation.GetOrganizerName((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOrganizerName", false,ref sender, ref sendEventArguments);
                    returnValue = (System.String)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetOrganizerNameAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetOrganizerName failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity Save(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Save", new string[] {
                        "appointmentEntity",
                        "updateMode",
                        "sendEmailToParticipants",
                        "smtpEMailConnectionInfo",
                        "imapEMailConnectionInfo"}, new Object[] {
                        appointmentEntity,
                        updateMode,
                        sendEmailToParticipants,
                        smtpEMailConnectionInfo,
                        imapEMailConnectionInfo}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity), typeof(ZenreTix.Data.RecurrenceUpdateMode), typeof(System.Boolean), typeof(ZenreTix.CRM.Services.EMailConnectionInfo), typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity, updateMode, sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSave", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.Save((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1], (System.Boolean)((object [])sendEventArguments.Arguments)[2], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[3], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSave", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.Save failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void Delete(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, bool sendEmailToParticipants, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo, ZenreTix.CRM.Services.EMailConnectionInfo imapEMailConnectionInfo)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Delete", new string[] {
                        "appointmentId",
                        "updateMode",
                        "sendEmailToParticipants",
                        "smtpEMailConnectionInfo",
                        "imapEMailConnectionInfo"}, new Object[] {
                        appointmentId,
                        updateMode,
                        sendEmailToParticipants,
                        smtpEMailConnectionInfo,
                        imapEMailConnectionInfo}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode), typeof(System.Boolean), typeof(ZenreTix.CRM.Services.EMailConnectionInfo), typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode, sendEmailToParticipants, smtpEMailConnectionInfo, imapEMailConnectionInfo };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDelete", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.Delete((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1], (System.Boolean)((object [])sendEventArguments.Arguments)[2], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[3], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[4]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDelete", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.Delete failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecurrenceInfo CalculateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CalculateDays", new string[] {
                        "appointmentEntity"}, new Object[] {
                        appointmentEntity}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RecurrenceInfo);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCalculateDays", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RecurrenceInfo returnValue = _appointmentEntityImplementation.CalculateDays((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCalculateDays", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.RecurrenceInfo)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCalculateDaysAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CalculateDays failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecurrenceDate[] ValidateDays(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, DateTime[] dates)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ValidateDays", new string[] {
                        "appointmentEntity",
                        "dates"}, new Object[] {
                        appointmentEntity,
                        dates}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity), typeof(System.DateTime[]) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity, dates };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RecurrenceDate[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateDays", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RecurrenceDate[] returnValue = _appointmentEntityImplementation.ValidateDays((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0], (System.DateTime[])((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateDays", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.RecurrenceDate[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateDaysAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ValidateDays failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrence()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultRecurrence", new string[0], new Object[0]))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[0];
                    sendEventArguments.Arguments = new Object[0];
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RecurrenceInfo);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultRecurrence", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RecurrenceInfo returnValue = _appointmentEntityImplementation.CreateDefaultRecurrence();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRecurrence", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.RecurrenceInfo)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRecurrenceAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultRecurrence failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity AssignTo(int appointmentId, ZenreTix.CRM.Services.ParticipantInfo participant, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "AssignTo", new string[] {
                        "appointmentId",
                        "participant",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        participant,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.CRM.Services.ParticipantInfo), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, participant, updateMode };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeAssignTo", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.AssignTo((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.CRM.Services.ParticipantInfo)((object [])sendEventArguments.Arguments)[1], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterAssignTo", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAssignToAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.AssignTo failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void SetSeen(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "SetSeen", new string[] {
                        "appointmentId",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSetSeen", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.SetSeen((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetSeen", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterSetSeenAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.SetSeen failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity Move(int appointmentId, DateTime newStartTime, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "Move", new string[] {
                        "appointmentId",
                        "newStartTime",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        newStartTime,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, newStartTime, updateMode };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeMove", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.Move((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterMove", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterMoveAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.Move failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity AcceptRejected(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "AcceptRejected", new string[] {
                        "appointmentId",
                        "updateMode"}, new Object[] {
                        appointmentId,
                        updateMode}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeAcceptRejected", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.AcceptRejected((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptRejected", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptRejectedAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.AcceptRejected failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RecurrenceInfo CreateDefaultRecurrenceByDate(DateTime startDate)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultRecurrenceByDate", new string[] {
                        "startDate"}, new Object[] {
                        startDate}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime) };
                    sendEventArguments.Arguments = new Object[] { startDate };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RecurrenceInfo);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultRecurrenceByDate", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RecurrenceInfo returnValue = _appointmentEntityImplementation.CreateDefaultRecurrenceByDate((System.DateTime)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRecurrenceByDate", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.RecurrenceInfo)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultRecurrenceByDateAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultRecurrenceByDate failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public int CleanUpBookingDeleted(int[] appointmentIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CleanUpBookingDeleted", new string[] {
                        "appointmentIds"}, new Object[] {
                        appointmentIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { appointmentIds };
                    sendEventArguments.ReturnType = typeof(System.Int32);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCleanUpBookingDeleted", false,ref sender, ref sendEventArguments);
                    System.Int32 returnValue = _appointmentEntityImplementation.CleanUpBookingDeleted((System.Int32[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCleanUpBookingDeleted", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Int32)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCleanUpBookingDeletedAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CleanUpBookingDeleted failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public int CleanUpRecurringBookingDeleted()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CleanUpRecurringBookingDeleted", new string[0], new Object[0]))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[0];
                    sendEventArguments.Arguments = new Object[0];
                    sendEventArguments.ReturnType = typeof(System.Int32);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCleanUpRecurringBookingDeleted", false,ref sender, ref sendEventArguments);
                    System.Int32 returnValue = _appointmentEntityImplementation.CleanUpRecurringBookingDeleted();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCleanUpRecurringBookingDeleted", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Int32)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCleanUpRecurringBookingDeletedAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CleanUpRecurringBookingDeleted failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityByTypeAndAssociate(ZenreTix.Data.TaskType type, int associateId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultAppointmentEntityByTypeAndAssociate", new string[] {
                        "type",
                        "associateId"}, new Object[] {
                        type,
                        associateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.TaskType), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { type, associateId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultAppointmentEntityByTypeAndAssociate", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefaultAppointmentEntityByTypeAndAssociate((ZenreTix.Data.TaskType)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityByTypeAndAssociate", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityByTypeAndAssociateAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultAppointmentEntityByTypeAndAssociate failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public bool[] GetCanInsertForAssociates(int[] associateIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetCanInsertForAssociates", new string[] {
                        "associateIds"}, new Object[] {
                        associateIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { associateIds };
                    sendEventArguments.ReturnType = typeof(System.Boolean[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCanInsertForAssociates", false,ref sender, ref sendEventArguments);
                    System.Boolean[] returnValue = _appointmentEntityImplementation.GetCanInsertForAssociates((System.Int32[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCanInsertForAssociates", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Boolean[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetCanInsertForAssociatesAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetCanInsertForAssociates failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public bool GetAppointmentHaveParticipantsWithEmail(int appointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentHaveParticipantsWithEmail", new string[] {
                        "appointmentId"}, new Object[] {
                        appointmentId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentId };
                    sendEventArguments.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentHaveParticipantsWithEmail", false,ref sender, ref sendEventArguments);
                    System.Boolean returnValue = _appointmentEntityImplementation.GetAppointmentHaveParticipantsWithEmail((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentHaveParticipantsWithEmail", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Boolean)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentHaveParticipantsWithEmailAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentHaveParticipantsWithEmail failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromSaleSuggestion(int suggestedAppointmentId, int saleId, bool createNow, int ownerId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultAppointmentEntityFromSaleSuggestion", new string[] {
                        "suggestedAppointmentId",
                        "saleId",
                        "createNow",
                        "ownerId"}, new Object[] {
                        suggestedAppointmentId,
                        saleId,
                        createNow,
                        ownerId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { suggestedAppointmentId, saleId, createNow, ownerId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultAppointmentEntityFromSaleSuggestion", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefaultAppointmentEntityFromSaleSuggestion((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1], (System.Boolean)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityFromSaleSuggestion", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityFromSaleSuggestionAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultAppointmentEntityFromSaleSuggestion failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SuggestedAppointment GetNextSuggestedAppointmentBySale(int saleId, int currentAppointmentId, bool skipCompleteCheck)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetNextSuggestedAppointmentBySale", new string[] {
                        "saleId",
                        "currentAppointmentId",
                        "skipCompleteCheck"}, new Object[] {
                        saleId,
                        currentAppointmentId,
                        skipCompleteCheck}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean) };
                    sendEventArguments.Arguments = new Object[] { saleId, currentAppointmentId, skipCompleteCheck };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SuggestedAppointment);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetNextSuggestedAppointmentBySale", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SuggestedAppointment returnValue = _appointmentEntityImplementation.GetNextSuggestedAppointmentBySale((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1], (System.Boolean)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextSuggestedAppointmentBySale", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SuggestedAppointment)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetNextSuggestedAppointmentBySaleAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetNextSuggestedAppointmentBySale failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultReOpenAppointment(int saleId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultReOpenAppointment", new string[] {
                        "saleId"}, new Object[] {
                        saleId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { saleId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultReOpenAppointment", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefaultReOpenAppointment((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultReOpenAppointment", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultReOpenAppointmentAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultReOpenAppointment failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateDefaultAppointmentEntityFromProjectSuggestion(int suggestedAppointmentId, int projectId, bool createNow, int ownerId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateDefaultAppointmentEntityFromProjectSuggestion", new string[] {
                        "suggestedAppointmentId",
                        "projectId",
                        "createNow",
                        "ownerId"}, new Object[] {
                        suggestedAppointmentId,
                        projectId,
                        createNow,
                        ownerId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Boolean), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { suggestedAppointmentId, projectId, createNow, ownerId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultAppointmentEntityFromProjectSuggestion", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateDefaultAppointmentEntityFromProjectSuggestion((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1], (System.Boolean)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityFromProjectSuggestion", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultAppointmentEntityFromProjectSuggestionAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateDefaultAppointmentEntityFromProjectSuggestion failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity CreateAppointmentForUID(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity, string uID)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CreateAppointmentForUID", new string[] {
                        "appointmentEntity",
                        "uID"}, new Object[] {
                        appointmentEntity,
                        uID}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity), typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity, uID };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateAppointmentForUID", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.CreateAppointmentForUID((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAppointmentForUID", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCreateAppointmentForUIDAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CreateAppointmentForUID failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.AppointmentEntity GetAppointmentFromUID(string uID)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentFromUID", new string[] {
                        "uID"}, new Object[] {
                        uID}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { uID };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentFromUID", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentEntity returnValue = _appointmentEntityImplementation.GetAppointmentFromUID((System.String)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentFromUID", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentFromUIDAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentFromUID failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public bool CanAssignToProjectMember(int projectId, int suggestedAppointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "CanAssignToProjectMember", new string[] {
                        "projectId",
                        "suggestedAppointmentId"}, new Object[] {
                        projectId,
                        suggestedAppointmentId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { projectId, suggestedAppointmentId };
                    sendEventArguments.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeCanAssignToProjectMember", false,ref sender, ref sendEventArguments);
                    System.Boolean returnValue = _appointmentEntityImplementation.CanAssignToProjectMember((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterCanAssignToProjectMember", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Boolean)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterCanAssignToProjectMemberAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.CanAssignToProjectMember failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public string GetUIDFromAppointmentId(int appointmentId, bool useMotherId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetUIDFromAppointmentId", new string[] {
                        "appointmentId",
                        "useMotherId"}, new Object[] {
                        appointmentId,
                        useMotherId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, useMotherId };
                    sendEventArguments.ReturnType = typeof(System.String);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUIDFromAppointmentId", false,ref sender, ref sendEventArguments);
                    System.String returnValue = _appointmentEntityImplementation.GetUIDFromAppointmentId((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetUIDFromAppointmentId", false,ref sender, ref sendEventArguments);
                    returnValue = (System.String)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetUIDFromAppointmentIdAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetUIDFromAppointmentId failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public bool UpdateAppointmentFromIcsResponse(string emailAddress, System.IO.Stream icsData)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "UpdateAppointmentFromIcsResponse", new string[] {
                        "emailAddress",
                        "icsData"}, new Object[] {
                        emailAddress,
                        icsData}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.String), typeof(System.IO.Stream) };
                    sendEventArguments.Arguments = new Object[] { emailAddress, icsData };
                    sendEventArguments.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateAppointmentFromIcsResponse", false,ref sender, ref sendEventArguments);
                    System.Boolean returnValue = _appointmentEntityImplementation.UpdateAppointmentFromIcsResponse((System.String)((object [])sendEventArguments.Arguments)[0], (System.IO.Stream)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateAppointmentFromIcsResponse", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Boolean)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateAppointmentFromIcsResponseAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.UpdateAppointmentFromIcsResponse failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.StringDictionary ValidateAppointmentEntity(ZenreTix.CRM.Services.AppointmentEntity appointmentEntity)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "ValidateAppointmentEntity", new string[] {
                        "appointmentEntity"}, new Object[] {
                        appointmentEntity}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity) };
                    sendEventArguments.Arguments = new Object[] { appointmentEntity };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.StringDictionary returnValue = _appointmentEntityImplementation.ValidateAppointmentEntity((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.StringDictionary)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterValidateAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.ValidateAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public bool WillSendEmail(ZenreTix.CRM.Services.AppointmentEntity appointment)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "WillSendEmail", new string[] {
                        "appointment"}, new Object[] {
                        appointment}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.AppointmentEntity) };
                    sendEventArguments.Arguments = new Object[] { appointment };
                    sendEventArguments.ReturnType = typeof(System.Boolean);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeWillSendEmail", false,ref sender, ref sendEventArguments);
                    System.Boolean returnValue = _appointmentEntityImplementation.WillSendEmail((ZenreTix.CRM.Services.AppointmentEntity)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterWillSendEmail", false,ref sender, ref sendEventArguments);
                    returnValue = (System.Boolean)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterWillSendEmailAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.WillSendEmail failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void AcceptWithSmtpEmailConfirmation(int appointmentId, ZenreTix.Data.RecurrenceUpdateMode updateMode, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "AcceptWithSmtpEmailConfirmation", new string[] {
                        "appointmentId",
                        "updateMode",
                        "smtpEMailConnectionInfo"}, new Object[] {
                        appointmentId,
                        updateMode,
                        smtpEMailConnectionInfo}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(ZenreTix.Data.RecurrenceUpdateMode), typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, updateMode, smtpEMailConnectionInfo };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeAcceptWithSmtpEmailConfirmation", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.AcceptWithSmtpEmailConfirmation((System.Int32)((object [])sendEventArguments.Arguments)[0], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[1], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[2]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptWithSmtpEmailConfirmation", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterAcceptWithSmtpEmailConfirmationAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.AcceptWithSmtpEmailConfirmation failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public void RejectWithSmtpEmailConfirmation(int appointmentId, string rejectReason, ZenreTix.Data.RecurrenceUpdateMode updateMode, ZenreTix.CRM.Services.EMailConnectionInfo smtpEMailConnectionInfo)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "RejectWithSmtpEmailConfirmation", new string[] {
                        "appointmentId",
                        "rejectReason",
                        "updateMode",
                        "smtpEMailConnectionInfo"}, new Object[] {
                        appointmentId,
                        rejectReason,
                        updateMode,
                        smtpEMailConnectionInfo}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String), typeof(ZenreTix.Data.RecurrenceUpdateMode), typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
                    sendEventArguments.Arguments = new Object[] { appointmentId, rejectReason, updateMode, smtpEMailConnectionInfo };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeRejectWithSmtpEmailConfirmation", false,ref sender, ref sendEventArguments);
                    _appointmentEntityImplementation.RejectWithSmtpEmailConfirmation((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1], (ZenreTix.Data.RecurrenceUpdateMode)((object [])sendEventArguments.Arguments)[2], (ZenreTix.CRM.Services.EMailConnectionInfo)((object [])sendEventArguments.Arguments)[3]);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRejectWithSmtpEmailConfirmation", false,ref sender, ref sendEventArguments);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRejectWithSmtpEmailConfirmationAsync", true,ref sender, ref sendEventArguments);
                    
                    return;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.RejectWithSmtpEmailConfirmation failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentList(int[] appointmentIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentList", "appointmentIds", (object)appointmentIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { appointmentIds };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentList", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetAppointmentList((System.Int32[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentList", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentListAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentList failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetMyAppointments(DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetMyAppointments", new string[] {
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetMyAppointments((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetMyAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointments(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonAppointments", new string[] {
                        "personId",
                        "includeProjectAppointments",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        personId,
                        includeProjectAppointments,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, includeProjectAppointments, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonAppointments((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetMyDiary(DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetMyDiary", new string[] {
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyDiary", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetMyDiary((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyDiary", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyDiaryAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetMyDiary failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetMyTasks(int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetMyTasks", new string[] {
                        "count"}, new Object[] {
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetMyTasks((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetMyTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonDiary(int personId, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonDiary", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonDiary", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonDiary((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonDiary", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonDiaryAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonDiary failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonTasks(int personId, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonTasks", new string[] {
                        "personId",
                        "count"}, new Object[] {
                        personId,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonTasks((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByType(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonAppointmentsByType", new string[] {
                        "personId",
                        "includeProjectAppointments",
                        "startTime",
                        "endTime",
                        "count",
                        "appointmentType"}, new Object[] {
                        personId,
                        includeProjectAppointments,
                        startTime,
                        endTime,
                        count,
                        appointmentType}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(ZenreTix.Data.AppointmentType) };
                    sendEventArguments.Arguments = new Object[] { personId, includeProjectAppointments, startTime, endTime, count, appointmentType };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonAppointmentsByType", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonAppointmentsByType((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4], (ZenreTix.Data.AppointmentType)((object [])sendEventArguments.Arguments)[5]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByType", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTypeAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonAppointmentsByType failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointments(int projectId, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectAppointments", new string[] {
                        "projectId",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        projectId,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { projectId, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectAppointments((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByType(int projectId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectAppointmentsByType", new string[] {
                        "projectId",
                        "startTime",
                        "endTime",
                        "count",
                        "appointmentType"}, new Object[] {
                        projectId,
                        startTime,
                        endTime,
                        count,
                        appointmentType}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(ZenreTix.Data.AppointmentType) };
                    sendEventArguments.Arguments = new Object[] { projectId, startTime, endTime, count, appointmentType };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectAppointmentsByType", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectAppointmentsByType((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (ZenreTix.Data.AppointmentType)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByType", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTypeAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectAppointmentsByType failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointments(int contactId, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetContactAppointments", new string[] {
                        "contactId",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        contactId,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { contactId, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetContactAppointments((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetContactAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByType(int contactId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetContactAppointmentsByType", new string[] {
                        "contactId",
                        "startTime",
                        "endTime",
                        "count",
                        "appointmentType"}, new Object[] {
                        contactId,
                        startTime,
                        endTime,
                        count,
                        appointmentType}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(ZenreTix.Data.AppointmentType) };
                    sendEventArguments.Arguments = new Object[] { contactId, startTime, endTime, count, appointmentType };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactAppointmentsByType", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetContactAppointmentsByType((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (ZenreTix.Data.AppointmentType)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByType", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTypeAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetContactAppointmentsByType failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointments(int personId, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectMemberAppointments", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMemberAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectMemberAppointments((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectMemberAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByType(int personId, DateTime startTime, DateTime endTime, int count, ZenreTix.Data.AppointmentType appointmentType)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectMemberAppointmentsByType", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count",
                        "appointmentType"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count,
                        appointmentType}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(ZenreTix.Data.AppointmentType) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count, appointmentType };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMemberAppointmentsByType", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectMemberAppointmentsByType((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (ZenreTix.Data.AppointmentType)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByType", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTypeAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectMemberAppointmentsByType failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTask(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonAppointmentsByTask", new string[] {
                        "personId",
                        "includeProjectAppointments",
                        "startTime",
                        "endTime",
                        "count",
                        "taskId"}, new Object[] {
                        personId,
                        includeProjectAppointments,
                        startTime,
                        endTime,
                        count,
                        taskId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, includeProjectAppointments, startTime, endTime, count, taskId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonAppointmentsByTask((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4], (System.Int32)((object [])sendEventArguments.Arguments)[5]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTaskAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonAppointmentsByTask failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTasks(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonAppointmentsByTasks", new string[] {
                        "personId",
                        "includeProjectAppointments",
                        "startTime",
                        "endTime",
                        "count",
                        "taskIds"}, new Object[] {
                        personId,
                        includeProjectAppointments,
                        startTime,
                        endTime,
                        count,
                        taskIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { personId, includeProjectAppointments, startTime, endTime, count, taskIds };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonAppointmentsByTasks((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4], (System.Int32[])((object [])sendEventArguments.Arguments)[5]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonAppointmentsByTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPersonAppointmentsByTaskHeading(int personId, bool includeProjectAppointments, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPersonAppointmentsByTaskHeading", new string[] {
                        "personId",
                        "includeProjectAppointments",
                        "startTime",
                        "endTime",
                        "count",
                        "taskHeadingId"}, new Object[] {
                        personId,
                        includeProjectAppointments,
                        startTime,
                        endTime,
                        count,
                        taskHeadingId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Boolean), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, includeProjectAppointments, startTime, endTime, count, taskHeadingId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPersonAppointmentsByTaskHeading((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4], (System.Int32)((object [])sendEventArguments.Arguments)[5]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonAppointmentsByTaskHeadingAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPersonAppointmentsByTaskHeading failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTask(int projectId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectAppointmentsByTask", new string[] {
                        "projectId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskId"}, new Object[] {
                        projectId,
                        startTime,
                        endTime,
                        count,
                        taskId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { projectId, startTime, endTime, count, taskId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectAppointmentsByTask((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTaskAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectAppointmentsByTask failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTasks(int projectId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectAppointmentsByTasks", new string[] {
                        "projectId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskIds"}, new Object[] {
                        projectId,
                        startTime,
                        endTime,
                        count,
                        taskIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { projectId, startTime, endTime, count, taskIds };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectAppointmentsByTasks((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32[])((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectAppointmentsByTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectAppointmentsByTaskHeading(int projectId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectAppointmentsByTaskHeading", new string[] {
                        "projectId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskHeadingId"}, new Object[] {
                        projectId,
                        startTime,
                        endTime,
                        count,
                        taskHeadingId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { projectId, startTime, endTime, count, taskHeadingId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectAppointmentsByTaskHeading((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectAppointmentsByTaskHeadingAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectAppointmentsByTaskHeading failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTask(int personId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectMemberAppointmentsByTask", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskId"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count,
                        taskId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count, taskId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMemberAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectMemberAppointmentsByTask((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTaskAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectMemberAppointmentsByTask failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTasks(int personId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectMemberAppointmentsByTasks", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskIds"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count,
                        taskIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count, taskIds };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMemberAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectMemberAppointmentsByTasks((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32[])((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectMemberAppointmentsByTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetProjectMemberAppointmentsByTaskHeading(int personId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetProjectMemberAppointmentsByTaskHeading", new string[] {
                        "personId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskHeadingId"}, new Object[] {
                        personId,
                        startTime,
                        endTime,
                        count,
                        taskHeadingId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { personId, startTime, endTime, count, taskHeadingId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectMemberAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetProjectMemberAppointmentsByTaskHeading((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectMemberAppointmentsByTaskHeadingAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetProjectMemberAppointmentsByTaskHeading failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTask(int contactId, DateTime startTime, DateTime endTime, int count, int taskId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetContactAppointmentsByTask", new string[] {
                        "contactId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskId"}, new Object[] {
                        contactId,
                        startTime,
                        endTime,
                        count,
                        taskId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { contactId, startTime, endTime, count, taskId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetContactAppointmentsByTask((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTask", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTaskAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetContactAppointmentsByTask failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTasks(int contactId, DateTime startTime, DateTime endTime, int count, int[] taskIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetContactAppointmentsByTasks", new string[] {
                        "contactId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskIds"}, new Object[] {
                        contactId,
                        startTime,
                        endTime,
                        count,
                        taskIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { contactId, startTime, endTime, count, taskIds };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetContactAppointmentsByTasks((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32[])((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTasks", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTasksAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetContactAppointmentsByTasks failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetContactAppointmentsByTaskHeading(int contactId, DateTime startTime, DateTime endTime, int count, int taskHeadingId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetContactAppointmentsByTaskHeading", new string[] {
                        "contactId",
                        "startTime",
                        "endTime",
                        "count",
                        "taskHeadingId"}, new Object[] {
                        contactId,
                        startTime,
                        endTime,
                        count,
                        taskHeadingId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { contactId, startTime, endTime, count, taskHeadingId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetContactAppointmentsByTaskHeading((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactAppointmentsByTaskHeadingAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetContactAppointmentsByTaskHeading failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment GetPublishedAppointment(int appointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPublishedAppointment", new string[] {
                        "appointmentId"}, new Object[] {
                        appointmentId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { appointmentId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedAppointment", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPublishedAppointment((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedAppointment", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedAppointmentAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPublishedAppointment failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetPublishedAppointments(int[] appointmentIds)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPublishedAppointments", new string[] {
                        "appointmentIds"}, new Object[] {
                        appointmentIds}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]) };
                    sendEventArguments.Arguments = new Object[] { appointmentIds };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPublishedAppointments((System.Int32[])((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPublishedAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }

        public ZenreTix.CRM.Services.Appointment[] GetMyPublishedAppointments()
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetMyPublishedAppointments", new string[0], new Object[0]))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[0];
                    sendEventArguments.Arguments = new Object[0];
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMyPublishedAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetMyPublishedAppointments();

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyPublishedAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMyPublishedAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetMyPublishedAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }

        public ZenreTix.CRM.Services.Appointment[] GetPublishedProjectAppointments(int projectId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetPublishedProjectAppointments", new string[] {
                        "projectId"}, new Object[] {
                        projectId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { projectId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPublishedProjectAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetPublishedProjectAppointments((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetPublishedProjectAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetPublishedProjectAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetAppointmentsByTaskHeading(int taskHeadingId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentsByTaskHeading", new string[] {
                        "taskHeadingId"}, new Object[] {
                        taskHeadingId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { taskHeadingId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetAppointmentsByTaskHeading((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentsByTaskHeading", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentsByTaskHeadingAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentsByTaskHeading failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetAssociateDiary(int associateId, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAssociateDiary", new string[] {
                        "associateId",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        associateId,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { associateId, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAssociateDiary", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetAssociateDiary((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAssociateDiary", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAssociateDiaryAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAssociateDiary failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetDiaryByGroup(int groupId, int groupType, DateTime startTime, DateTime endTime, int count)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetDiaryByGroup", new string[] {
                        "groupId",
                        "groupType",
                        "startTime",
                        "endTime",
                        "count"}, new Object[] {
                        groupId,
                        groupType,
                        startTime,
                        endTime,
                        count}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { groupId, groupType, startTime, endTime, count };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDiaryByGroup", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetDiaryByGroup((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.DateTime)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDiaryByGroup", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDiaryByGroupAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetDiaryByGroup failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment UpdateAppointment(int id, DateTime startTime, DateTime endTime, int status, int type, int associateId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "UpdateAppointment", new string[] {
                        "id",
                        "startTime",
                        "endTime",
                        "status",
                        "type",
                        "associateId"}, new Object[] {
                        id,
                        startTime,
                        endTime,
                        status,
                        type,
                        associateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { id, startTime, endTime, status, type, associateId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateAppointment", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.UpdateAppointment((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.Int32)((object [])sendEventArguments.Arguments)[4], (System.Int32)((object [])sendEventArguments.Arguments)[5]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateAppointment", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateAppointmentAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.UpdateAppointment failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.Appointment[] GetAssociatesDiary(int[] associateIds, DateTime startTime, DateTime endTime)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAssociatesDiary", new string[] {
                        "associateIds",
                        "startTime",
                        "endTime"}, new Object[] {
                        associateIds,
                        startTime,
                        endTime}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32[]), typeof(System.DateTime), typeof(System.DateTime) };
                    sendEventArguments.Arguments = new Object[] { associateIds, startTime, endTime };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAssociatesDiary", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetAssociatesDiary((System.Int32[])((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.DateTime)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAssociatesDiary", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAssociatesDiaryAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAssociatesDiary failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }

        public ZenreTix.CRM.Services.Appointment[] GetAppointmentRecords(int motherId, int recurrenceRuleId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAppointmentRecords", new string[] {
                        "motherId",
                        "recurrenceRuleId"}, new Object[] {
                        motherId,
                        recurrenceRuleId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { motherId, recurrenceRuleId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Appointment[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppointmentRecords", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.Appointment[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentListImplementation.GetAppointmentRecords((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.Int32)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentRecords", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.Appointment[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppointmentRecordsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAppointmentRecords failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }

        public ZenreTix.CRM.Services.AppointmentSyncData[] GetMySyncAppointments(DateTime startTime, DateTime endTime)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetMySyncAppointments", new string[] {
                        "startTime",
                        "endTime"}, new Object[] {
                        startTime,
                        endTime}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime) };
                    sendEventArguments.Arguments = new Object[] { startTime, endTime };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.AppointmentSyncData[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMySyncAppointments", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.AppointmentSyncData[] returnValue = ZenreTix.CRM.Services.Implementation.BL.AppointmentSyncDataImplementation.GetMySyncAppointments((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMySyncAppointments", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.AppointmentSyncData[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetMySyncAppointmentsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetMySyncAppointments failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.DayInformationListItem[] GetDayInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetDayInformationListByDatesAndAssociate", new string[] {
                        "startDate",
                        "endDate",
                        "associateId"}, new Object[] {
                        startDate,
                        endDate,
                        associateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { startDate, endDate, associateId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.DayInformationListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDayInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.DayInformationListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.DayInformationListImplementation.GetDayInformationListByDatesAndAssociate((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDayInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.DayInformationListItem[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDayInformationListByDatesAndAssociateAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetDayInformationListByDatesAndAssociate failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.ActivityInformationListItem[] GetActivityInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetActivityInformationListByDatesAndAssociate", new string[] {
                        "startDate",
                        "endDate",
                        "associateId"}, new Object[] {
                        startDate,
                        endDate,
                        associateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { startDate, endDate, associateId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ActivityInformationListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetActivityInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.ActivityInformationListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.DayInformationListImplementation.GetActivityInformationListByDatesAndAssociate((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetActivityInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.ActivityInformationListItem[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetActivityInformationListByDatesAndAssociateAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetActivityInformationListByDatesAndAssociate failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.RedLetterInformationListItem[] GetRedLetterInformationListByDatesAndAssociate(DateTime startDate, DateTime endDate, int associateId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetRedLetterInformationListByDatesAndAssociate", new string[] {
                        "startDate",
                        "endDate",
                        "associateId"}, new Object[] {
                        startDate,
                        endDate,
                        associateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.DateTime), typeof(System.DateTime), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { startDate, endDate, associateId };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RedLetterInformationListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRedLetterInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.RedLetterInformationListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.DayInformationListImplementation.GetRedLetterInformationListByDatesAndAssociate((System.DateTime)((object [])sendEventArguments.Arguments)[0], (System.DateTime)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRedLetterInformationListByDatesAndAssociate", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.RedLetterInformationListItem[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRedLetterInformationListByDatesAndAssociateAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetRedLetterInformationListByDatesAndAssociate failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.MultiAlarmData GetAlarms(bool includeInvitations, bool includeAllAppointments, int defaultAlarmLeadTimeInMinutes)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetAlarms", new string[] {
                        "includeInvitations",
                        "includeAllAppointments",
                        "defaultAlarmLeadTimeInMinutes"}, new Object[] {
                        includeInvitations,
                        includeAllAppointments,
                        defaultAlarmLeadTimeInMinutes}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Boolean), typeof(System.Boolean), typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { includeInvitations, includeAllAppointments, defaultAlarmLeadTimeInMinutes };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.MultiAlarmData);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAlarms", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.MultiAlarmData returnValue = ZenreTix.CRM.Services.Implementation.BL.MultiAlarmDataImplementation.GetAlarms((System.Boolean)((object [])sendEventArguments.Arguments)[0], (System.Boolean)((object [])sendEventArguments.Arguments)[1], (System.Int32)((object [])sendEventArguments.Arguments)[2]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAlarms", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.MultiAlarmData)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAlarmsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetAlarms failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SalesActivity GenerateLead(int associateIdForNewContact, string leadDescription, string relation, int relationId, string leadContact, string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber, string creatorsContact, string creatorsFirstname, string creatorsLastname)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GenerateLead", new string[] {
                        "associateIdForNewContact",
                        "leadDescription",
                        "relation",
                        "relationId",
                        "leadContact",
                        "leadPersonFirstname",
                        "leadPersonLastname",
                        "leadPersonEmail",
                        "leadPhoneNumber",
                        "creatorsContact",
                        "creatorsFirstname",
                        "creatorsLastname"}, new Object[] {
                        associateIdForNewContact,
                        leadDescription,
                        relation,
                        relationId,
                        leadContact,
                        leadPersonFirstname,
                        leadPersonLastname,
                        leadPersonEmail,
                        leadPhoneNumber,
                        creatorsContact,
                        creatorsFirstname,
                        creatorsLastname}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String), typeof(System.String), typeof(System.Int32), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { associateIdForNewContact, leadDescription, relation, relationId, leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber, creatorsContact, creatorsFirstname, creatorsLastname };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SalesActivity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGenerateLead", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SalesActivity returnValue = ZenreTix.CRM.Services.Implementation.BL.SalesActivityImplementation.GenerateLead((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1], (System.String)((object [])sendEventArguments.Arguments)[2], (System.Int32)((object [])sendEventArguments.Arguments)[3], (System.String)((object [])sendEventArguments.Arguments)[4], (System.String)((object [])sendEventArguments.Arguments)[5], (System.String)((object [])sendEventArguments.Arguments)[6], (System.String)((object [])sendEventArguments.Arguments)[7], (System.String)((object [])sendEventArguments.Arguments)[8], (System.String)((object [])sendEventArguments.Arguments)[9], (System.String)((object [])sendEventArguments.Arguments)[10], (System.String)((object [])sendEventArguments.Arguments)[11]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGenerateLead", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SalesActivity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGenerateLeadAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GenerateLead failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SalesActivity RequestForInfo(int associateIdForNewContact, string channel, string regarding, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "RequestForInfo", new string[] {
                        "associateIdForNewContact",
                        "channel",
                        "regarding",
                        "contactName",
                        "personFirstname",
                        "personLastname",
                        "emailAddress",
                        "phoneNumber"}, new Object[] {
                        associateIdForNewContact,
                        channel,
                        regarding,
                        contactName,
                        personFirstname,
                        personLastname,
                        emailAddress,
                        phoneNumber}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    sendEventArguments.Arguments = new Object[] { associateIdForNewContact, channel, regarding, contactName, personFirstname, personLastname, emailAddress, phoneNumber };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SalesActivity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeRequestForInfo", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SalesActivity returnValue = ZenreTix.CRM.Services.Implementation.BL.SalesActivityImplementation.RequestForInfo((System.Int32)((object [])sendEventArguments.Arguments)[0], (System.String)((object [])sendEventArguments.Arguments)[1], (System.String)((object [])sendEventArguments.Arguments)[2], (System.String)((object [])sendEventArguments.Arguments)[3], (System.String)((object [])sendEventArguments.Arguments)[4], (System.String)((object [])sendEventArguments.Arguments)[5], (System.String)((object [])sendEventArguments.Arguments)[6], (System.String)((object [])sendEventArguments.Arguments)[7]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterRequestForInfo", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SalesActivity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterRequestForInfoAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.RequestForInfo failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetSuggestedAppointment", "suggestedAppointmentId", (object)suggestedAppointmentId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { suggestedAppointmentId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSuggestedAppointment", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SuggestedAppointment returnValue = ZenreTix.CRM.Services.Implementation.BL.SuggestedAppointmentImplementation.GetSuggestedAppointment((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSuggestedAppointment", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SuggestedAppointment)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSuggestedAppointmentAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetSuggestedAppointment failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.SuggestedAppointmentEntity GetSuggestedAppointmentEntity(int suggestedAppointmentEntityId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetSuggestedAppointmentEntity", "suggestedAppointmentEntityId", (object)suggestedAppointmentEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { suggestedAppointmentEntityId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.SuggestedAppointmentEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.SuggestedAppointmentEntityImplementation.GetFromId((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSuggestedAppointmentEntity", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.SuggestedAppointmentEntity)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSuggestedAppointmentEntityAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetSuggestedAppointmentEntity failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.TaskListItem GetTaskListItem(int taskListItemId)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetTaskListItem", "taskListItemId", (object)taskListItemId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Int32) };
                    sendEventArguments.Arguments = new Object[] { taskListItemId };
                    sendEventArguments.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTaskListItem", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.TaskListItem returnValue = ZenreTix.CRM.Services.Implementation.BL.TaskListItemImplementation.GetFromId((System.Int32)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskListItem", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.TaskListItem)sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskListItemAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetTaskListItem failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
        
        public ZenreTix.CRM.Services.TaskListItem[] GetTaskListItems(bool includeDeleted)
        {
            using (ServiceLogContext serviceLogContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Appointment", "GetTaskListItems", new string[] {
                        "includeDeleted"}, new Object[] {
                        includeDeleted}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments sendEventArguments = new ZenreTix.Events.SendEventArguments();
                    sendEventArguments.ArgumentTypes = new Type[] { typeof(System.Boolean) };
                    sendEventArguments.Arguments = new Object[] { includeDeleted };
                    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.TaskListItem[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTaskListItems", false,ref sender, ref sendEventArguments);
                    ZenreTix.CRM.Services.TaskListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.TaskListItemImplementation.GetTaskListItems((System.Boolean)((object [])sendEventArguments.Arguments)[0]);

                    sendEventArguments.ReturnValue = returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskListItems", false,ref sender, ref sendEventArguments);
                    returnValue = (ZenreTix.CRM.Services.TaskListItem[])sendEventArguments.ReturnValue;
                    serviceLogContext.SetReturnValue(returnValue);

                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskListItemsAsync", true,ref sender, ref sendEventArguments);
                    
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    throw new SoException("Service call Appointment.GetTaskListItems failed with exception" + System.Environment.NewLine + serviceLogContext.GetCrashInformation(), exception);
                }
            }
        }
    }
}
