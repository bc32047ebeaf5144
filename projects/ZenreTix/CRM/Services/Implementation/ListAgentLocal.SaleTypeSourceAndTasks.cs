/*
 * Exposes read operations of the List service that fetch reason-stalled records, relation
 * definition, resource, sale stage and sale type entities, selection categories, sources and
 * tasks, either by one id, by an id array, or all at once. Every method runs the same pipeline: it
 * opens a deferred log context, packs its arguments into a SendEventArguments object, raises a
 * Before event, calls a static business-layer method with the arguments read back from that
 * object, raises an After event, takes the result back from the object, records it in the log
 * context, raises an Async event and returns. Because of this, handlers can replace the inputs
 * before the call and the result after it. The methods share no fields, and any exception in the
 * pipeline reaches the caller as an SoException that carries the log context's crash information.
 */
using System;
using System.Xml.Serialization;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary> IListAgent contains the semantics of the methods in service List.
    /// </summary>
    public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent, ZenreTix.CRM.Services.IAgent
    {
        #region ListAgentLocal members

        /// <summary> GetReasonStalledList operation calls the GetReasonStalledList method on class ZenreTix.CRM.Services.Implementation.BL.ReasonStalledListImplementation.
        /// </summary>
        /// <param name="reasonStalledIds">Identifier of reason stalled list</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds);</code>
        /// </example>
        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
        {
            // The log context is opened before anything else and lives for the whole call. Because
            // the catch sits inside the using block, GetCrashInformation still runs on a context
            // that has not been disposed. Disposal then follows on both return and throw.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetReasonStalledList", "reasonStalledIds", reasonStalledIds))
            {
                try
                {
                    // sender starts as null and this method never reads it afterwards. Any value a
                    // handler stores there matters only to the handlers that run later in the same
                    // call.
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    // ArgumentTypes and Arguments are parallel arrays. Slot 0 of each describes
                    // and holds the single parameter, so a handler can match a type to its value
                    // by index.
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32[])};
                    // Only the array reference goes into the slot. A handler that edits its
                    // elements, or swaps in another array, changes the ids the business call
                    // receives. A null array is stored and passed on as null.
                    __SoArgs.Arguments = new object[] {reasonStalledIds};
                    __SoArgs.ReturnType = typeof(void);
                    // sender and __SoArgs are passed by ref, so a handler may swap either of
                    // them. The same context object then travels through all three events of this
                    // call.
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasonStalledList", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.ReasonStalled[] __SoRetval = null;
                    // The input is read back from __SoArgs rather than from reasonStalledIds, so a
                    // Before handler's substitution takes effect. A replacement that is neither
                    // null nor an Int32[] makes this cast throw InvalidCastException, which the
                    // catch wraps.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.ReasonStalledListImplementation.GetReasonStalledList((System.Int32[])__SoArgs.Arguments[0]);
                    // The result is published before the After event so that its handlers can
                    // inspect or replace it.
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonStalledList", false, ref sender, ref __SoArgs);
                    // Whatever the After handlers left in ReturnValue, null included, becomes the
                    // value that is logged and returned.
                    __SoRetval = (ZenreTix.CRM.Services.ReasonStalled[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // Only this event gets true as its second argument, and it runs after the
                    // result is fixed. __SoRetval is never reread, so a handler that changes
                    // ReturnValue here cannot alter what the caller receives.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonStalledListAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // Every exception from the try block is wrapped in a new SoException,
                    // including an SoException raised further down. The message is the fixed
                    // service-call text, a newline and the crash information, and the original
                    // exception is kept as the inner exception.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetReasonStalledList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetRelationDefinitionEntity operation calls the GetFromId method on class ZenreTix.CRM.Services.Implementation.BL.RelationDefinitionEntityImplementation.
        /// </summary>
        /// <param name="relationDefinitionEntityId">Identifier of entity reference to a Relation Definition</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId);</code>
        /// </example>
        public RelationDefinitionEntity GetRelationDefinitionEntity(int relationDefinitionEntityId)
        {
            // Uses the logger overload that takes one parameter name and one value.
            // GetAllSaleTypeEntities and GetDocumentTemplateTask pass the same kind of data as
            // parallel string and object arrays instead.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetRelationDefinitionEntity", "relationDefinitionEntityId", relationDefinitionEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    // Boxing copies the int into the object array. A handler that replaces slot 0
                    // therefore never changes relationDefinitionEntityId itself, only what the
                    // lookup below receives.
                    __SoArgs.Arguments = new object[] {relationDefinitionEntityId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRelationDefinitionEntity", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.RelationDefinitionEntity __SoRetval = null;
                    // This is an unboxing cast, so slot 0 must still hold a boxed Int32 after the
                    // Before event. A null there throws NullReferenceException, and a boxed long
                    // or a string throws InvalidCastException; both surface to the caller as
                    // SoException.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.RelationDefinitionEntityImplementation.GetFromId((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRelationDefinitionEntity", false, ref sender, ref __SoArgs);
                    // A ReturnValue of another type throws here, after the After handlers have
                    // already run. Their side effects therefore stand even though the caller gets
                    // an SoException.
                    __SoRetval = (ZenreTix.CRM.Services.RelationDefinitionEntity)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetRelationDefinitionEntityAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // For example, a lookup that throws yields a message that begins "Service call
                    // List.GetRelationDefinitionEntity failed with exception", followed on the
                    // next line by the crash information.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetRelationDefinitionEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetResourceEntity operation calls the GetFromId method on class ZenreTix.CRM.Services.Implementation.BL.ResourceEntityImplementation.
        /// </summary>
        /// <param name="resourceEntityId">Identifier of resource entity</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public ResourceEntity GetResourceEntity(int resourceEntityId);</code>
        /// </example>
        public ResourceEntity GetResourceEntity(int resourceEntityId)
        {
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetResourceEntity", "resourceEntityId", resourceEntityId))
            {
                // The try spans both the event dispatches and the business call, so an exception
                // thrown by any step reaches the caller in the same wrapped form.
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    __SoArgs.Arguments = new object[] {resourceEntityId};
                    __SoArgs.ReturnType = typeof(void);
                    // This event is raised before any lookup, so a handler can redirect the
                    // lookup. For example, replacing the boxed 5 in slot 0 with 7 makes GetFromId
                    // load resource entity 7.
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetResourceEntity", false, ref sender, ref __SoArgs);
                    // The null start value is overwritten on the next line and only gives the
                    // variable a definite value.
                    ZenreTix.CRM.Services.ResourceEntity __SoRetval = null;
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.ResourceEntityImplementation.GetFromId((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    // After handlers receive the entity just loaded in ReturnValue, and they may
                    // set a different ResourceEntity, or null, before it is read back.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetResourceEntity", false, ref sender, ref __SoArgs);
                    __SoRetval = (ZenreTix.CRM.Services.ResourceEntity)__SoArgs.ReturnValue;
                    // The logged value is the one left after the After handlers ran, which is the
                    // same object the caller receives, not necessarily the one GetFromId produced.
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetResourceEntityAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetResourceEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSaleStageEntity operation calls the GetFromId method on class ZenreTix.CRM.Services.Implementation.BL.SaleStageEntityImplementation.
        /// </summary>
        /// <param name="saleStageEntityId">Identifier of sale stage entity</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleStageEntity GetSaleStageEntity(int saleStageEntityId);</code>
        /// </example>
        public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
        {
            // The log context receives a copy of the caller's id. A handler that later replaces
            // slot 0 cannot reach that copy.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSaleStageEntity", "saleStageEntityId", saleStageEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    // typeof(System.Int32) matches the unboxing cast made when the argument is
                    // read back below.
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    __SoArgs.Arguments = new object[] {saleStageEntityId};
                    __SoArgs.ReturnType = typeof(void);
                    // A handler can replace __SoArgs itself. If it sets null, reading slot 0 below
                    // throws NullReferenceException; if it sets an object with an empty Arguments
                    // array, it throws IndexOutOfRangeException. Either way the call fails as
                    // SoException.
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSaleStageEntity", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleStageEntity __SoRetval = null;
                    // The lookup goes through GetFromId of SaleStageEntityImplementation, using
                    // the id taken from slot 0 after every Before handler has run.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleStageEntityImplementation.GetFromId((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStageEntity", false, ref sender, ref __SoArgs);
                    __SoRetval = (ZenreTix.CRM.Services.SaleStageEntity)__SoArgs.ReturnValue;
                    // SetReturnValue is skipped on any path that throws earlier; on those paths
                    // the catch reads crash information from the context instead.
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleStageEntityAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSaleStageEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSaleType operation calls the GetSaleType method on class ZenreTix.CRM.Services.Implementation.BL.SaleTypeImplementation.
        /// </summary>
        /// <param name="saleTypeId">Identifier of sale type</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleType GetSaleType(int saleTypeId);</code>
        /// </example>
        public SaleType GetSaleType(int saleTypeId)
        {
            // The method and parameter names passed here are also the text that
            // GetCrashInformation can draw on when the catch builds its message.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSaleType", "saleTypeId", saleTypeId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    // A fresh object array is built for each call, so two calls never share one
                    // Arguments array.
                    __SoArgs.Arguments = new object[] {saleTypeId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSaleType", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleType __SoRetval = null;
                    // Unlike the entity lookups, this calls SaleTypeImplementation.GetSaleType and
                    // returns SaleType rather than SaleTypeEntity.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleTypeImplementation.GetSaleType((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleType", false, ref sender, ref __SoArgs);
                    // The cast accepts any SaleType a handler left in ReturnValue, including null,
                    // which then reaches the caller unchanged.
                    __SoRetval = (ZenreTix.CRM.Services.SaleType)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // Dispatch of the Async event begins only after the result is logged. An
                    // exception thrown back out of SendEvent here still fails the whole call, even
                    // though the result was already computed.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleTypeAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSaleType failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSaleTypeEntity operation calls the GetFromId method on class ZenreTix.CRM.Services.Implementation.BL.SaleTypeEntityImplementation.
        /// </summary>
        /// <param name="saleTypeEntityId">Identifier of sale type entity</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId);</code>
        /// </example>
        public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
        {
            // The single id is logged under the name "saleTypeEntityId", the same text as the
            // parameter.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSaleTypeEntity", "saleTypeEntityId", saleTypeEntityId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    // Slot 0 holds the boxed id; its type descriptor was set one line above at the
                    // same index.
                    __SoArgs.Arguments = new object[] {saleTypeEntityId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSaleTypeEntity", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleTypeEntity __SoRetval = null;
                    // Same GetFromId pattern as GetSaleStageEntity, here on
                    // SaleTypeEntityImplementation, with the id unboxed from slot 0.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleTypeEntityImplementation.GetFromId((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleTypeEntity", false, ref sender, ref __SoArgs);
                    // The cast accepts a SaleTypeEntity, an instance of a type derived from it, or
                    // null, whichever the After handlers left in ReturnValue.
                    __SoRetval = (ZenreTix.CRM.Services.SaleTypeEntity)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // The Async handlers receive the same sender and __SoArgs objects that the two
                    // earlier events used.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleTypeEntityAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // The inner exception keeps the original stack trace, while the outer message
                    // names List.GetSaleTypeEntity.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSaleTypeEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSaleTypeList operation calls the GetSaleTypeList method on class ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.
        /// </summary>
        /// <param name="saleTypeIds">Identifiers of sale type list</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleType[] GetSaleTypeList(int[] saleTypeIds);</code>
        /// </example>
        public SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSaleTypeList", "saleTypeIds", saleTypeIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    // Int32[] is recorded as the argument type even when saleTypeIds is null,
                    // because it comes from the declared parameter type, not from the value.
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32[])};
                    // A null or empty id array is stored as given; no check happens in this method
                    // before the events and the business call.
                    __SoArgs.Arguments = new object[] {saleTypeIds};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSaleTypeList", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleType[] __SoRetval = null;
                    // Slot 0 is read as Int32[]. A null array passes through the cast unchanged,
                    // and what GetSaleTypeList does with it is decided there.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.GetSaleTypeList((System.Int32[])__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleTypeList", false, ref sender, ref __SoArgs);
                    // A handler may return a shorter, longer or reordered SaleType array, and that
                    // array is what gets logged and returned.
                    __SoRetval = (ZenreTix.CRM.Services.SaleType[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSaleTypeListAsync", true, ref sender, ref __SoArgs);
                    // The returned array is the same object left in ReturnValue, so Async handlers
                    // that kept a reference to it share it with the caller.
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSaleTypeList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetAllSaleType operation calls the GetAllSaleType method on class ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleType[] GetAllSaleType();</code>
        /// </example>
        public SaleType[] GetAllSaleType()
        {
            // With no parameters, the logger gets two empty arrays, so names and values stay
            // parallel at length zero.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetAllSaleType", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {};
                    // Empty arrays rather than null let handlers walk Arguments without a null
                    // check. Here there is no input for a Before handler to replace.
                    __SoArgs.Arguments = new object[] {};
                    // ReturnType names SaleType[] here, so handlers that inspect it see the real
                    // result type; in GetSaleTypeList the same field holds typeof(void).
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.SaleType[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllSaleType", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleType[] __SoRetval = null;
                    // The call takes no arguments and never reads __SoArgs.Arguments, so nothing a
                    // Before handler puts there reaches it.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.GetAllSaleType();
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleType", false, ref sender, ref __SoArgs);
                    // This read-back is the only way an event handler can change the result of
                    // this method.
                    __SoRetval = (ZenreTix.CRM.Services.SaleType[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleTypeAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetAllSaleType failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetAllSaleTypeEntities operation calls the GetAllSaleTypeEntities method on class ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.
        /// </summary>
        /// <param name="includeDeleted">Include deleted</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted);</code>
        /// </example>
        public SaleTypeEntity[] GetAllSaleTypeEntities(bool includeDeleted)
        {
            // Names and values go as parallel one-element arrays: "includeDeleted" at index 0
            // pairs with the boxed flag at index 0.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetAllSaleTypeEntities", new string[] {"includeDeleted"}, new object[] {includeDeleted}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Boolean)};
                    // The bool is boxed, so a handler sees an object and must write back a boxed
                    // bool to keep the unboxing cast below valid.
                    __SoArgs.Arguments = new object[] {includeDeleted};
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.SaleTypeEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllSaleTypeEntities", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SaleTypeEntity[] __SoRetval = null;
                    // Slot 0 is unboxed as Boolean. A Before handler that swaps false for true
                    // makes the call run with includeDeleted true, and a null or non-bool value
                    // throws before the query runs.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SaleTypeListImplementation.GetAllSaleTypeEntities((System.Boolean)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleTypeEntities", false, ref sender, ref __SoArgs);
                    // The entities are read back as SaleTypeEntity[], matching the ReturnType
                    // descriptor set when __SoArgs was built.
                    __SoRetval = (ZenreTix.CRM.Services.SaleTypeEntity[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // The Async event runs with includeDeleted still visible in Arguments, so its
                    // handlers can see which variant was loaded.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleTypeEntitiesAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetAllSaleTypeEntities failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSelectionCategory operation calls the GetSelectionCategory method on class ZenreTix.CRM.Services.Implementation.SelectionCategoryImplementation.
        /// </summary>
        /// <param name="selectionCategoryId">Identifier of selected category</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SelectionCategory GetSelectionCategory(int selectionCategoryId);</code>
        /// </example>
        public SelectionCategory GetSelectionCategory(int selectionCategoryId)
        {
            // Each call gets its own log context; nothing from an earlier List call carries into
            // this one.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSelectionCategory", "selectionCategoryId", selectionCategoryId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    __SoArgs.Arguments = new object[] {selectionCategoryId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionCategory", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SelectionCategory __SoRetval = null;
                    // This implementation class lives in ZenreTix.CRM.Services.Implementation
                    // itself, not in the BL sub-namespace that the other lookups in this class
                    // use.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.SelectionCategoryImplementation.GetSelectionCategory((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionCategory", false, ref sender, ref __SoArgs);
                    // A null from the lookup, or from a handler, is passed through this cast and
                    // returned as null.
                    __SoRetval = (ZenreTix.CRM.Services.SelectionCategory)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // The final event name is the operation name with "Async" appended, following
                    // the same rule as the two earlier names.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionCategoryAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // Wrapping happens even when the failure came from an event handler rather
                    // than the lookup, so the exception type alone does not tell which step
                    // failed.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSelectionCategory failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetAllSelectionCategory operation calls the GetAllSelectionCategory method on class ZenreTix.CRM.Services.Implementation.SelectionCategoryListImplementation.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SelectionCategory[] GetAllSelectionCategory();</code>
        /// </example>
        public SelectionCategory[] GetAllSelectionCategory()
        {
            // This overload gets only the service and method names, with no parameter arrays,
            // unlike GetAllSaleType, which passes two empty arrays.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetAllSelectionCategory"))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {};
                    __SoArgs.Arguments = new object[] {};
                    // ReturnType stays typeof(void) here, although a SelectionCategory[] is
                    // returned; only ReturnValue carries the array.
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllSelectionCategory", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SelectionCategory[] __SoRetval = null;
                    // The call reads nothing from __SoArgs, so the Before event has no argument
                    // through which to steer it.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.SelectionCategoryListImplementation.GetAllSelectionCategory();
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSelectionCategory", false, ref sender, ref __SoArgs);
                    // The After handlers' final choice of array, or null, is fixed here and is not
                    // read again later.
                    __SoRetval = (ZenreTix.CRM.Services.SelectionCategory[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSelectionCategoryAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetAllSelectionCategory failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSelectionCategoryList operation calls the GetSelectionCategoryList method on class ZenreTix.CRM.Services.Implementation.SelectionCategoryListImplementation.
        /// </summary>
        /// <param name="selectionCategoryIds">Identifiers of selected category list</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds);</code>
        /// </example>
        public SelectionCategory[] GetSelectionCategoryList(int[] selectionCategoryIds)
        {
            // The array reference itself is passed to the logger, with the parameter name as its
            // label.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSelectionCategoryList", "selectionCategoryIds", selectionCategoryIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32[])};
                    // Storing the reference means edits a handler makes to the array are also
                    // visible to the caller who passed it in.
                    __SoArgs.Arguments = new object[] {selectionCategoryIds};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSelectionCategoryList", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.SelectionCategory[] __SoRetval = null;
                    // The id array is forwarded to SelectionCategoryListImplementation, the same
                    // class that GetAllSelectionCategory uses.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.SelectionCategoryListImplementation.GetSelectionCategoryList((System.Int32[])__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionCategoryList", false, ref sender, ref __SoArgs);
                    // The cast to SelectionCategory[] also accepts null, so an empty result and a
                    // null result stay distinguishable to the caller.
                    __SoRetval = (ZenreTix.CRM.Services.SelectionCategory[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSelectionCategoryListAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSelectionCategoryList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSource operation calls the GetSource method on class ZenreTix.CRM.Services.Implementation.BL.SourceImplementation.
        /// </summary>
        /// <param name="sourceId">Identifier of source</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Source GetSource(int sourceId);</code>
        /// </example>
        public Source GetSource(int sourceId)
        {
            // The source id is logged as its value at entry, before any handler could replace it
            // in Arguments.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSource", "sourceId", sourceId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    // The boxed id in slot 0 is the only input the Before handlers can change for
                    // this lookup.
                    __SoArgs.Arguments = new object[] {sourceId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSource", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Source __SoRetval = null;
                    // Unboxed as Int32 and passed to SourceImplementation.GetSource; the value
                    // used is slot 0 after the Before event, not sourceId.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SourceImplementation.GetSource((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSource", false, ref sender, ref __SoArgs);
                    // An After handler can substitute another Source, and the caller then receives
                    // that object instead of the one just loaded.
                    __SoRetval = (ZenreTix.CRM.Services.Source)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSourceAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSource failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSourceList operation calls the GetSourceList method on class ZenreTix.CRM.Services.Implementation.BL.SourceListImplementation.
        /// </summary>
        /// <param name="sourceIds">Identifiers of source list</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Source[] GetSourceList(int[] sourceIds);</code>
        /// </example>
        public Source[] GetSourceList(int[] sourceIds)
        {
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSourceList", "sourceIds", sourceIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32[])};
                    // As in the other list lookups, the array is stored by reference, so handlers
                    // and the business call see the same instance.
                    __SoArgs.Arguments = new object[] {sourceIds};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSourceList", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Source[] __SoRetval = null;
                    // The ids come from slot 0 after the Before event, so a handler can filter or
                    // extend the list before SourceListImplementation runs.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SourceListImplementation.GetSourceList((System.Int32[])__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSourceList", false, ref sender, ref __SoArgs);
                    // The read-back gives After handlers the last word on the returned array.
                    __SoRetval = (ZenreTix.CRM.Services.Source[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // Like the other Async events, this one is given true as its second argument.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSourceListAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSourceList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetSources operation calls the GetSources method on class ZenreTix.CRM.Services.Implementation.BL.SourceListImplementation.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Source[] GetSources();</code>
        /// </example>
        public Source[] GetSources()
        {
            // No parameters are logged, but the operation name "GetSources" still identifies the
            // call in the log context.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetSources", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {};
                    __SoArgs.Arguments = new object[] {};
                    // ReturnType names Source[], matching the value later placed in ReturnValue.
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.Source[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSources", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Source[] __SoRetval = null;
                    // Uses the same SourceListImplementation as GetSourceList, but takes no ids
                    // from Arguments.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.SourceListImplementation.GetSources();
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSources", false, ref sender, ref __SoArgs);
                    // Whatever array the After handlers leave, including null, is the one logged
                    // next.
                    __SoRetval = (ZenreTix.CRM.Services.Source[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // Changes to ReturnValue by Async handlers come too late to affect the
                    // returned array.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetSourcesAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetSources failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetTask operation calls the GetTask method on class ZenreTix.CRM.Services.Implementation.BL.TaskImplementation.
        /// </summary>
        /// <param name="taskId">Identifier of task</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Task GetTask(int taskId);</code>
        /// </example>
        public Task GetTask(int taskId)
        {
            // The task id is logged under "taskId" before any event handler runs.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetTask", "taskId", taskId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    __SoArgs.Arguments = new object[] {taskId};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTask", false, ref sender, ref __SoArgs);
                    // Task here is ZenreTix.CRM.Services.Task, as the fully qualified name shows,
                    // not System.Threading.Tasks.Task.
                    ZenreTix.CRM.Services.Task __SoRetval = null;
                    // The id is unboxed from slot 0 and passed to TaskImplementation.GetTask.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.TaskImplementation.GetTask((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTask", false, ref sender, ref __SoArgs);
                    // The After handlers may swap the loaded Task for another one, or for null,
                    // before this read-back.
                    __SoRetval = (ZenreTix.CRM.Services.Task)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // The message names List.GetTask, which lets this failure be told apart from
                    // GetDocumentTemplateTask, even though both use TaskImplementation.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetTask failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetDocumentTemplateTask operation calls the GetDocumentTemplateTask method on class ZenreTix.CRM.Services.Implementation.BL.TaskImplementation.
        /// </summary>
        /// <param name="documentTemplateId">Identifier of document template task</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Task GetDocumentTemplateTask(int documentTemplateId);</code>
        /// </example>
        public Task GetDocumentTemplateTask(int documentTemplateId)
        {
            // Uses the logger overload with parallel arrays: "documentTemplateId" at index 0 names
            // the boxed value at index 0.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateTask", new string[] {"documentTemplateId"}, new object[] {documentTemplateId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32)};
                    __SoArgs.Arguments = new object[] {documentTemplateId};
                    // ReturnType names Task here, while GetTask, which also returns a Task, sets
                    // typeof(void).
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.Task);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDocumentTemplateTask", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Task __SoRetval = null;
                    // Both single-task lookups go through TaskImplementation, but this one takes a
                    // document template id rather than a task id.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.TaskImplementation.GetDocumentTemplateTask((System.Int32)__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDocumentTemplateTask", false, ref sender, ref __SoArgs);
                    // The read-back uses the same Task type as ReturnType, so a handler that
                    // leaves another type triggers InvalidCastException, which the catch wraps.
                    __SoRetval = (ZenreTix.CRM.Services.Task)__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // The Async handlers see documentTemplateId still in slot 0, together with the
                    // final Task in ReturnValue.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDocumentTemplateTaskAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetDocumentTemplateTask failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetTaskList operation calls the GetTaskList method on class ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.
        /// </summary>
        /// <param name="taskIds">Identifiers of task list</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Task[] GetTaskList(int[] taskIds);</code>
        /// </example>
        public Task[] GetTaskList(int[] taskIds)
        {
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetTaskList", "taskIds", taskIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    // The Int32[] type descriptor matches the cast made when slot 0 is read back
                    // below.
                    __SoArgs.ArgumentTypes = new System.Type[] {typeof(System.Int32[])};
                    __SoArgs.Arguments = new object[] {taskIds};
                    __SoArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTaskList", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Task[] __SoRetval = null;
                    // TaskListImplementation receives whatever array sits in slot 0 after the
                    // Before event, null included.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.GetTaskList((System.Int32[])__SoArgs.Arguments[0]);
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskList", false, ref sender, ref __SoArgs);
                    // The After handlers can reorder, filter or replace the Task array before it
                    // is logged.
                    __SoRetval = (ZenreTix.CRM.Services.Task[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    // The Async event comes last, after the log context holds its return value.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTaskListAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetTaskList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetTasks operation calls the GetTasks method on class ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Task[] GetTasks();</code>
        /// </example>
        public Task[] GetTasks()
        {
            // Two empty arrays are passed for parameter names and values, as in the other
            // parameterless methods that use this overload.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetTasks", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {};
                    __SoArgs.Arguments = new object[] {};
                    // ReturnType names Task[], so handlers can tell the kind of result from the
                    // descriptor without waiting for ReturnValue.
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.Task[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTasks", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Task[] __SoRetval = null;
                    // GetTasks takes no argument from __SoArgs; the Before event can only act
                    // through sender or by replacing __SoArgs.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.GetTasks();
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTasks", false, ref sender, ref __SoArgs);
                    // A null ReturnValue after the After event makes this method return null
                    // rather than an empty array.
                    __SoRetval = (ZenreTix.CRM.Services.Task[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetTasksAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetTasks failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }

        /// <summary> GetDocumentTemplatesTasks operation calls the GetDocumentTemplatesTasks method on class ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.
        /// </summary>
        /// <exception cref="ZenreTix.Exceptions.SoException">Error occured</exception>
        /// <example>
        /// <code>public Task[] GetDocumentTemplatesTasks();</code>
        /// </example>
        public Task[] GetDocumentTemplatesTasks()
        {
            // Logging starts here with no parameters, under the operation name
            // GetDocumentTemplatesTasks.
            using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplatesTasks", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments __SoArgs;
                    __SoArgs = new ZenreTix.Events.SendEventArguments();
                    __SoArgs.ArgumentTypes = new System.Type[] {};
                    __SoArgs.Arguments = new object[] {};
                    // ReturnType names Task[], the same descriptor that GetTasks uses, since both
                    // return task arrays.
                    __SoArgs.ReturnType = typeof(ZenreTix.CRM.Services.Task[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDocumentTemplatesTasks", false, ref sender, ref __SoArgs);
                    ZenreTix.CRM.Services.Task[] __SoRetval = null;
                    // Calls TaskListImplementation.GetDocumentTemplatesTasks, the list variant of
                    // the single GetDocumentTemplateTask lookup.
                    __SoRetval = ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.GetDocumentTemplatesTasks();
                    __SoArgs.ReturnValue = __SoRetval;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDocumentTemplatesTasks", false, ref sender, ref __SoArgs);
                    // The array left by the After handlers is fixed here and cannot be changed by
                    // the Async handlers.
                    __SoRetval = (ZenreTix.CRM.Services.Task[])__SoArgs.ReturnValue;
                    __logContext.SetReturnValue(__SoRetval);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetDocumentTemplatesTasksAsync", true, ref sender, ref __SoArgs);
                    return __SoRetval;
                }
                catch(Exception ex)
                {
                    // As in every method here, the catch wraps the original exception instead of
                    // rethrowing it, so callers always see SoException, with the original
                    // available as InnerException.
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetDocumentTemplatesTasks failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
                }
            }
        }
        #endregion ListAgentLocal members
    } // end ListAgentLocal
} // end ZenreTix.CRM.Services.Implementation
