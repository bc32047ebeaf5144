/*
 * Runs phone list searches, phone lookups by department or contact, favorites and phone list
 * preferences as a local agent, with each public method wrapping one static business-layer call in
 * the same sequence. A deferred log context records the argument names and values. The arguments
 * are packed into a SendEventArguments, and a Before event is raised. The business method is then
 * called with values read back from that object, and the After and Async events are raised. The
 * class holds no fields, so calls share no state, and every failure leaves as an SoException
 * carrying the log context's crash information.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using BL = ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Exceptions;
using ZenreTix.Events;
using System;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// The agent for phone list searches, favorites and phone list preferences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IPhoneListAgent))]
    public class PhoneListAgentLocal : IPhoneListAgent, IAgent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PhoneListAgentLocal()
        {
        }

        /// <summary>
        /// Free-text search for phonenumbers contacts and associates, with default preferences
        /// </summary>
        /// <param name="searchString">General purpose search string, may include spaces or other symbols.</param>
        /// <returns>An array of Phone list items, being the results of the search</returns>
        public PhoneListItem[] Search(String searchString)
        {
            // The names array and the values array are positional: "searchString" pairs with the
            // value at index 0, so a new parameter must be added to both in the same place. The
            // catch runs inside this using block, so GetCrashInformation is called before the
            // context is disposed.
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "Search", new[] {"searchString"}, new object [] {searchString}))
            {
                try
                {
                    Object returnValue = null;
                    // Arguments must keep the business method's parameter order, because the call
                    // below reads its inputs by index from this array rather than from the
                    // method's parameters.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(String) }, Arguments = new Object[] { searchString }, ReturnType = typeof(PhoneListItem[]) };
                    // eventArgs is passed by reference, so the lines below read from whatever
                    // object it refers to after the handlers return, not necessarily the one built
                    // above.
                    SoEventManager.SendEvent("BeforeSearch", false, ref returnValue, ref eventArgs);
                    // The search string comes from Arguments[0], so a Before handler that rewrote
                    // that entry changes what is searched; a non-string there fails the cast and
                    // is wrapped by the catch.
                    PhoneListItem[] returnObject = BL.PhoneListImplementation.Search((String)((Object[])eventArgs.Arguments)[0]);
                    // Storing the result before the After event lets After handlers inspect it or
                    // put a different array in its place.
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterSearch", false, ref returnValue, ref eventArgs);
                    // The caller receives whatever ReturnValue holds after the After event; a null
                    // left there passes this cast and is returned as null.
                    returnObject = (PhoneListItem[])eventArgs.ReturnValue;
                    // Recorded between the After and Async events, so the logged result is the one
                    // After handlers may have replaced.
                    callContext.SetReturnValue(returnObject);
                    // The only event in this method sent with true; because it runs before the
                    // return, an exception from it discards the result and ends in the catch.
                    SoEventManager.SendEvent("AfterSearchAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    // Handler errors, failed casts and business-layer exceptions all end up here
                    // and are rethrown as one SoException with the original as inner exception.
                    // Its message is a fixed prefix naming PhoneList.Search, a newline and the
                    // crash information.
                    throw new SoException("Service call PhoneList.Search failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Free-text search for phonenumbers contacts and associates
        /// </summary>
        /// <param name="searchString">General purpose search string, may include spaces or other symbols.</param>
        /// <param name="preferences">Preferences controlling search. Who to search among, what to search in, maximum number of items to find etc.</param>
        /// <returns>An array of Phone list items, being the results of the search</returns>
        public PhoneListItem[] SearchWithPreferences(String searchString, PhoneListPreferences preferences)
        {
            // Two parameters are logged, so each array holds two entries in signature order: the
            // string first, the preferences second.
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "SearchWithPreferences", new[] {"searchString", "preferences"}, new object [] {searchString, preferences}))
            {
                try
                {
                    Object returnValue = null;
                    // Index 0 holds the search string and index 1 the preferences, the same
                    // positions the business call reads below.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(String), typeof(PhoneListPreferences) }, Arguments = new Object[] { searchString, preferences }, ReturnType = typeof(PhoneListItem[]) };
                    SoEventManager.SendEvent("BeforeSearchWithPreferences", false, ref returnValue, ref eventArgs);
                    // Either argument may have been swapped by a Before handler; a null
                    // preferences entry passes the reference cast and reaches the business layer
                    // unchanged.
                    PhoneListItem[] returnObject = BL.PhoneListImplementation.SearchWithPreferences((String)((Object[])eventArgs.Arguments)[0], (PhoneListPreferences)((Object[])eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterSearchWithPreferences", false, ref returnValue, ref eventArgs);
                    // Read back after After handlers run, so a handler can filter or replace the
                    // search result before it is logged and returned.
                    returnObject = (PhoneListItem[])eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterSearchWithPreferencesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    // The message names PhoneList.SearchWithPreferences, which tells this
                    // wrapper's failures apart from plain Search in the crash text.
                    throw new SoException("Service call PhoneList.SearchWithPreferences failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Gets the phone numbers for a department
        /// </summary>
        /// <param name="departmentId">The Department identifier</param>
        /// <returns>All the departments phone numbers in list</returns>
        public PhoneListItem[] GetDepartmentPhones(Int32 departmentId)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "GetDepartmentPhones", new[] {"departmentId"}, new object [] {departmentId}))
            {
                try
                {
                    Object returnValue = null;
                    // departmentId is boxed into the object array here; the call below must unbox
                    // it with an exact Int32 cast.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32) }, Arguments = new Object[] { departmentId }, ReturnType = typeof(PhoneListItem[]) };
                    SoEventManager.SendEvent("BeforeGetDepartmentPhones", false, ref returnValue, ref eventArgs);
                    // Unboxing needs a boxed Int32 at index 0: if a Before handler left null
                    // there, a NullReferenceException is thrown, and another numeric type such as
                    // a boxed long throws InvalidCastException; both are wrapped by the catch.
                    PhoneListItem[] returnObject = BL.PhoneListImplementation.GetDepartmentPhones((Int32)((Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetDepartmentPhones", false, ref returnValue, ref eventArgs);
                    // An array reference cast, so null is accepted and returned as is.
                    returnObject = (PhoneListItem[])eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterGetDepartmentPhonesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call PhoneList.GetDepartmentPhones failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Gets the phone numbers for the favorites list.
        /// </summary>
        /// <returns>The associates phone numbers for the favorite list</returns>
        public PhoneListItem[] GetFavoritesPhones()
        {
            // With no parameters, empty name and value arrays are logged, so the log entry carries
            // only the service and method names.
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "GetFavoritesPhones", new string[] {}, new object [] {}))
            {
                try
                {
                    Object returnValue = null;
                    // Arguments is empty, so handlers have no inputs to rewrite, and the business
                    // call below takes nothing from eventArgs.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] {  }, Arguments = new Object[] {  }, ReturnType = typeof(PhoneListItem[]) };
                    SoEventManager.SendEvent("BeforeGetFavoritesPhones", false, ref returnValue, ref eventArgs);
                    // Called with no arguments, so the result can depend only on state held
                    // outside this class.
                    PhoneListItem[] returnObject = BL.PhoneListImplementation.GetFavoritesPhones();
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetFavoritesPhones", false, ref returnValue, ref eventArgs);
                    returnObject = (PhoneListItem[])eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterGetFavoritesPhonesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call PhoneList.GetFavoritesPhones failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Gets the phone numbers for a contact
        /// </summary>
        /// <param name="contactId">The contacts identifier</param>
        /// <returns>All the phone numbers for the contact in list</returns>
        public PhoneListItem[] GetContactPhones(Int32 contactId)
        {
            // contactId is logged as a boxed integer under the name "contactId".
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "GetContactPhones", new[] {"contactId"}, new object [] {contactId}))
            {
                try
                {
                    Object returnValue = null;
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32) }, Arguments = new Object[] { contactId }, ReturnType = typeof(PhoneListItem[]) };
                    SoEventManager.SendEvent("BeforeGetContactPhones", false, ref returnValue, ref eventArgs);
                    // As with the department lookup, index 0 must still hold a boxed Int32 after
                    // the Before event or unboxing throws inside the try.
                    PhoneListItem[] returnObject = BL.PhoneListImplementation.GetContactPhones((Int32)((Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetContactPhones", false, ref returnValue, ref eventArgs);
                    returnObject = (PhoneListItem[])eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterGetContactPhonesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call PhoneList.GetContactPhones failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Add a contact to the phone favorites list
        /// </summary>
        /// <param name="contactId">The contact identifier</param>
        /// <returns>The number of bindings that were created for the contact in the favorite list</returns>
        public Int32 AddToFavorites(Int32 contactId)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "AddToFavorites", new[] {"contactId"}, new object [] {contactId}))
            {
                try
                {
                    Object returnValue = null;
                    // ReturnType is Int32 here, unlike the array-returning calls, so handlers are
                    // told to expect a value type.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(Int32) }, Arguments = new Object[] { contactId }, ReturnType = typeof(Int32) };
                    SoEventManager.SendEvent("BeforeAddToFavorites", false, ref returnValue, ref eventArgs);
                    // The integer result is boxed when stored in ReturnValue on the next line.
                    int returnObject = BL.PhoneListImplementation.AddToFavorites((Int32)((Object[])eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterAddToFavorites", false, ref returnValue, ref eventArgs);
                    // Unboxing requires After handlers to leave a boxed Int32 in ReturnValue; null
                    // or another type throws and becomes an SoException, so this method cannot
                    // return a missing result the way the array methods can return null.
                    returnObject = (Int32)eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterAddToFavoritesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call PhoneList.AddToFavorites failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Retrieve the users preferences for the phonelist agent.
        /// </summary>
        /// <returns>The Phonelist preferences for the user</returns>
        public PhoneListPreferences GetPreferences()
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "GetPreferences", new string[] {}, new object[] {}))
            {
                try
                {
                    Object returnValue = null;
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] {  }, Arguments = new Object[] {  }, ReturnType = typeof(PhoneListPreferences) };
                    SoEventManager.SendEvent("BeforeGetPreferences", false, ref returnValue, ref eventArgs);
                    // The preferences come from BL.PhoneListPreferencesImplementation, not the
                    // phone list implementation used by the lookup methods.
                    PhoneListPreferences returnObject = BL.PhoneListPreferencesImplementation.GetPreferences();
                    eventArgs.ReturnValue = returnObject;
                    SoEventManager.SendEvent("AfterGetPreferences", false, ref returnValue, ref eventArgs);
                    // A null left in ReturnValue by an After handler is returned as null
                    // preferences.
                    returnObject = (PhoneListPreferences)eventArgs.ReturnValue;
                    callContext.SetReturnValue(returnObject);
                    SoEventManager.SendEvent("AfterGetPreferencesAsync", true, ref returnValue, ref eventArgs);
                    return returnObject;
                }
                catch (Exception ex)
                {
                    throw new SoException("Service call PhoneList.GetPreferences failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
        /// <summary>
        /// Sets the preferences.
        /// </summary>
        /// <param name="preferences">The preferences.</param>
        public void SetPreferences(PhoneListPreferences preferences)
        {
            using (ServiceLogContext callContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("PhoneList", "SetPreferences", new[] {"preferences"}, new object [] {preferences}))
            {
                try
                {
                    Object returnValue = null;
                    // ReturnType is typeof(void) and ReturnValue is never set, so After handlers
                    // get no result to inspect or replace.
                    SendEventArguments eventArgs = new SendEventArguments { ArgumentTypes = new Type[] { typeof(PhoneListPreferences) }, Arguments = new Object[] { preferences }, ReturnType = typeof(void) };
                    SoEventManager.SendEvent("BeforeSetPreferences", false, ref returnValue, ref eventArgs);
                    // The preferences object stored are the ones at index 0 after the Before
                    // event, which may differ from the caller's argument.
                    BL.PhoneListPreferencesImplementation.SetPreferences((PhoneListPreferences)((Object[])eventArgs.Arguments)[0]);
                    // No SetReturnValue call follows, because a void call has no result to record.
                    SoEventManager.SendEvent("AfterSetPreferences", false, ref returnValue, ref eventArgs);
                    SoEventManager.SendEvent("AfterSetPreferencesAsync", true, ref returnValue, ref eventArgs);
                    return;
                }
                catch (Exception ex)
                {
                    // Even a failure in the Async event, after the preferences were passed to the
                    // business layer, is reported as a failed SetPreferences call.
                    throw new SoException("Service call PhoneList.SetPreferences failed with exception" + Environment.NewLine + callContext.GetCrashInformation(), ex);
                }
            }
        }
    }
}
