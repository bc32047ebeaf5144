/*
 * Exposes the list-item operations of the "List" service by forwarding each call to
 * ListItemEntityImplementation. These operations link list items to headings, rank headings and
 * sale or project stage items, and read, save, add or delete the items of a list given by id or by
 * name. Every method runs the same pipeline inside a ServiceLogContext: it packs the arguments and
 * their types into a SendEventArguments, raises a "Before" event, and calls the business layer
 * with the values read back from that object. It then raises an "After" event and finally an
 * "Async" event. Because arguments and results are read back from the event object after the
 * events fire, handlers can change what reaches the business layer and what the caller receives.
 * Any exception along the way is rethrown as an SoException that carries the method name and the
 * log context's crash information.
 */
namespace ZenreTix.CRM.Services.Implementation {
    using System;
    using ZenreTix;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.Implementation.BL;

    public partial class ListAgentLocal : IListAgent, IAgent {
        
        /// <summary>
        /// Enables or disables, according to enable, the given list items under one heading of a
        /// list definition identified by id. The steps shared by every method here run in this
        /// order. DeferredLogCall opens a log context from matching arrays of parameter names and
        /// values. The event argument object is filled and the Before event fires. The business
        /// call then runs on the values held in e.Arguments, and the After and Async events follow.
        /// Nothing is returned, so no return value is recorded on the log context.
        /// </summary>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable) {

            // The names array and the values array are matched by position. A new parameter must
            // go into the same slot of both, and also into ArgumentTypes and Arguments below.
            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetListItemsForHeading", new string[] {
                            "udListDefinitionId",
                            "headingId",
                            "listItemIds",
                            "enable"}, new object[] {
                            udListDefinitionId,
                            headingId,
                            listItemIds,
                            enable})) {
                    // The try sits inside the using block, so the log context is still open when
                    // the catch asks it for crash information.
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        // ArgumentTypes lists the declared parameter types in the same order as
                        // Arguments; here there are four entries for four arguments.
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32),
                                typeof(System.Int32[]),
                                typeof(System.Boolean)};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                headingId,
                                listItemIds,
                                enable};
                        // typeof(void) marks that no result is expected; the void methods never
                        // set or read e.ReturnValue.
                        e.ReturnType = typeof(void);
                        // e is passed by ref, so the business call below uses whatever e holds
                        // after the Before handlers run. For example, if a handler stores new
                        // int[] {7} in e.Arguments[2], the business layer receives {7} instead of
                        // the caller's array.
                        Events.SoEventManager.SendEvent("BeforeSetListItemsForHeading", false, ref eventReturnValue, ref e);
                        // The casts unbox exactly. If a handler stores a long in Arguments[0], the
                        // (Int32) cast throws InvalidCastException, and the catch wraps it like
                        // any other failure. A null int array passes the (Int32[]) cast unchanged.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetListItemsForHeading((Int32)(e.Arguments[0]), (Int32)(e.Arguments[1]), (Int32[])(e.Arguments[2]), (Boolean)(e.Arguments[3]));
                        // This line is reached only when the business call returned without
                        // throwing; a failure skips both After events and goes straight to the
                        // catch.
                        Events.SoEventManager.SendEvent("AfterSetListItemsForHeading", false, ref eventReturnValue, ref e);
                        
                        // The second argument is true only for the event whose name ends in Async.
                        // That event fires last, after the synchronous After event has completed.
                        Events.SoEventManager.SendEvent("AfterSetListItemsForHeadingAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        // Exceptions from the events, the casts and the business call are all
                        // wrapped here. The message is the fixed text naming
                        // List.SetListItemsForHeading, then a newline, then the context's crash
                        // information, and the original exception becomes the inner exception.
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetListItemsForHeading failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Same pipeline as SetListItemsForHeading, but it identifies the list definition by name
        /// instead of by id. The first argument is typed String and cast with (String), so a null
        /// name passes through the cast to the business layer unchanged.
        /// </summary>
        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetListItemsForHeadingFromListName", new string[] {
                            "udListDefinitionName",
                            "headingId",
                            "listItemIds",
                            "enable"}, new object[] {
                            udListDefinitionName,
                            headingId,
                            listItemIds,
                            enable})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        // Only the first entry differs from the id-based variant, so a handler
                        // that inspects ArgumentTypes can tell the two calls apart by it.
                        e.ArgumentTypes = new Type[] {typeof(System.String),
                                typeof(System.Int32),
                                typeof(System.Int32[]),
                                typeof(System.Boolean)};
                        e.Arguments = new System.Object[] {udListDefinitionName,
                                headingId,
                                listItemIds,
                                enable};
                        e.ReturnType = typeof(void);
                        // The event names embed the method name, so this variant raises its own
                        // Before, After and Async events rather than those of
                        // SetListItemsForHeading.
                        Events.SoEventManager.SendEvent("BeforeSetListItemsForHeadingFromListName", false, ref eventReturnValue, ref e);
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetListItemsForHeadingFromListName((String)(e.Arguments[0]), (Int32)(e.Arguments[1]), (Int32[])(e.Arguments[2]), (Boolean)(e.Arguments[3]));
                        Events.SoEventManager.SendEvent("AfterSetListItemsForHeadingFromListName", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterSetListItemsForHeadingFromListNameAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetListItemsForHeadingFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Works in the opposite direction to SetListItemsForHeading: it links one list item to
        /// several headings, with enable passed on for the business layer to apply. The argument
        /// order is definition id, list item id, heading ids, then the flag. The indexes 0 to 3 in
        /// the business call must follow that order.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetHeadingsForListItem", new string[] {
                            "udListDefinitionId",
                            "listItemId",
                            "headingIds",
                            "enable"}, new object[] {
                            udListDefinitionId,
                            listItemId,
                            headingIds,
                            enable})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32),
                                typeof(System.Int32[]),
                                typeof(System.Boolean)};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                listItemId,
                                headingIds,
                                enable};
                        e.ReturnType = typeof(void);
                        // Handlers find the single item id at index 1 and the heading id array at
                        // index 2. In SetListItemsForHeading those slots hold a heading id and an
                        // item id array instead.
                        Events.SoEventManager.SendEvent("BeforeSetHeadingsForListItem", false, ref eventReturnValue, ref e);
                        // All four values are read back from e.Arguments rather than from the
                        // parameters, so any replacements made by a Before handler take effect.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetHeadingsForListItem((Int32)(e.Arguments[0]), (Int32)(e.Arguments[1]), (Int32[])(e.Arguments[2]), (Boolean)(e.Arguments[3]));
                        Events.SoEventManager.SendEvent("AfterSetHeadingsForListItem", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterSetHeadingsForListItemAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetHeadingsForListItem failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Forwards an ordered array of heading ids for one list definition. This method computes
        /// no ranks itself; it passes the array on as given, or as replaced by a Before handler.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetRankOnHeadings", new string[] {
                            "udListDefinitionId",
                            "headingIds"}, new object[] {
                            udListDefinitionId,
                            headingIds})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        // With two arguments, each array has two entries. For example,
                        // SetRankOnHeadings(5, new[] {3, 1, 2}) gives Arguments {5, int[] {3, 1,
                        // 2}} and ArgumentTypes {Int32, Int32[]}.
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32[])};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                headingIds};
                        e.ReturnType = typeof(void);
                        Events.SoEventManager.SendEvent("BeforeSetRankOnHeadings", false, ref eventReturnValue, ref e);
                        // Index 1 must still hold an int array (or null) when this runs; anything
                        // else fails the cast and is wrapped as an SoException.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetRankOnHeadings((Int32)(e.Arguments[0]), (Int32[])(e.Arguments[1]));
                        Events.SoEventManager.SendEvent("AfterSetRankOnHeadings", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterSetRankOnHeadingsAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        // The using block disposes the log context once this throw leaves it, just
                        // as it does after the return on success.
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetRankOnHeadings failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Same two-argument pattern as SetRankOnHeadings, but keyed by a sale type stage link id
        /// with an array of item ids. The arguments are not validated here, so an empty or null
        /// array reaches the business layer as it is unless a handler replaces it.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetRankOnSaleActivity", new string[] {
                            "saleTypeStageLinkId",
                            "itemsIds"}, new object[] {
                            saleTypeStageLinkId,
                            itemsIds})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32[])};
                        e.Arguments = new System.Object[] {saleTypeStageLinkId,
                                itemsIds};
                        e.ReturnType = typeof(void);
                        // The Before event sees the link id at index 0 and the item ids at index
                        // 1, in the order the business call reads them.
                        Events.SoEventManager.SendEvent("BeforeSetRankOnSaleActivity", false, ref eventReturnValue, ref e);
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetRankOnSaleActivity((Int32)(e.Arguments[0]), (Int32[])(e.Arguments[1]));
                        Events.SoEventManager.SendEvent("AfterSetRankOnSaleActivity", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterSetRankOnSaleActivityAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetRankOnSaleActivity failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Takes the same parameters as SetRankOnSaleActivity. It differs only in the log method
        /// name, the event names it raises and the business method it calls.
        /// </summary>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetRankOnSaleDocument", new string[] {
                            "saleTypeStageLinkId",
                            "itemsIds"}, new object[] {
                            saleTypeStageLinkId,
                            itemsIds})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32[])};
                        e.Arguments = new System.Object[] {saleTypeStageLinkId,
                                itemsIds};
                        e.ReturnType = typeof(void);
                        Events.SoEventManager.SendEvent("BeforeSetRankOnSaleDocument", false, ref eventReturnValue, ref e);
                        // Reads both values from e.Arguments after the Before event, so a handler
                        // can change which link or which item order is saved.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetRankOnSaleDocument((Int32)(e.Arguments[0]), (Int32[])(e.Arguments[1]));
                        Events.SoEventManager.SendEvent("AfterSetRankOnSaleDocument", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterSetRankOnSaleDocumentAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SetRankOnSaleDocument failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }

        /// <summary>
        /// Same as the sale ranking methods but keyed by a project type status link id. Its body
        /// follows the shared pipeline without any extra checks.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds) {
            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetRankOnProjectActivity", new string[] {
                            "projectTypeStatusLinkId",
                            "itemsIds"}, new object[] {
                            projectTypeStatusLinkId,
                            itemsIds})) {
                try {
                    System.Object eventReturnValue = null;
                    Events.SendEventArguments e = new Events.SendEventArguments();
                    e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32[])};
                    e.Arguments = new System.Object[] {projectTypeStatusLinkId,
                                itemsIds};
                    e.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeSetRankOnProjectActivity", false, ref eventReturnValue, ref e);
                    // The unboxing cast on index 0 requires a boxed Int32, so a handler that swaps
                    // in another numeric type makes this call fail.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetRankOnProjectActivity((Int32)(e.Arguments[0]), (Int32[])(e.Arguments[1]));
                    Events.SoEventManager.SendEvent("AfterSetRankOnProjectActivity", false, ref eventReturnValue, ref e);

                    // This fires only after the business call and the synchronous After event have
                    // both succeeded.
                    Events.SoEventManager.SendEvent("AfterSetRankOnProjectActivityAsync", true, ref eventReturnValue, ref e);

                    return;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetRankOnProjectActivity failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                }
            }
        }

        /// <summary>
        /// Project document counterpart of SetRankOnProjectActivity, with identical parameters and
        /// flow; only the names and the business method differ.
        /// </summary>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds) {
            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SetRankOnProjectDocument", new string[] {
                            "projectTypeStatusLinkId",
                            "itemsIds"}, new object[] {
                            projectTypeStatusLinkId,
                            itemsIds})) {
                try {
                    System.Object eventReturnValue = null;
                    Events.SendEventArguments e = new Events.SendEventArguments();
                    e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32[])};
                    e.Arguments = new System.Object[] {projectTypeStatusLinkId,
                                itemsIds};
                    e.ReturnType = typeof(void);
                    Events.SoEventManager.SendEvent("BeforeSetRankOnProjectDocument", false, ref eventReturnValue, ref e);
                    // The item id array at index 1 is passed by reference, so the business layer
                    // gets the same array object the Before handlers last left in e.Arguments.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SetRankOnProjectDocument((Int32)(e.Arguments[0]), (Int32[])(e.Arguments[1]));
                    Events.SoEventManager.SendEvent("AfterSetRankOnProjectDocument", false, ref eventReturnValue, ref e);

                    Events.SoEventManager.SendEvent("AfterSetRankOnProjectDocumentAsync", true, ref eventReturnValue, ref e);

                    return;
                }
                catch (System.Exception ex) {
                    throw new ZenreTix.Exceptions.SoException(("Service call List.SetRankOnProjectDocument failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                }
            }
        }

        /// <summary>
        /// Returns the items of one list definition, including deleted items when includeDeleted is
        /// true. Unlike the void methods, it stores the business result in e.ReturnValue before the
        /// After event and reads it back afterwards. An After handler can therefore filter or
        /// replace the array the caller receives.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllFromListDefinition", new string[] {
                            "udListDefinitionId",
                            "includeDeleted"}, new object[] {
                            udListDefinitionId,
                            includeDeleted})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Boolean)};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                includeDeleted};
                        // Tells handlers that a ListItemEntity array is expected as the result.
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity[]);
                        Events.SoEventManager.SendEvent("BeforeGetAllFromListDefinition", false, ref eventReturnValue, ref e);
                        // The result variable is assigned twice: first from the business layer,
                        // then again from e.ReturnValue after the After event.
                        ZenreTix.CRM.Services.ListItemEntity[] __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetAllFromListDefinition((Int32)(e.Arguments[0]), (Boolean)(e.Arguments[1]));
                        // This must be set before the After event fires, or handlers would have no
                        // result to inspect or replace.
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterGetAllFromListDefinition", false, ref eventReturnValue, ref e);
                        // The cast requires e.ReturnValue to hold a ListItemEntity array or null.
                        // Any other type makes it throw, and that is wrapped as an SoException. If
                        // a handler sets null, the caller gets null.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity[])(e.ReturnValue));

                        // The result is recorded only after the After handlers have run, so the
                        // logged value is the one actually returned, which may differ from what
                        // the business layer produced.
                        ctx.SetReturnValue(__soapCallResult);
                        // This fires once the result is final; anything a handler writes to
                        // e.ReturnValue at this point is not read back.
                        Events.SoEventManager.SendEvent("AfterGetAllFromListDefinitionAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.GetAllFromListDefinition failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// By-name counterpart of GetAllFromListDefinition, with the same result handoff through
        /// e.ReturnValue. The list definition is identified by the string at Arguments[0].
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllFromListName", new string[] {
                            "udListDefinitionName",
                            "includeDeleted"}, new object[] {
                            udListDefinitionName,
                            includeDeleted})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.String),
                                typeof(System.Boolean)};
                        e.Arguments = new System.Object[] {udListDefinitionName,
                                includeDeleted};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity[]);
                        Events.SoEventManager.SendEvent("BeforeGetAllFromListName", false, ref eventReturnValue, ref e);
                        // Both values come from e.Arguments, so a Before handler can redirect the
                        // read to another list name or flip includeDeleted.
                        ZenreTix.CRM.Services.ListItemEntity[] __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetAllFromListName((String)(e.Arguments[0]), (Boolean)(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterGetAllFromListName", false, ref eventReturnValue, ref e);
                        // Whatever an After handler leaves in e.ReturnValue becomes the return
                        // value, subject to the array cast.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity[])(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterGetAllFromListNameAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.GetAllFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Saves an array of items for a list definition identified by id and returns the array
        /// produced by the business layer. A Before handler may swap in a different input array
        /// through e.Arguments, and an After handler may replace the output through e.ReturnValue.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ZenreTix.CRM.Services.ListItemEntity[] items) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SaveAllFromListDefinition", new string[] {
                            "udListDefinitionId",
                            "items"}, new object[] {
                            udListDefinitionId,
                            items})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(ZenreTix.CRM.Services.ListItemEntity[])};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                items};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity[]);
                        Events.SoEventManager.SendEvent("BeforeSaveAllFromListDefinition", false, ref eventReturnValue, ref e);
                        // The items array at index 1 is cast back from object, so a handler must
                        // keep it a ListItemEntity array or null.
                        ZenreTix.CRM.Services.ListItemEntity[] __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveAllFromListDefinition((Int32)(e.Arguments[0]), (ZenreTix.CRM.Services.ListItemEntity[])(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterSaveAllFromListDefinition", false, ref eventReturnValue, ref e);
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity[])(e.ReturnValue));

                        // The log context receives the returned array, not the input items, which
                        // were already logged as a parameter value when the context was opened.
                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterSaveAllFromListDefinitionAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SaveAllFromListDefinition failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Name-keyed version of SaveAllFromListDefinition. ArgumentTypes is {String,
        /// ListItemEntity[]}, and the result flows through e.ReturnValue in the same way.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ZenreTix.CRM.Services.ListItemEntity[] items) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SaveAllFromListName", new string[] {
                            "udListDefinitionName",
                            "items"}, new object[] {
                            udListDefinitionName,
                            items})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.String),
                                typeof(ZenreTix.CRM.Services.ListItemEntity[])};
                        e.Arguments = new System.Object[] {udListDefinitionName,
                                items};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity[]);
                        Events.SoEventManager.SendEvent("BeforeSaveAllFromListName", false, ref eventReturnValue, ref e);
                        ZenreTix.CRM.Services.ListItemEntity[] __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveAllFromListName((String)(e.Arguments[0]), (ZenreTix.CRM.Services.ListItemEntity[])(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterSaveAllFromListName", false, ref eventReturnValue, ref e);
                        // The After handlers' version of the result replaces the business layer's
                        // before it is logged and returned.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity[])(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterSaveAllFromListNameAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.SaveAllFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Adds one item to a list definition given by id and returns the single ListItemEntity
        /// from the business layer, or whatever an After handler put in its place.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity AddFromListDefinition(int udListDefinitionId, ZenreTix.CRM.Services.ListItemEntity item) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "AddFromListDefinition", new string[] {
                            "udListDefinitionId",
                            "item"}, new object[] {
                            udListDefinitionId,
                            item})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(ZenreTix.CRM.Services.ListItemEntity)};
                        e.Arguments = new System.Object[] {udListDefinitionId,
                                item};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                        Events.SoEventManager.SendEvent("BeforeAddFromListDefinition", false, ref eventReturnValue, ref e);
                        // The item passed on is the object at Arguments[1] after the Before event,
                        // which is either the caller's object or a replacement from a handler.
                        ZenreTix.CRM.Services.ListItemEntity __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.AddFromListDefinition((Int32)(e.Arguments[0]), (ZenreTix.CRM.Services.ListItemEntity)(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterAddFromListDefinition", false, ref eventReturnValue, ref e);
                        // This is a cast to a single entity, not an array, so a handler that
                        // stores an array in e.ReturnValue causes an InvalidCastException here.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity)(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterAddFromListDefinitionAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.AddFromListDefinition failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Same as AddFromListDefinition, except that the list definition is given by name and
        /// ArgumentTypes is {String, ListItemEntity}.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity AddFromListName(string udListDefinitionName, ZenreTix.CRM.Services.ListItemEntity item) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "AddFromListName", new string[] {
                            "udListDefinitionName",
                            "item"}, new object[] {
                            udListDefinitionName,
                            item})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.String),
                                typeof(ZenreTix.CRM.Services.ListItemEntity)};
                        e.Arguments = new System.Object[] {udListDefinitionName,
                                item};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                        Events.SoEventManager.SendEvent("BeforeAddFromListName", false, ref eventReturnValue, ref e);
                        ZenreTix.CRM.Services.ListItemEntity __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.AddFromListName((String)(e.Arguments[0]), (ZenreTix.CRM.Services.ListItemEntity)(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterAddFromListName", false, ref eventReturnValue, ref e);
                        // The value read back here is what gets logged and returned, after any
                        // changes made by the After handlers.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity)(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterAddFromListNameAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.AddFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Deletes all items of a list definition given by id, taking one argument and returning
        /// nothing. For example, DeleteAllFromListDefinition(12) produces Arguments {12} and
        /// ArgumentTypes {Int32}.
        /// </summary>
        public void DeleteAllFromListDefinition(int udListDefinitionId) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "DeleteAllFromListDefinition", new string[] {
                            "udListDefinitionId"}, new object[] {
                            udListDefinitionId})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32)};
                        e.Arguments = new System.Object[] {udListDefinitionId};
                        e.ReturnType = typeof(void);
                        Events.SoEventManager.SendEvent("BeforeDeleteAllFromListDefinition", false, ref eventReturnValue, ref e);
                        // The id comes from e.Arguments[0], so a Before handler can point the
                        // delete at a different list definition.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteAllFromListDefinition((Int32)(e.Arguments[0]));
                        Events.SoEventManager.SendEvent("AfterDeleteAllFromListDefinition", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterDeleteAllFromListDefinitionAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.DeleteAllFromListDefinition failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Name-keyed version of DeleteAllFromListDefinition. The single String argument is cast
        /// with (String), so a null name reaches the business layer unchanged.
        /// </summary>
        public void DeleteAllFromListName(string udListDefinitionName) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "DeleteAllFromListName", new string[] {
                            "udListDefinitionName"}, new object[] {
                            udListDefinitionName})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.String)};
                        e.Arguments = new System.Object[] {udListDefinitionName};
                        e.ReturnType = typeof(void);
                        Events.SoEventManager.SendEvent("BeforeDeleteAllFromListName", false, ref eventReturnValue, ref e);
                        // This is the only business call in the method, and both After events
                        // depend on it returning normally.
                        ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteAllFromListName((String)(e.Arguments[0]));
                        Events.SoEventManager.SendEvent("AfterDeleteAllFromListName", false, ref eventReturnValue, ref e);
                        
                        Events.SoEventManager.SendEvent("AfterDeleteAllFromListNameAsync", true, ref eventReturnValue, ref e);
                        
                        return;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.DeleteAllFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Fetches a single item by its id within a list definition given by id. The item id comes
        /// first and the definition id second, and the business call reads them at indexes 0 and 1
        /// in that same order.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity GetFromListDefinition(int id, int udListDefinitionId) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetFromListDefinition", new string[] {
                            "id",
                            "udListDefinitionId"}, new object[] {
                            id,
                            udListDefinitionId})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.Int32)};
                        e.Arguments = new System.Object[] {id,
                                udListDefinitionId};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                        Events.SoEventManager.SendEvent("BeforeGetFromListDefinition", false, ref eventReturnValue, ref e);
                        // Both values are unboxed from e.Arguments, so a Before handler must store
                        // them as Int32 values.
                        ZenreTix.CRM.Services.ListItemEntity __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetFromListDefinition((Int32)(e.Arguments[0]), (Int32)(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterGetFromListDefinition", false, ref eventReturnValue, ref e);
                        // A null result from the business layer, or a null set by a handler,
                        // passes this cast and is returned as null.
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity)(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterGetFromListDefinitionAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        throw new ZenreTix.Exceptions.SoException(("Service call List.GetFromListDefinition failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
        
        /// <summary>
        /// Same as GetFromListDefinition but with the list definition given by name; ArgumentTypes
        /// is {Int32, String}.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity GetFromListName(int id, string udListDefinitionName) {

            using (ServiceLogContext ctx = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetFromListName", new string[] {
                            "id",
                            "udListDefinitionName"}, new object[] {
                            id,
                            udListDefinitionName})) {
                    try {
                        System.Object eventReturnValue = null;
                        Events.SendEventArguments e = new Events.SendEventArguments();
                        e.ArgumentTypes = new Type[] {typeof(System.Int32),
                                typeof(System.String)};
                        e.Arguments = new System.Object[] {id,
                                udListDefinitionName};
                        e.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                        Events.SoEventManager.SendEvent("BeforeGetFromListName", false, ref eventReturnValue, ref e);
                        // The two casts mirror the declared types: Int32 for the item id at index
                        // 0 and String for the list name at index 1.
                        ZenreTix.CRM.Services.ListItemEntity __soapCallResult = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetFromListName((Int32)(e.Arguments[0]), (String)(e.Arguments[1]));
                        e.ReturnValue = __soapCallResult;
                        Events.SoEventManager.SendEvent("AfterGetFromListName", false, ref eventReturnValue, ref e);
                        __soapCallResult = ((ZenreTix.CRM.Services.ListItemEntity)(e.ReturnValue));

                        ctx.SetReturnValue(__soapCallResult);
                        Events.SoEventManager.SendEvent("AfterGetFromListNameAsync", true, ref eventReturnValue, ref e);

                        return __soapCallResult;
                    }
                    catch (System.Exception ex) {
                        // Failures are wrapped with the method name List.GetFromListName and the
                        // crash information, so callers always receive an SoException rather than
                        // the raw exception.
                        throw new ZenreTix.Exceptions.SoException(("Service call List.GetFromListName failed with exception" + (System.Environment.NewLine + ctx.GetCrashInformation())), ex);
                    }
                }
        }
    }
}
