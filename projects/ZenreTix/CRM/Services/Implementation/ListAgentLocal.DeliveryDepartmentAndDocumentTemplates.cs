/*
 * Exposes list lookups for customer languages, delivery terms and types, departments and document
 * templates as calls on the List service, and passes each one to a matching static business-logic
 * class. Every method runs the same sequence. It opens a deferred log context, packs its
 * parameters into one SendEventArguments object and raises a synchronous Before event. It then
 * calls the business logic with arguments read back from that object, raises a synchronous After
 * event that may replace the result, records the result in the log context, raises an asynchronous
 * After event and returns. Any exception on that path is rethrown as an SoException carrying the
 * context's crash information.
 */
namespace ZenreTix.CRM.Services.Implementation
{
   using System;
   using ZenreTix;
   using System.IO;
   using ZenreTix.Services;
   using ZenreTix.Exceptions;

   using ZenreTix.Reflection;
   using ZenreTix.Events;
   using ZenreTix.Configuration;
   using System.ServiceModel;
   using System.CodeDom.Compiler;
   using ZenreTix.Plugins;
   
   public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent
   {
      #pragma warning disable 1998
      /// <summary>
      /// Returns customer languages for the given ids through
      /// CustomerLanguageListImplementation.GetCustomerLanguageList. A null or empty id array is
      /// passed on unchanged, so how it is handled is decided by that call and by any event
      /// handlers, not here.
      /// </summary>
      public ZenreTix.CRM.Services.CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
      {
         #pragma warning restore 1998
         // The log context is created first and disposed when the using block ends, on success or
         // failure. Because the catch sits inside the using, the context is still open when its
         // crash information is read for the wrapped exception.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetCustomerLanguageList", "customerLanguageIds", customerLanguageIds))
         {
            
            // The try covers the event handlers and the casts as well as the business call, so a
            // handler that throws is reported in the same way as a failing lookup.
            try
            {
               #pragma warning disable 219
               // sender starts as null and is passed by reference to every SendEvent call, so a
               // handler can set it and later events in this same call see the new value; the
               // method itself never reads it.
               object sender = null;
               
               // send BeforeGetCustomerLanguageList event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               // ArgumentTypes and Arguments are parallel arrays, so index 0 of each describes the
               // one id-array parameter. The business call reads its input from Arguments[0], not
               // from the parameter.
               __args.ArgumentTypes = new System.Type[] {typeof(int[])};
               __args.Arguments = new object[] {customerLanguageIds};
               __args.ReturnType = typeof(void);
               
               // Sent synchronously before the lookup. Because __args is passed by reference, a
               // handler can replace its entries or the object itself. For example, swapping
               // Arguments[0] for new int[] {7} makes the lookup run for id 7 alone. A replacement
               // that is not an int[] (null excepted) makes the cast on the next call throw, and
               // that failure surfaces as an SoException.
               SoEventManager.SendEvent("BeforeGetCustomerLanguageList", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // Reading the ids back out of __args rather than using customerLanguageIds is what
               // lets a Before handler's substitution take effect.
               ZenreTix.CRM.Services.CustomerLanguage[] __retVal = ZenreTix.CRM.Services.Implementation.BL.CustomerLanguageListImplementation.GetCustomerLanguageList((int[])__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetCustomerLanguageList event
               __args.ReturnValue = __retVal;
               
               // The synchronous After event receives the business result in ReturnValue and can
               // swap it before it is logged or returned.
               SoEventManager.SendEvent("AfterGetCustomerLanguageList", false, ref sender, ref __args);
               
               // The result is read back and cast, so a handler's replacement wins. Null passes
               // the cast, while an object of another type throws InvalidCastException inside the
               // try.
               __retVal = (ZenreTix.CRM.Services.CustomerLanguage[])__args.ReturnValue;
               
               // Logging happens after the synchronous After handlers, so the log holds the value
               // the caller actually receives, not the raw business result.
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetCustomerLanguageListAsync event
               SoEventManager.SendEvent("AfterGetCustomerLanguageListAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The asynchronous After event has already been raised with the same __args
               // instance. The local __retVal was read before that, so the reference returned here
               // is fixed by then.
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Every failure is wrapped with the service and method name plus the context's
               // crash information. The original exception is kept as the inner exception for
               // diagnosis.
               throw new SoException("Service call List.GetCustomerLanguageList failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns all customer languages through the same business class that serves the id-filtered
      /// list above. No arguments reach that call, so a Before handler cannot redirect the lookup
      /// through __args, but an After handler can still replace the array.
      /// </summary>
      public ZenreTix.CRM.Services.CustomerLanguage[] GetCustomerLanguages()
      {
         #pragma warning restore 1998
         // Empty name and value arrays are logged because the call has no parameters.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetCustomerLanguages", new string[0], new object[0]))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetCustomerLanguages event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               // Both argument arrays are empty, so a handler that indexes Arguments[0] here would
               // throw. ReturnType names the array type the caller gets back.
               __args.ArgumentTypes = new System.Type[] {};
               __args.Arguments = new object[] {};
               __args.ReturnType = typeof(ZenreTix.CRM.Services.CustomerLanguage[]);
               
               // Any exception thrown by a Before handler stops the call before the business logic
               // runs, and the catch below wraps it.
               SoEventManager.SendEvent("BeforeGetCustomerLanguages", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               ZenreTix.CRM.Services.CustomerLanguage[] __retVal = ZenreTix.CRM.Services.Implementation.BL.CustomerLanguageListImplementation.GetCustomerLanguages();
               
               #pragma warning disable 219
               // send AfterGetCustomerLanguages event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetCustomerLanguages", false, ref sender, ref __args);
               
               // An After handler may hand back a different CustomerLanguage[] or null. Anything
               // that is not a CustomerLanguage[] fails this cast and is reported as an
               // SoException.
               __retVal = (ZenreTix.CRM.Services.CustomerLanguage[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetCustomerLanguagesAsync event
               SoEventManager.SendEvent("AfterGetCustomerLanguagesAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The asynchronous After event fired above does not affect this value, because
               // __retVal was fixed before that event was raised.
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               throw new SoException("Service call List.GetCustomerLanguages failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Fetches a single delivery term by id through DeliveryTermImplementation, using the same
      /// event and logging path as the other calls in this class.
      /// </summary>
      public ZenreTix.CRM.Services.DeliveryTerm GetDeliveryTerm(int deliveryTermId)
      {
         #pragma warning restore 1998
         // This overload takes one parameter name and one value instead of the parallel arrays
         // used by the multi-parameter calls.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDeliveryTerm", "deliveryTermId", deliveryTermId))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDeliveryTerm event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // The int id is boxed into the argument array. A Before handler that replaces it
               // must supply a boxed int: storing 42L instead makes the (int) unboxing below throw
               // InvalidCastException, even though the value fits in an int.
               __args.Arguments = new object[] {deliveryTermId};
               __args.ReturnType = typeof(void);
               
               // Handlers see the id in Arguments[0] and can substitute it before the lookup runs.
               SoEventManager.SendEvent("BeforeGetDeliveryTerm", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // Unboxing Arguments[0] picks up any id that a Before handler substituted.
               ZenreTix.CRM.Services.DeliveryTerm __retVal = ZenreTix.CRM.Services.Implementation.BL.DeliveryTermImplementation.GetDeliveryTerm((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDeliveryTerm event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDeliveryTerm", false, ref sender, ref __args);
               
               // An After handler can substitute another DeliveryTerm or null, and the substituted
               // value is what gets logged and returned.
               __retVal = (ZenreTix.CRM.Services.DeliveryTerm)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDeliveryTermAsync event
               SoEventManager.SendEvent("AfterGetDeliveryTermAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The message names List.GetDeliveryTerm, so the log points to this wrapper and the
               // inner exception points to the real source.
               throw new SoException("Service call List.GetDeliveryTerm failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns every delivery term through DeliveryTermsListImplementation, which is a different
      /// class from the one used by the single-term lookup above.
      /// </summary>
      public ZenreTix.CRM.Services.DeliveryTerm[] GetDeliveryTerms()
      {
         #pragma warning restore 1998
         // The parameterless logging form is used here, matching the empty argument arrays below.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDeliveryTerms", new string[0], new object[0]))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDeliveryTerms event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {};
               __args.Arguments = new object[] {};
               // ReturnType records the DeliveryTerm[] array type that handlers can expect in
               // ReturnValue after the call.
               __args.ReturnType = typeof(ZenreTix.CRM.Services.DeliveryTerm[]);
               
               SoEventManager.SendEvent("BeforeGetDeliveryTerms", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The business call takes nothing from __args, so Before handlers can only observe
               // the call or abort it by throwing.
               ZenreTix.CRM.Services.DeliveryTerm[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DeliveryTermsListImplementation.GetDeliveryTerms();
               
               #pragma warning disable 219
               // send AfterGetDeliveryTerms event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDeliveryTerms", false, ref sender, ref __args);
               
               // Whatever array the After handlers leave in ReturnValue, null included, becomes
               // the logged and returned result.
               __retVal = (ZenreTix.CRM.Services.DeliveryTerm[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDeliveryTermsAsync event
               SoEventManager.SendEvent("AfterGetDeliveryTermsAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The inner exception keeps the original stack, while the message adds the crash
               // information gathered by the log context.
               throw new SoException("Service call List.GetDeliveryTerms failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Fetches a single delivery type by id through DeliveryTypeImplementation. The structure
      /// mirrors GetDeliveryTerm, so a change to the event sequence in one of these wrappers has to
      /// be repeated in its siblings to keep them consistent.
      /// </summary>
      public ZenreTix.CRM.Services.DeliveryType GetDeliveryType(int deliveryTypeId)
      {
         #pragma warning restore 1998
         // The method name and single parameter are recorded in the deferred log, which supplies
         // the crash information if anything below fails.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDeliveryType", "deliveryTypeId", deliveryTypeId))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDeliveryType event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // Index 0 holds the boxed deliveryTypeId; it must stay an int for the unboxing on
               // the business call to succeed.
               __args.Arguments = new object[] {deliveryTypeId};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeGetDeliveryType", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The id passed on is whatever Arguments[0] holds after the Before event, not
               // necessarily deliveryTypeId.
               ZenreTix.CRM.Services.DeliveryType __retVal = ZenreTix.CRM.Services.Implementation.BL.DeliveryTypeImplementation.GetDeliveryType((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDeliveryType event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDeliveryType", false, ref sender, ref __args);
               
               // A replaced value must be a DeliveryType or null, or this cast throws inside the
               // try.
               __retVal = (ZenreTix.CRM.Services.DeliveryType)__args.ReturnValue;
               
               // Recording the value after the After handlers keeps the log consistent with what
               // the caller receives.
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDeliveryTypeAsync event
               SoEventManager.SendEvent("AfterGetDeliveryTypeAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Wrapping here means callers see SoException regardless of whether the lookup, a
               // handler or a cast failed.
               throw new SoException("Service call List.GetDeliveryType failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Lists all delivery types through DeliveryTypeListImplementation; it has no arguments to
      /// log or substitute.
      /// </summary>
      public ZenreTix.CRM.Services.DeliveryType[] GetDeliveryTypes()
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDeliveryTypes", new string[0], new object[0]))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDeliveryTypes event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {};
               __args.Arguments = new object[] {};
               // The declared return type is the DeliveryType[] array produced by the business
               // call.
               __args.ReturnType = typeof(ZenreTix.CRM.Services.DeliveryType[]);
               
               SoEventManager.SendEvent("BeforeGetDeliveryTypes", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The same DeliveryTypeListImplementation result can be replaced by an After
               // handler before it is returned.
               ZenreTix.CRM.Services.DeliveryType[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DeliveryTypeListImplementation.GetDeliveryTypes();
               
               #pragma warning disable 219
               // send AfterGetDeliveryTypes event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDeliveryTypes", false, ref sender, ref __args);
               
               // If an After handler clears ReturnValue, the caller receives null rather than the
               // business result.
               __retVal = (ZenreTix.CRM.Services.DeliveryType[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDeliveryTypesAsync event
               SoEventManager.SendEvent("AfterGetDeliveryTypesAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The failure message identifies this call as List.GetDeliveryTypes and appends the
               // crash information.
               throw new SoException("Service call List.GetDeliveryTypes failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Fetches one department by id through DepartmentImplementation, following the same Before,
      /// business call, After and async sequence.
      /// </summary>
      public ZenreTix.CRM.Services.Department GetDepartment(int departmentId)
      {
         #pragma warning restore 1998
         // The deferred log records departmentId as passed by the caller, even if a Before handler
         // later changes the argument.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDepartment", "departmentId", departmentId))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDepartment event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // The boxed departmentId sits at index 0, matching typeof(int) at index 0 of
               // ArgumentTypes.
               __args.Arguments = new object[] {departmentId};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeGetDepartment", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The id is unboxed from Arguments[0], so a Before handler's substitution decides
               // which department is loaded.
               ZenreTix.CRM.Services.Department __retVal = ZenreTix.CRM.Services.Implementation.BL.DepartmentImplementation.GetDepartment((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDepartment event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDepartment", false, ref sender, ref __args);
               
               // After handlers can replace the Department. Any type other than Department, or
               // null, fails this cast.
               __retVal = (ZenreTix.CRM.Services.Department)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDepartmentAsync event
               SoEventManager.SendEvent("AfterGetDepartmentAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Any failure is wrapped together with the log context's crash information and
               // names List.GetDepartment.
               throw new SoException("Service call List.GetDepartment failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns departments for the given ids through DepartmentListImplementation, which also
      /// serves GetDepartments below. Null or empty arrays reach that call unchanged.
      /// </summary>
      public ZenreTix.CRM.Services.Department[] GetDepartmentList(int[] departmentIds)
      {
         #pragma warning restore 1998
         // The id array itself is handed to the logger as the single value.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDepartmentList", "departmentIds", departmentIds))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDepartmentList event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int[])};
               // The array is stored by reference. A Before handler that edits its elements in
               // place changes what the caller's own array holds, while assigning a new array to
               // Arguments[0] does not.
               __args.Arguments = new object[] {departmentIds};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeGetDepartmentList", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The cast to int[] accepts null but throws for any other replacement type.
               ZenreTix.CRM.Services.Department[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DepartmentListImplementation.GetDepartmentList((int[])__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDepartmentList event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDepartmentList", false, ref sender, ref __args);
               
               // The department array returned is the one left in ReturnValue by the synchronous
               // After handlers.
               __retVal = (ZenreTix.CRM.Services.Department[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDepartmentListAsync event
               SoEventManager.SendEvent("AfterGetDepartmentListAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The exception text names List.GetDepartmentList and carries the context's crash
               // information.
               throw new SoException("Service call List.GetDepartmentList failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns all departments through DepartmentListImplementation.GetDepartments; only After
      /// handlers can change the array through __args.
      /// </summary>
      public ZenreTix.CRM.Services.Department[] GetDepartments()
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDepartments", new string[0], new object[0]))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDepartments event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {};
               __args.Arguments = new object[] {};
               // ReturnType is the Department[] type, which an After handler's replacement must
               // match to pass the cast below.
               __args.ReturnType = typeof(ZenreTix.CRM.Services.Department[]);
               
               SoEventManager.SendEvent("BeforeGetDepartments", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // No value from __args is used, so any Before handler changes to Arguments have no
               // effect on this lookup.
               ZenreTix.CRM.Services.Department[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DepartmentListImplementation.GetDepartments();
               
               #pragma warning disable 219
               // send AfterGetDepartments event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDepartments", false, ref sender, ref __args);
               
               // Reading ReturnValue back lets a synchronous After handler filter or replace the
               // department list before logging.
               __retVal = (ZenreTix.CRM.Services.Department[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDepartmentsAsync event
               SoEventManager.SendEvent("AfterGetDepartmentsAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Failures are reported as an SoException naming List.GetDepartments, with the
               // original exception inside.
               throw new SoException("Service call List.GetDepartments failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Loads one document template by id through DocumentTemplateImplementation, a different
      /// class from the DocumentTemplateEntityImplementation used by the calls after this one.
      /// </summary>
      public ZenreTix.CRM.Services.DocumentTemplate GetDocumentTemplate(int documentTemplateId)
      {
         #pragma warning restore 1998
         // The template id is logged under the name documentTemplateId.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplate", "documentTemplateId", documentTemplateId))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplate event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // A Before handler may replace the boxed id at index 0 with another boxed int to
               // load a different template.
               __args.Arguments = new object[] {documentTemplateId};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplate", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The cast unboxes whatever int Arguments[0] holds after the Before event.
               ZenreTix.CRM.Services.DocumentTemplate __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateImplementation.GetDocumentTemplate((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplate event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplate", false, ref sender, ref __args);
               
               // The DocumentTemplate returned can be replaced, or set to null, by an After
               // handler.
               __retVal = (ZenreTix.CRM.Services.DocumentTemplate)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The wrapped exception names List.GetDocumentTemplate and includes the crash
               // information.
               throw new SoException("Service call List.GetDocumentTemplate failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Loads a document template entity by id. The business method is
      /// DocumentTemplateEntityImplementation.GetFromId, while the events and log entries use the
      /// name GetDocumentTemplateEntity; search by both when tracing this call.
      /// </summary>
      public ZenreTix.CRM.Services.DocumentTemplateEntity GetDocumentTemplateEntity(int documentTemplateEntityId)
      {
         #pragma warning restore 1998
         // Both the log and the event names refer to GetDocumentTemplateEntity, not to the
         // business method name.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateEntity", "documentTemplateEntityId", documentTemplateEntityId))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateEntity event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // The id is boxed at index 0; a replacement must remain a boxed int.
               __args.Arguments = new object[] {documentTemplateEntityId};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateEntity", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The entity comes from GetFromId with the id read back out of __args.
               ZenreTix.CRM.Services.DocumentTemplateEntity __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetFromId((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateEntity event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateEntity", false, ref sender, ref __args);
               
               // An After handler's replacement must be a DocumentTemplateEntity or null to
               // survive this cast.
               __retVal = (ZenreTix.CRM.Services.DocumentTemplateEntity)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateEntityAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateEntityAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The failure is reported under List.GetDocumentTemplateEntity, with GetFromId's
               // exception, if any, kept as the inner exception.
               throw new SoException("Service call List.GetDocumentTemplateEntity failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Passes an entity, a stream, a language code and a plugin id on to
      /// DocumentTemplateEntityImplementation.SetDocumentTemplateStream and returns the entity it
      /// produces. This wrapper neither reads nor disposes the stream, so its lifetime stays with
      /// the caller and the business call.
      /// </summary>
      public ZenreTix.CRM.Services.DocumentTemplateEntity SetDocumentTemplateStream(ZenreTix.CRM.Services.DocumentTemplateEntity documentTemplateEntity, System.IO.Stream stream, string languageCode, int pluginId)
      {
         #pragma warning restore 1998
         // The stream object itself is handed to the logger along with the other three values.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SetDocumentTemplateStream", new string[] {
                     "documentTemplateEntity",
                     "stream",
                     "languageCode",
                     "pluginId"}, new object[] {
                     documentTemplateEntity,
                     stream,
                     languageCode,
                     pluginId}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeSetDocumentTemplateStream event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               // The four types line up by index with the four values below and with the four
               // casts in the business call: 0 entity, 1 Stream, 2 string, 3 int. Reordering one
               // array without the others breaks the casts.
               __args.ArgumentTypes = new System.Type[] {typeof(ZenreTix.CRM.Services.DocumentTemplateEntity), typeof(System.IO.Stream), typeof(string), typeof(int)};
               // A Before handler can swap any of the four. For example, it can replace
               // Arguments[1] with a different Stream, or Arguments[3] with another boxed int for
               // the plugin id.
               __args.Arguments = new object[] {documentTemplateEntity, stream, languageCode, pluginId};
               // ReturnType is the DocumentTemplateEntity type that the business call hands back.
               __args.ReturnType = typeof(ZenreTix.CRM.Services.DocumentTemplateEntity);
               
               SoEventManager.SendEvent("BeforeSetDocumentTemplateStream", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // Each argument is cast from its slot. The entity, stream and string casts accept
               // null, but the plugin id must be a boxed int.
               ZenreTix.CRM.Services.DocumentTemplateEntity __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.SetDocumentTemplateStream((ZenreTix.CRM.Services.DocumentTemplateEntity)__args.Arguments[0], (System.IO.Stream)__args.Arguments[1], (string)__args.Arguments[2], (int)__args.Arguments[3]);
               
               #pragma warning disable 219
               // send AfterSetDocumentTemplateStream event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterSetDocumentTemplateStream", false, ref sender, ref __args);
               
               // The entity that is logged and returned is whatever the After handlers leave in
               // ReturnValue.
               __retVal = (ZenreTix.CRM.Services.DocumentTemplateEntity)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterSetDocumentTemplateStreamAsync event
               SoEventManager.SendEvent("AfterSetDocumentTemplateStreamAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Any failure in storing the stream, including in event handlers, surfaces as an
               // SoException naming List.SetDocumentTemplateStream.
               throw new SoException("Service call List.SetDocumentTemplateStream failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns the strings that DocumentTemplateEntityImplementation gives for the template's use
      /// in sales stages.
      /// </summary>
      public string[] GetDocumentTemplateUsedInSalesStage(int documentTemplateId)
      {
         #pragma warning restore 1998
         // The single parameter is logged through the array form of DeferredLogCall with one name
         // and one value.
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateUsedInSalesStage", new string[] {
                     "documentTemplateId"}, new object[] {
                     documentTemplateId}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateUsedInSalesStage event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               __args.Arguments = new object[] {documentTemplateId};
               // ReturnType is string[], the same type read back from ReturnValue below.
               __args.ReturnType = typeof(string[]);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateUsedInSalesStage", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The template id comes from Arguments[0] after the Before event has run.
               string[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateUsedInSalesStage((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateUsedInSalesStage event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateUsedInSalesStage", false, ref sender, ref __args);
               
               // An After handler may replace or clear the string array; anything other than a
               // string[] or null fails here.
               __retVal = (string[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateUsedInSalesStageAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateUsedInSalesStageAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The failure is reported under List.GetDocumentTemplateUsedInSalesStage.
               throw new SoException("Service call List.GetDocumentTemplateUsedInSalesStage failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Counterpart of the sales-stage query for project stages, backed by
      /// DocumentTemplateEntityImplementation.GetDocumentTemplateUsedInProjectStage.
      /// </summary>
      public string[] GetDocumentTemplateUsedInProjectStage(int documentTemplateId)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateUsedInProjectStage", new string[] {
                     "documentTemplateId"}, new object[] {
                     documentTemplateId}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateUsedInProjectStage event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // The id is boxed at index 0; handlers replacing it must keep it an int.
               __args.Arguments = new object[] {documentTemplateId};
               __args.ReturnType = typeof(string[]);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateUsedInProjectStage", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The business call receives the possibly substituted id.
               string[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateUsedInProjectStage((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateUsedInProjectStage event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateUsedInProjectStage", false, ref sender, ref __args);
               
               // After handlers determine the final string array, including a possible null.
               __retVal = (string[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateUsedInProjectStageAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateUsedInProjectStageAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The failure message names List.GetDocumentTemplateUsedInProjectStage.
               throw new SoException("Service call List.GetDocumentTemplateUsedInProjectStage failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns a URL string for a template from
      /// DocumentTemplateEntityImplementation.GetDocumentTemplateUrl, passing on the writableUrl
      /// flag and languageCode as given or as replaced by handlers.
      /// </summary>
      public string GetDocumentTemplateUrl(int documentTemplateId, bool writableUrl, string languageCode)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateUrl", new string[] {
                     "documentTemplateId",
                     "writableUrl",
                     "languageCode"}, new object[] {
                     documentTemplateId,
                     writableUrl,
                     languageCode}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateUrl event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int), typeof(bool), typeof(string)};
               // Slot 0 holds the boxed id, slot 1 the boxed bool and slot 2 the language code
               // string, which may be null.
               __args.Arguments = new object[] {documentTemplateId, writableUrl, languageCode};
               __args.ReturnType = typeof(string);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateUrl", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // (bool) unboxing throws if a handler stores anything but a boolean in slot 1,
               // while (string) accepts null.
               string __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateUrl((int)__args.Arguments[0], (bool)__args.Arguments[1], (string)__args.Arguments[2]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateUrl event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateUrl", false, ref sender, ref __args);
               
               // An After handler can rewrite the URL string before it is logged and returned.
               __retVal = (string)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateUrlAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateUrlAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Failures are wrapped as an SoException naming List.GetDocumentTemplateUrl.
               throw new SoException("Service call List.GetDocumentTemplateUrl failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns a StringDictionary of template properties for the requested keys from
      /// DocumentTemplateEntityImplementation.GetDocumentTemplateProperties.
      /// </summary>
      public ZenreTix.CRM.Services.StringDictionary GetDocumentTemplateProperties(int documentTemplateId, string[] requestedProperties)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateProperties", new string[] {
                     "documentTemplateId",
                     "requestedProperties"}, new object[] {
                     documentTemplateId,
                     requestedProperties}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateProperties event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int), typeof(string[])};
               // The requestedProperties array is stored by reference at index 1, so a Before
               // handler can swap in a different set of keys.
               __args.Arguments = new object[] {documentTemplateId, requestedProperties};
               __args.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateProperties", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // Both casts read back the possibly substituted values; the string[] cast accepts
               // null.
               ZenreTix.CRM.Services.StringDictionary __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateProperties((int)__args.Arguments[0], (string[])__args.Arguments[1]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateProperties event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateProperties", false, ref sender, ref __args);
               
               // After handlers may replace the returned dictionary; a non-StringDictionary value
               // throws here.
               __retVal = (ZenreTix.CRM.Services.StringDictionary)__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplatePropertiesAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplatePropertiesAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // The wrapped message names List.GetDocumentTemplateProperties.
               throw new SoException("Service call List.GetDocumentTemplateProperties failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Returns the language codes known for a template through
      /// DocumentTemplateEntityImplementation.GetDocumentTemplateLanguages.
      /// </summary>
      public string[] GetDocumentTemplateLanguages(int documentTemplateId)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateLanguages", new string[] {
                     "documentTemplateId"}, new object[] {
                     documentTemplateId}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeGetDocumentTemplateLanguages event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int)};
               // A replacement in slot 0 must stay a boxed int for the unboxing below.
               __args.Arguments = new object[] {documentTemplateId};
               __args.ReturnType = typeof(string[]);
               
               SoEventManager.SendEvent("BeforeGetDocumentTemplateLanguages", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The languages are fetched for the id that Arguments[0] holds after the Before
               // handlers have run.
               string[] __retVal = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateLanguages((int)__args.Arguments[0]);
               
               #pragma warning disable 219
               // send AfterGetDocumentTemplateLanguages event
               __args.ReturnValue = __retVal;
               
               SoEventManager.SendEvent("AfterGetDocumentTemplateLanguages", false, ref sender, ref __args);
               
               // The language array returned may be one substituted by an After handler.
               __retVal = (string[])__args.ReturnValue;
               
               context.SetReturnValue(__retVal);
               
               // async call of AfterGetDocumentTemplateLanguagesAsync event
               SoEventManager.SendEvent("AfterGetDocumentTemplateLanguagesAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
               
               return __retVal;
            }
            catch (System.Exception __ex)
            {
               // Failures surface as an SoException naming List.GetDocumentTemplateLanguages.
               throw new SoException("Service call List.GetDocumentTemplateLanguages failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Asks DocumentTemplateEntityImplementation to create a default language variant of a
      /// template. There is no result, so nothing is written to ReturnValue and nothing is recorded
      /// with SetReturnValue.
      /// </summary>
      public void CreateDefaultDocumentTemplateLanguage(int documentTemplateId, string languageCode)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "CreateDefaultDocumentTemplateLanguage", new string[] {
                     "documentTemplateId",
                     "languageCode"}, new object[] {
                     documentTemplateId,
                     languageCode}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeCreateDefaultDocumentTemplateLanguage event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int), typeof(string)};
               // The id sits at index 0 and the language code at index 1; a Before handler can
               // replace either before the creation runs.
               __args.Arguments = new object[] {documentTemplateId, languageCode};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeCreateDefaultDocumentTemplateLanguage", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // The After events below fire only if this call returns normally, because an
               // exception jumps straight to the catch.
               ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.CreateDefaultDocumentTemplateLanguage((int)__args.Arguments[0], (string)__args.Arguments[1]);
               
               #pragma warning disable 219
               // send AfterCreateDefaultDocumentTemplateLanguage event
               SoEventManager.SendEvent("AfterCreateDefaultDocumentTemplateLanguage", false, ref sender, ref __args);
               
               // async call of AfterCreateDefaultDocumentTemplateLanguageAsync event
               SoEventManager.SendEvent("AfterCreateDefaultDocumentTemplateLanguageAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
            }
            catch (System.Exception __ex)
            {
               // A failure during creation or in any handler is reported under
               // List.CreateDefaultDocumentTemplateLanguage.
               throw new SoException("Service call List.CreateDefaultDocumentTemplateLanguage failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
      
      #pragma warning disable 1998
      /// <summary>
      /// Asks DocumentTemplateEntityImplementation to delete one language variant of a template;
      /// like the create call above, it returns nothing and logs no result.
      /// </summary>
      public void DeleteDocumentTemplateLanguage(int documentTemplateId, string languageCode)
      {
         #pragma warning restore 1998
         using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "DeleteDocumentTemplateLanguage", new string[] {
                     "documentTemplateId",
                     "languageCode"}, new object[] {
                     documentTemplateId,
                     languageCode}))
         {
            
            try
            {
               #pragma warning disable 219
               object sender = null;
               
               // send BeforeDeleteDocumentTemplateLanguage event
               ZenreTix.Events.SendEventArguments __args = new ZenreTix.Events.SendEventArguments();
               __args.ArgumentTypes = new System.Type[] {typeof(int), typeof(string)};
               // The template id and language code are read back from these two slots, so handler
               // substitutions decide which language is deleted.
               __args.Arguments = new object[] {documentTemplateId, languageCode};
               __args.ReturnType = typeof(void);
               
               SoEventManager.SendEvent("BeforeDeleteDocumentTemplateLanguage", false, ref sender, ref __args);
               
               #pragma warning restore 219
               
               // If the deletion throws, neither After event is raised and the exception is
               // wrapped below.
               ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.DeleteDocumentTemplateLanguage((int)__args.Arguments[0], (string)__args.Arguments[1]);
               
               #pragma warning disable 219
               // send AfterDeleteDocumentTemplateLanguage event
               SoEventManager.SendEvent("AfterDeleteDocumentTemplateLanguage", false, ref sender, ref __args);
               
               // async call of AfterDeleteDocumentTemplateLanguageAsync event
               SoEventManager.SendEvent("AfterDeleteDocumentTemplateLanguageAsync", true, ref sender, ref __args);
               
               #pragma warning restore 219
            }
            catch (System.Exception __ex)
            {
               // The failure message names List.DeleteDocumentTemplateLanguage and keeps the
               // original exception as the inner exception.
               throw new SoException("Service call List.DeleteDocumentTemplateLanguage failed with exception" + Environment.NewLine + context.GetCrashInformation(), __ex);
            }
         }
      }
   }
}
