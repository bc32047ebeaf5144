/*
 * Runs the Pocket agent calls as a local agent: fetching startup data, registering devices and
 * reading registered devices, setting and reading push notification tags, sending push
 * notifications, running the appointment alarm broker, and marking notification events as handled.
 * Each method forwards to one static method on BL.PocketStartupDataImplementation inside the same
 * wrapper: a deferred log context, a Before event, the business call with arguments read back from
 * the event arguments, an After event and an Async event. Methods that return data store the
 * result in the event arguments before the After event, read it back afterwards and record it in
 * the log context. The class keeps no fields, and any exception is rethrown as an SoException with
 * the context's crash information.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using BL = ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Events;
using System;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// The agent for the pocket 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IPocketAgent))]
    public class PocketAgentLocal : IPocketAgent, IAgent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PocketAgentLocal()
        {
        }

        /// <summary>
        /// Gets the Startup data for Pocket. Result contains updated records for agenda, last active appointments, floatingtexts, 
        /// textnotes, notes, shortcuts, contact/person address book and relevant updated tables.
        /// </summary>
        /// <param name="tables">The tables.</param>
        /// <param name="currentClientTime">Current client time.</param>
        public PocketStartupData GetPocketStartupData(String[] tables, DateTime currentClientTime)
        {
            // The tables array is logged as the array object and currentClientTime as a boxed
            // DateTime, in signature order.
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "GetPocketStartupData", new[] {"tables", "currentClientTime"}, new object [] {tables, currentClientTime}))
            {
                try
                {
                    Object returnValue = null;
                    // DateTime is a value type, so it is boxed into Arguments here and must come
                    // back out with an exact DateTime unbox below.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(String[]), typeof(DateTime) }, Arguments = new Object[] { tables, currentClientTime }, ReturnType = typeof(PocketStartupData) };
                    SoEventManager.SendEvent("BeforeGetPocketStartupData", false, ref returnValue, ref eventArgs);
                    // Both values are read back from eventArgs.Arguments: a Before handler may
                    // replace the table list or the client time. A null at index 1 throws on
                    // unboxing, and a null tables array passes its cast unchanged.
                    PocketStartupData returnObject = BL.PocketStartupDataImplementation.GetPocketStartupData((String[])((Object[])eventArgs.Arguments)[0], (DateTime)((Object[])eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = returnObject;
                    // After handlers see the startup data through ReturnValue and can substitute
                    // their own object.
                    SoEventManager.SendEvent("AfterGetPocketStartupData", false, ref returnValue, ref eventArgs);
                    // The caller receives what ReturnValue holds now, including null if a handler
                    // cleared it.
                    returnObject = (PocketStartupData)eventArgs.ReturnValue;
                    // Logged after the After event, so the log shows the startup data actually
                    // returned.
                    callContext.SetReturnValue(returnObject);
                    // Sent with true, the only such event here; an exception from it still loses
                    // the result and goes to the catch.
                    SoEventManager.SendEvent("AfterGetPocketStartupDataAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    // Failures from the two-argument cast, the business call or any handler all
                    // arrive here and are wrapped with the original as inner exception.
                    throw new SoException("Service call Pocket.GetPocketStartupData failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Registers the device for push notification.
        /// </summary>
        /// <param name="deviceInfo">The device information.</param>
        public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "RegisterDeviceForPushNotification", new[] {"deviceInfo"}, new object [] {deviceInfo}))
            {
                try
                {
                    Object returnValue = null;
                    // ReturnType is void and no ReturnValue is ever assigned, so handlers of the
                    // After events have only the arguments to look at.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(PocketDeviceInfo) }, Arguments = new Object[] { deviceInfo }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeRegisterDeviceForPushNotification", false, ref returnValue, ref eventArgs);
                    // The device info object is forwarded as found at index 0; a null there passes
                    // the reference cast and reaches the business layer.
                    BL.PocketStartupDataImplementation.RegisterDeviceForPushNotification((PocketDeviceInfo)((Object[])eventArgs.Arguments)[0]);
                    // The After events are raised only when registration returned without
                    // throwing; an exception skips both and goes to the catch.
                    SoEventManager.SendEvent("AfterRegisterDeviceForPushNotification", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterRegisterDeviceForPushNotificationAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    // The message names Pocket.RegisterDeviceForPushNotification, so crash text
                    // identifies this call among the Pocket methods.
                    throw new SoException("Service call Pocket.RegisterDeviceForPushNotification failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Gets the registered devices.
        /// </summary>
        /// <param name="associateId">The Associate Id.</param>
        /// <returns>PocketDeviceInfo[].</returns>
        public PocketDeviceInfo[] GetRegisteredDevices(Int32 associateId)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "GetRegisteredDevices", new[] {"associateId"}, new object [] {associateId}))
            {
                try
                {
                    Object returnValue = null;
                    // associateId is boxed here, and the result type handlers are told about is an
                    // array of PocketDeviceInfo.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32) }, Arguments = new Object[] { associateId }, ReturnType = typeof(PocketDeviceInfo[]) };
                    SoEventManager.SendEvent("BeforeGetRegisteredDevices", false, ref returnValue, ref eventArgs);
                    // Index 0 must still hold a boxed Int32 after the Before event; null or
                    // another numeric type throws while unboxing.
                    PocketDeviceInfo[] returnObject = BL.PocketStartupDataImplementation.GetRegisteredDevices((Int32)((Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetRegisteredDevices", false, ref returnValue, ref eventArgs);
                    // A null device list left by an After handler is returned as null rather than
                    // as an empty array.
                    returnObject = (PocketDeviceInfo[])eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    // Raised after the result is logged but before the return, so a failure here
                    // is reported as a failed GetRegisteredDevices call.
                    SoEventManager.SendEvent("AfterGetRegisteredDevicesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.GetRegisteredDevices failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Sets the push notification tags for device.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier.</param>
        /// <param name="tags">The tags to be associated with the device.</param>
        public void SetPushNotificationTagsForDevice(String deviceIdentifier, String tags)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "SetPushNotificationTagsForDevice", new[] {"deviceIdentifier", "tags"}, new object [] {deviceIdentifier, tags}))
            {
                try
                {
                    Object returnValue = null;
                    // Both parameters are strings, so only position tells them apart: index 0 is
                    // the device identifier and index 1 the tags. A handler that swapped them
                    // would still pass both casts.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(String), typeof(String) }, Arguments = new Object[] { deviceIdentifier, tags }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeSetPushNotificationTagsForDevice", false, ref returnValue, ref eventArgs);
                    // Either string may be null after the Before event; the reference casts accept
                    // null and pass it through.
                    BL.PocketStartupDataImplementation.SetPushNotificationTagsForDevice((String)((Object[])eventArgs.Arguments)[0], (String)((Object[])eventArgs.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetPushNotificationTagsForDevice", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetPushNotificationTagsForDeviceAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.SetPushNotificationTagsForDevice failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Sets the push notification tags for user.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="tags">The tags to be associated with the user.</param>
        public void SetPushNotificationTagsForUser(Int32 associateId, String tags)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "SetPushNotificationTagsForUser", new[] {"associateId", "tags"}, new object [] {associateId, tags}))
            {
                try
                {
                    Object returnValue = null;
                    // Mixed types: index 0 must stay a boxed Int32 for the unbox below, while
                    // index 1 is a string reference.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32), typeof(String) }, Arguments = new Object[] { associateId, tags }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeSetPushNotificationTagsForUser", false, ref returnValue, ref eventArgs);
                    // The associate id is unboxed and the tags cast in the same expression; a
                    // failure in either is wrapped as SoException by the catch.
                    BL.PocketStartupDataImplementation.SetPushNotificationTagsForUser((Int32)((Object[])eventArgs.Arguments)[0], (String)((Object[])eventArgs.Arguments)[1]);
                    SoEventManager.SendEvent("AfterSetPushNotificationTagsForUser", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetPushNotificationTagsForUserAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.SetPushNotificationTagsForUser failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Gets the push notification tags for device.
        /// </summary>
        /// <param name="deviceIdentifier">The device identifier.</param>
        /// <returns>Tags for a device</returns>
        public String GetPushNotificationTagsForDevice(String deviceIdentifier)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "GetPushNotificationTagsForDevice", new[] {"deviceIdentifier"}, new object [] {deviceIdentifier}))
            {
                try
                {
                    Object returnValue = null;
                    // ReturnType is String, so handlers of the After event are told to expect a
                    // string result.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(String) }, Arguments = new Object[] { deviceIdentifier }, ReturnType = typeof(String) };
                    SoEventManager.SendEvent("BeforeGetPushNotificationTagsForDevice", false, ref returnValue, ref eventArgs);
                    // The identifier looked up is the one at index 0 after Before handlers ran.
                    string returnObject = BL.PocketStartupDataImplementation.GetPushNotificationTagsForDevice((String)((Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetPushNotificationTagsForDevice", false, ref returnValue, ref eventArgs);
                    // Casting ReturnValue to String accepts null, so a missing tag string is
                    // returned as null; any non-string value throws InvalidCastException instead.
                    returnObject = (String)eventArgs.ReturnValue;
                    // The tags string actually returned is what gets recorded in the log context.
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterGetPushNotificationTagsForDeviceAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.GetPushNotificationTagsForDevice failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Sends the push notification.
        /// </summary>
        /// <param name="associateIds">The associate ids.</param>
        /// <param name="message">The message.</param>
        public void SendPushNotification(Int32[] associateIds, PocketNotificationMessage message)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "SendPushNotification", new[] {"associateIds", "message"}, new object [] {associateIds, message}))
            {
                try
                {
                    Object returnValue = null;
                    // The associate id array and the message are stored as references in the event
                    // arguments, not copied here.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32[]), typeof(PocketNotificationMessage) }, Arguments = new Object[] { associateIds, message }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeSendPushNotification", false, ref returnValue, ref eventArgs);
                    // An empty or null associate id array and a null message all pass these
                    // reference casts and reach the business layer unchanged.
                    BL.PocketStartupDataImplementation.SendPushNotification((Int32[])((Object[])eventArgs.Arguments)[0], (PocketNotificationMessage)((Object[])eventArgs.Arguments)[1]);
                    // As with the other void calls, neither After event carries a result.
                    SoEventManager.SendEvent("AfterSendPushNotification", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterSendPushNotificationAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.SendPushNotification failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        #region RunAppointmentAlarmBroker

        /// <summary>
        /// Runs the appointment alarm broker.
        /// </summary>
        public void RunAppointmentAlarmBroker()
        {
            // Takes no parameters, so empty name and value arrays are logged.
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "RunAppointmentAlarmBroker", new string[] {}, new object[] {}))
            {
                try
                {
                    Object returnValue = null;
                    // No arguments and a void return type: handlers of these events can only
                    // observe that the broker run happened.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] {  }, Arguments = new Object[] {  }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeRunAppointmentAlarmBroker", false, ref returnValue, ref eventArgs);
                    // Called with nothing taken from eventArgs, so Before handlers cannot change
                    // what this call receives.
                    BL.PocketStartupDataImplementation.RunAppointmentAlarmBroker();
                    SoEventManager.SendEvent("AfterRunAppointmentAlarmBroker", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterRunAppointmentAlarmBrokerAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    // Any exception from the broker run is rethrown as SoException naming
                    // Pocket.RunAppointmentAlarmBroker.
                    throw new SoException("Service call Pocket.RunAppointmentAlarmBroker failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        #endregion RunAppointmentAlarmBroker

        #region Notifications

        /// <summary>
        /// Notifies the user of new notification event
        /// </summary>
        /// <param name="notificationEventType">The type of event</param>
        /// <param name="id">The id of the appoinment or activity.</param>
        public void NotifyUsers(NotificationEventType notificationEventType, Int32 id)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "NotifyUsers", new[] {"notificationEventType", "id"}, new object [] {notificationEventType, id}))
            {
                try
                {
                    Object returnValue = null;
                    // Both the enum value and the id are value types, so both are boxed into
                    // Arguments.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(NotificationEventType), typeof(Int32) }, Arguments = new Object[] { notificationEventType, id }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeNotifyUsers", false, ref returnValue, ref eventArgs);
                    // Each entry must unbox to its exact type; a null left at either index by a
                    // Before handler throws before the business layer is reached.
                    BL.PocketStartupDataImplementation.NotifyUsers((NotificationEventType)((Object[])eventArgs.Arguments)[0], (Int32)((Object[])eventArgs.Arguments)[1]);
                    // Runs only after NotifyUsers returned normally.
                    SoEventManager.SendEvent("AfterNotifyUsers", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterNotifyUsersAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call Pocket.NotifyUsers failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Logs that an event has been handled
        /// </summary>
        /// <param name="notificationEventType">Type of event</param>
        /// <param name="id">The Id.</param>
        public void NotificationHandled(NotificationEventType notificationEventType, Int32 id)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "NotificationHandled", new[] {"notificationEventType", "id"}, new object [] {notificationEventType, id}))
            {
                try
                {
                    Object returnValue = null;
                    // Same argument layout as NotifyUsers: the event type at index 0 and the id at
                    // index 1.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(NotificationEventType), typeof(Int32) }, Arguments = new Object[] { notificationEventType, id }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeNotificationHandled", false, ref returnValue, ref eventArgs);
                    // The values passed on are the ones left in Arguments after the Before event,
                    // not necessarily those the caller supplied.
                    BL.PocketStartupDataImplementation.NotificationHandled((NotificationEventType)((Object[])eventArgs.Arguments)[0], (Int32)((Object[])eventArgs.Arguments)[1]);
                    SoEventManager.SendEvent("AfterNotificationHandled", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterNotificationHandledAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    // The message names Pocket.NotificationHandled, the single-event call, to keep
                    // it apart from NotificationsHandled in crash text.
                    throw new SoException("Service call Pocket.NotificationHandled failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary>
        /// Logs that multiple events has been handled
        /// </summary>
        /// <param name="notificationEvents">The notification events.</param>
        public void NotificationsHandled(NotificationEvent[] notificationEvents)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("Pocket", "NotificationsHandled", new[] {"notificationEvents"}, new object [] {notificationEvents}))
            {
                try
                {
                    Object returnValue = null;
                    // The whole NotificationEvent array is one argument, so a handler can replace
                    // the array at index 0 but not add separate arguments.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(NotificationEvent[]) }, Arguments = new Object[] { notificationEvents }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeNotificationsHandled", false, ref returnValue, ref eventArgs);
                    // An empty or null array passes this cast and is forwarded unchanged to the
                    // business layer.
                    BL.PocketStartupDataImplementation.NotificationsHandled((NotificationEvent[])((Object[])eventArgs.Arguments)[0]);
                    SoEventManager.SendEvent("AfterNotificationsHandled", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterNotificationsHandledAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    // The message uses the plural name Pocket.NotificationsHandled, which
                    // distinguishes it from the single-event call's failures.
                    throw new SoException("Service call Pocket.NotificationsHandled failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        #endregion Notifications
    }
}
