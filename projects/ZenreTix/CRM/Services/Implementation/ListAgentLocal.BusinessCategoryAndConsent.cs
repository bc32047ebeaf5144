namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// This class implements the local agent of the List service.
    /// </summary>
    public partial class ListAgentLocal : global::ZenreTix.CRM.Services.IListAgent, global::ZenreTix.CRM.Services.IAgent
    {
        /// <summary>
        /// Fetches one amount-class entity by id through AmountClassEntityImplementation.GetFromId
        /// and shows the wrapper sequence that the other methods in this class repeat; they differ
        /// mainly in event names, in how arguments and the log call are packed, and in which BL
        /// method is called.
        /// </summary>
        public global::ZenreTix.CRM.Services.AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            // The using block keeps the log context alive for the whole call, including the catch
            // clause, so GetCrashInformation can still read it while the error message is built;
            // the context is disposed both on a normal return and when the SoException propagates
            // out. The single name and value given here are the argument handed to the logger.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAmountClassEntity", "amountClassEntityId", amountClassEntityId))
            {
                try
                {
                    // sender starts as null and is passed by ref to each SendEvent call, so a
                    // value that a Before handler assigns to it is what the After and Async
                    // handlers then receive.
                    object sender = null;
                    // The event-argument object both shows handlers the call's parameters and lets
                    // them change them; because it is passed by ref, a handler can even swap in a
                    // different instance, and every later line of this method then works on that
                    // replacement.
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    // ArgumentTypes and Arguments are parallel arrays with one entry per method
                    // parameter: here a single int type and the boxed id.
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { amountClassEntityId };
                    // ReturnType is set to typeof(void) in this method; nothing here reads it
                    // back, so it only affects what handlers see when they inspect it.
                    eventArgs.ReturnType = typeof(void);

                    // The Before event is raised ahead of the lookup so handlers can inspect or
                    // rewrite Arguments[0] before any data is read.
                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAmountClassEntity", false, ref sender, ref eventArgs);
                    // The id is read back from eventArgs rather than taken from the parameter, so
                    // a handler's replacement wins: if the caller passes 7 and a Before handler
                    // stores 9, GetFromId receives 9. A non-int value left in that slot makes the
                    // unboxing cast throw, and the catch wraps it.
                    global::ZenreTix.CRM.Services.AmountClassEntity result = Implementation.BL.AmountClassEntityImplementation.GetFromId((int)eventArgs.Arguments[0]);

                    // Storing the BL result on eventArgs is what lets After handlers see it and
                    // swap it for another value.
                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetAmountClassEntity", false, ref sender, ref eventArgs);
                    // The result is re-read after the After event, so whatever a handler left in
                    // ReturnValue, including null, is what the caller gets; a value of any other
                    // type fails this cast and the call ends in an SoException.
                    result = (global::ZenreTix.CRM.Services.AmountClassEntity)eventArgs.ReturnValue;
                    // Logging comes after the After event, so the log records the possibly
                    // replaced result rather than the raw value from the BL call.
                    log.SetReturnValue(result);
                    // The Async-suffixed event is sent with the flag true after result has already
                    // been taken from ReturnValue, so anything its handlers store there no longer
                    // changes what this method returns; an exception thrown out of this SendEvent
                    // still fails the call through the catch.
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetAmountClassEntityAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    // Every failure, whether from an event handler, a cast or the BL call, leaves
                    // as an SoException whose message names the service and method and appends the
                    // log's crash information on a new line, with the original exception kept as
                    // InnerException; an SoException raised inside is wrapped once more rather
                    // than passed through unchanged.
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetAmountClassEntity failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns a single Business by id through BusinessImplementation.GetBusiness, with Before,
        /// After and Async events named after GetBusiness and the same logging and wrapping as
        /// GetAmountClassEntity.
        /// </summary>
        public global::ZenreTix.CRM.Services.Business GetBusiness(int businessId)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetBusiness", "businessId", businessId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    // One int parameter gives one-entry ArgumentTypes and Arguments arrays, and
                    // ReturnType is again typeof(void).
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { businessId };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusiness", false, ref sender, ref eventArgs);
                    // The id comes from Arguments[0], so a BeforeGetBusiness handler can point the
                    // lookup at a different business without the caller knowing.
                    global::ZenreTix.CRM.Services.Business result = Implementation.BL.BusinessImplementation.GetBusiness((int)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusiness", false, ref sender, ref eventArgs);
                    // An AfterGetBusiness handler that sets ReturnValue to null makes this method
                    // return null even when the lookup found a business, and the log then records
                    // null too.
                    result = (global::ZenreTix.CRM.Services.Business)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetBusiness failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Fetches several businesses for an array of ids through
        /// BusinessListImplementation.GetBusinessList; the whole array travels through the events
        /// as one argument of type int[], not as one argument per id.
        /// </summary>
        public global::ZenreTix.CRM.Services.Business[] GetBusinessList(int[] businessIds)
        {
            // The whole id array is handed to the logger as the single value for the name
            // businessIds.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetBusinessList", "businessIds", businessIds))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int[]) };
                    // The caller's array reference is placed in Arguments; a Before handler can
                    // replace it with another array, or with null, and that replacement is what
                    // reaches the BL call.
                    eventArgs.Arguments = new object[] { businessIds };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusinessList", false, ref sender, ref eventArgs);
                    // The cast to int[] succeeds on null, so a null array from the caller or from
                    // a handler reaches GetBusinessList as null; what comes back for null or an
                    // empty array is decided by that method.
                    global::ZenreTix.CRM.Services.Business[] result = Implementation.BL.BusinessListImplementation.GetBusinessList((int[])eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessList", false, ref sender, ref eventArgs);
                    // An AfterGetBusinessList handler can filter, extend or reorder the list by
                    // assigning a new array to ReturnValue, and the caller receives that array.
                    result = (global::ZenreTix.CRM.Services.Business[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessListAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetBusinessList failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns businesses from BusinessListImplementation.GetBusinesses without any input, so
        /// handlers can only observe the call or alter its result.
        /// </summary>
        public global::ZenreTix.CRM.Services.Business[] GetBusinesses()
        {
            // With no parameters, empty name and value arrays are handed to the logger.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetBusinesses", new string[] { }, new object[] { }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    // Both argument arrays are empty, so a Before handler has nothing to rewrite
                    // and nothing is read back from Arguments before the BL call.
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    // Unlike the id-based getters, ReturnType here is set to the array type the
                    // method actually returns.
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.Business[]);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBusinesses", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.Business[] result = Implementation.BL.BusinessListImplementation.GetBusinesses();

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinesses", false, ref sender, ref eventArgs);
                    // A replacement array stored by an AfterGetBusinesses handler must be a
                    // Business[] (or null) or this cast throws and the call fails.
                    result = (global::ZenreTix.CRM.Services.Business[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetBusinessesAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetBusinesses failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Looks up one Category by id through CategoryImplementation.GetCategory, following the
        /// same event, logging and exception sequence as GetBusiness.
        /// </summary>
        public global::ZenreTix.CRM.Services.Category GetCategory(int categoryId)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCategory", "categoryId", categoryId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { categoryId };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategory", false, ref sender, ref eventArgs);
                    // A BeforeGetCategory handler that rewrites Arguments[0] changes which
                    // category is loaded; the original categoryId then appears only in the log
                    // call.
                    global::ZenreTix.CRM.Services.Category result = Implementation.BL.CategoryImplementation.GetCategory((int)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategory", false, ref sender, ref eventArgs);
                    // A handler's replacement must be a Category or null; anything else fails this
                    // cast.
                    result = (global::ZenreTix.CRM.Services.Category)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCategory failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Fetches the categories for an array of ids through
        /// CategoryListImplementation.GetCategoryList, carrying the array as one int[] argument.
        /// </summary>
        public global::ZenreTix.CRM.Services.Category[] GetCategoryList(int[] categoryIds)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCategoryList", "categoryIds", categoryIds))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int[]) };
                    // The array reference itself is stored, so a handler that edits its elements
                    // in place changes the ids seen both by the BL call and by the caller's own
                    // array.
                    eventArgs.Arguments = new object[] { categoryIds };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategoryList", false, ref sender, ref eventArgs);
                    // A null array passes the int[] cast unchanged and is handed on to
                    // GetCategoryList.
                    global::ZenreTix.CRM.Services.Category[] result = Implementation.BL.CategoryListImplementation.GetCategoryList((int[])eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryList", false, ref sender, ref eventArgs);
                    // The caller gets whatever Category[] an AfterGetCategoryList handler leaves
                    // in ReturnValue.
                    result = (global::ZenreTix.CRM.Services.Category[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoryListAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCategoryList failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns categories from CategoryListImplementation.GetCategories with no input, like
        /// GetBusinesses.
        /// </summary>
        public global::ZenreTix.CRM.Services.Category[] GetCategories()
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCategories", new string[] { }, new object[] { }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    // ReturnType names Category[], matching the method's return type, which the
                    // id-based getters do not do.
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.Category[]);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCategories", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.Category[] result = Implementation.BL.CategoryListImplementation.GetCategories();

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategories", false, ref sender, ref eventArgs);
                    // A replacement array from an AfterGetCategories handler must be a Category[]
                    // or null for this cast to succeed.
                    result = (global::ZenreTix.CRM.Services.Category[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCategoriesAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCategories failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Looks up one Competitor by id through CompetitorImplementation.GetCompetitor, following
        /// the same sequence as GetCategory.
        /// </summary>
        public global::ZenreTix.CRM.Services.Competitor GetCompetitor(int competitorId)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCompetitor", "competitorId", competitorId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { competitorId };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitor", false, ref sender, ref eventArgs);
                    // The lookup uses the id left in Arguments[0] after BeforeGetCompetitor, which
                    // may differ from competitorId.
                    global::ZenreTix.CRM.Services.Competitor result = Implementation.BL.CompetitorImplementation.GetCompetitor((int)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitor", false, ref sender, ref eventArgs);
                    // A null or replaced Competitor left by an AfterGetCompetitor handler is
                    // returned and logged as is.
                    result = (global::ZenreTix.CRM.Services.Competitor)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCompetitor failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Fetches the competitors for an array of ids through
        /// CompetitorListImplementation.GetCompetitorList, passing the array as a single int[]
        /// argument.
        /// </summary>
        public global::ZenreTix.CRM.Services.Competitor[] GetCompetitorList(int[] competitorIds)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCompetitorList", "competitorIds", competitorIds))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int[]) };
                    eventArgs.Arguments = new object[] { competitorIds };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitorList", false, ref sender, ref eventArgs);
                    // The int[] cast lets null through, so a null array from the caller or a
                    // handler reaches GetCompetitorList as null.
                    global::ZenreTix.CRM.Services.Competitor[] result = Implementation.BL.CompetitorListImplementation.GetCompetitorList((int[])eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorList", false, ref sender, ref eventArgs);
                    // The array returned and logged is the one left in ReturnValue after
                    // AfterGetCompetitorList.
                    result = (global::ZenreTix.CRM.Services.Competitor[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorListAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCompetitorList failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns competitors from CompetitorListImplementation.GetCompetitors with no input, so
        /// only the result can be altered by handlers.
        /// </summary>
        public global::ZenreTix.CRM.Services.Competitor[] GetCompetitors()
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetCompetitors", new string[] { }, new object[] { }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.Competitor[]);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCompetitors", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.Competitor[] result = Implementation.BL.CompetitorListImplementation.GetCompetitors();

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitors", false, ref sender, ref eventArgs);
                    // Whatever Competitor[] an AfterGetCompetitors handler stores replaces the BL
                    // result before logging.
                    result = (global::ZenreTix.CRM.Services.Competitor[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetCompetitorsAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetCompetitors failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Looks up one ConsentPurpose by id through
        /// ConsentPurposeImplementation.GetConsentPurpose, with Before, After and Async events
        /// named after GetConsentPurpose.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetConsentPurpose", "consentPurposeId", consentPurposeId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { consentPurposeId };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurpose", false, ref sender, ref eventArgs);
                    // A BeforeGetConsentPurpose handler can swap the id in Arguments[0] and so
                    // change which consent purpose is loaded.
                    global::ZenreTix.CRM.Services.ConsentPurpose result = Implementation.BL.ConsentPurposeImplementation.GetConsentPurpose((int)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurpose", false, ref sender, ref eventArgs);
                    // The returned ConsentPurpose is the one left in ReturnValue after the After
                    // event, which may be null.
                    result = (global::ZenreTix.CRM.Services.ConsentPurpose)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetConsentPurpose failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Saves a ConsentPurpose through ConsentPurposeImplementation.SaveConsentPurpose and
        /// returns the object produced by that call or substituted by an After handler, which need
        /// not be the instance the caller passed in.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentPurpose SaveConsentPurpose(global::ZenreTix.CRM.Services.ConsentPurpose consentPurpose)
        {
            // This uses the array form of DeferredLogCall, with one name and the entity itself as
            // the logged value.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SaveConsentPurpose", new string[] { "consentPurpose" }, new object[] { consentPurpose }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    // The recorded argument type is ConsentPurpose, and ReturnType matches the
                    // method's return type.
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(global::ZenreTix.CRM.Services.ConsentPurpose) };
                    eventArgs.Arguments = new object[] { consentPurpose };
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.ConsentPurpose);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConsentPurpose", false, ref sender, ref eventArgs);
                    // The entity saved is whatever sits in Arguments[0] after
                    // BeforeSaveConsentPurpose: a handler can replace it with another
                    // ConsentPurpose or with null, while a value of any other type fails this
                    // cast.
                    global::ZenreTix.CRM.Services.ConsentPurpose result = Implementation.BL.ConsentPurposeImplementation.SaveConsentPurpose((global::ZenreTix.CRM.Services.ConsentPurpose)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentPurpose", false, ref sender, ref eventArgs);
                    // An AfterSaveConsentPurpose handler may return a different ConsentPurpose to
                    // the caller than the one the BL call produced; only that returned value is
                    // logged.
                    result = (global::ZenreTix.CRM.Services.ConsentPurpose)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentPurposeAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.SaveConsentPurpose failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Switches the e-marketing strict-mode setting on or off through
        /// ConsentPurposeImplementation.SetEmarketingStrictMode; as the only void method here, it
        /// stores no ReturnValue and records no return value in the log.
        /// </summary>
        public void SetEmarketingStrictMode(bool enable)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetEmarketingStrictMode", new string[] { "enable" }, new object[] { enable }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    // The bool is boxed into Arguments, so a Before handler can flip it, for
                    // example turning a request to enable into a disable.
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(bool) };
                    eventArgs.Arguments = new object[] { enable };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSetEmarketingStrictMode", false, ref sender, ref eventArgs);
                    // Unboxing with (bool) throws if a handler left null or a non-bool in
                    // Arguments[0], and the catch then wraps that exception.
                    Implementation.BL.ConsentPurposeImplementation.SetEmarketingStrictMode((bool)eventArgs.Arguments[0]);
                    // The After and Async events follow each other directly, because there is no
                    // result to re-read or log between them.
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetEmarketingStrictMode", false, ref sender, ref eventArgs);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSetEmarketingStrictModeAsync", true, ref sender, ref eventArgs);
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.SetEmarketingStrictMode failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Reads the e-marketing strict-mode setting through
        /// ConsentPurposeImplementation.GetEmarketingStrictMode, the counterpart of
        /// SetEmarketingStrictMode, and lets After handlers override the value returned.
        /// </summary>
        public bool GetEmarketingStrictMode()
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetEmarketingStrictMode", new string[] { }, new object[] { }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    // ReturnType here is typeof(bool), matching the method's return type.
                    eventArgs.ReturnType = typeof(bool);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetEmarketingStrictMode", false, ref sender, ref eventArgs);
                    bool result = Implementation.BL.ConsentPurposeImplementation.GetEmarketingStrictMode();

                    // The bool is boxed when stored, so After handlers see an object that holds
                    // it.
                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetEmarketingStrictMode", false, ref sender, ref eventArgs);
                    // Unboxing means an After handler that sets ReturnValue to null or to a
                    // non-bool makes this call fail with an SoException; one that stores false
                    // makes the method return false even when GetEmarketingStrictMode returned
                    // true.
                    result = (bool)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetEmarketingStrictModeAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetEmarketingStrictMode failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Fetches the consent purposes for an array of ids through
        /// ConsentPurposeListImplementation.GetConsentPurposeList, carrying the array as one int[]
        /// argument.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetConsentPurposeList", "consentPurposeIds", consentPurposeIds))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int[]) };
                    eventArgs.Arguments = new object[] { consentPurposeIds };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurposeList", false, ref sender, ref eventArgs);
                    // The ids used are the array left in Arguments[0] after
                    // BeforeGetConsentPurposeList; null passes the cast and is handed to the BL
                    // call.
                    global::ZenreTix.CRM.Services.ConsentPurpose[] result = Implementation.BL.ConsentPurposeListImplementation.GetConsentPurposeList((int[])eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeList", false, ref sender, ref eventArgs);
                    // The ConsentPurpose[] left in ReturnValue after the After event is what gets
                    // returned and logged.
                    result = (global::ZenreTix.CRM.Services.ConsentPurpose[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposeListAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetConsentPurposeList failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns consent purposes from ConsentPurposeListImplementation.GetConsentPurposes with
        /// no input, in the same form as GetCategories.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentPurpose[] GetConsentPurposes()
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetConsentPurposes", new string[] { }, new object[] { }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    // ReturnType names ConsentPurpose[], the method's own return type.
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.ConsentPurpose[]);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentPurposes", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.ConsentPurpose[] result = Implementation.BL.ConsentPurposeListImplementation.GetConsentPurposes();

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposes", false, ref sender, ref eventArgs);
                    // An AfterGetConsentPurposes handler's replacement must be a ConsentPurpose[]
                    // or null for this cast to succeed.
                    result = (global::ZenreTix.CRM.Services.ConsentPurpose[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentPurposesAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetConsentPurposes failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Looks up one ConsentSource by id through ConsentSourceImplementation.GetConsentSource,
        /// with the same event, logging and exception steps as GetConsentPurpose.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentSource GetConsentSource(int consentSourceId)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetConsentSource", "consentSourceId", consentSourceId))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int) };
                    eventArgs.Arguments = new object[] { consentSourceId };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentSource", false, ref sender, ref eventArgs);
                    // A BeforeGetConsentSource handler that rewrites Arguments[0] changes which
                    // consent source is loaded.
                    global::ZenreTix.CRM.Services.ConsentSource result = Implementation.BL.ConsentSourceImplementation.GetConsentSource((int)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSource", false, ref sender, ref eventArgs);
                    // The caller receives the ConsentSource, or null, that remains in ReturnValue
                    // after AfterGetConsentSource.
                    result = (global::ZenreTix.CRM.Services.ConsentSource)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetConsentSource failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Saves a ConsentSource through ConsentSourceImplementation.SaveConsentSource, packed like
        /// SaveConsentPurpose, and returns the object the BL call produced or an After handler
        /// substituted.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentSource SaveConsentSource(global::ZenreTix.CRM.Services.ConsentSource consentSource)
        {
            // The entity itself is handed to the logger as the value for the name consentSource.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SaveConsentSource", new string[] { "consentSource" }, new object[] { consentSource }))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(global::ZenreTix.CRM.Services.ConsentSource) };
                    eventArgs.Arguments = new object[] { consentSource };
                    eventArgs.ReturnType = typeof(global::ZenreTix.CRM.Services.ConsentSource);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveConsentSource", false, ref sender, ref eventArgs);
                    // The entity saved is the one in Arguments[0] after BeforeSaveConsentSource; a
                    // handler may replace it, and a value that is not a ConsentSource or null
                    // fails this cast.
                    global::ZenreTix.CRM.Services.ConsentSource result = Implementation.BL.ConsentSourceImplementation.SaveConsentSource((global::ZenreTix.CRM.Services.ConsentSource)eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentSource", false, ref sender, ref eventArgs);
                    // The returned and logged ConsentSource is whatever an AfterSaveConsentSource
                    // handler left in ReturnValue.
                    result = (global::ZenreTix.CRM.Services.ConsentSource)eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterSaveConsentSourceAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.SaveConsentSource failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Returns consent sources from ConsentSourceListImplementation.GetAllConsentSource with no
        /// input.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentSource[] GetAllConsentSource()
        {
            // This uses the DeferredLogCall form that takes only the service and method names,
            // where the other parameterless methods pass empty name and value arrays.
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllConsentSource"))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    // ReturnType here is typeof(void), whereas the other parameterless getters set
                    // it to their array type, so handlers that read ReturnType see different
                    // values for these calls.
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllConsentSource", false, ref sender, ref eventArgs);
                    global::ZenreTix.CRM.Services.ConsentSource[] result = Implementation.BL.ConsentSourceListImplementation.GetAllConsentSource();

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllConsentSource", false, ref sender, ref eventArgs);
                    // The ConsentSource[] left by an AfterGetAllConsentSource handler is what gets
                    // returned and logged.
                    result = (global::ZenreTix.CRM.Services.ConsentSource[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllConsentSourceAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetAllConsentSource failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }

        /// <summary>
        /// Fetches the consent sources for an array of ids through
        /// ConsentSourceListImplementation.GetConsentSourceList, passing the array as a single
        /// int[] argument.
        /// </summary>
        public global::ZenreTix.CRM.Services.ConsentSource[] GetConsentSourceList(int[] consentSourceIds)
        {
            using (global::ZenreTix.CRM.Services.Implementation.ServiceLogContext log = global::ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetConsentSourceList", "consentSourceIds", consentSourceIds))
            {
                try
                {
                    object sender = null;
                    global::ZenreTix.Events.SendEventArguments eventArgs = new global::ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new global::System.Type[] { typeof(int[]) };
                    eventArgs.Arguments = new object[] { consentSourceIds };
                    eventArgs.ReturnType = typeof(void);

                    global::ZenreTix.Events.SoEventManager.SendEvent("BeforeGetConsentSourceList", false, ref sender, ref eventArgs);
                    // The ids used are those in Arguments[0] after BeforeGetConsentSourceList; a
                    // null array passes the cast and reaches the BL call as null.
                    global::ZenreTix.CRM.Services.ConsentSource[] result = Implementation.BL.ConsentSourceListImplementation.GetConsentSourceList((int[])eventArgs.Arguments[0]);

                    eventArgs.ReturnValue = result;
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceList", false, ref sender, ref eventArgs);
                    // The array returned is the one in ReturnValue after
                    // AfterGetConsentSourceList, which may differ from what the BL call produced.
                    result = (global::ZenreTix.CRM.Services.ConsentSource[])eventArgs.ReturnValue;
                    log.SetReturnValue(result);
                    global::ZenreTix.Events.SoEventManager.SendEvent("AfterGetConsentSourceListAsync", true, ref sender, ref eventArgs);
                    return result;
                }
                catch (global::System.Exception exception)
                {
                    throw new global::ZenreTix.Exceptions.SoException("Service call List.GetConsentSourceList failed with exception" + global::System.Environment.NewLine + log.GetCrashInformation(), exception);
                }
            }
        }
    }
}
