/*
 * Exposes list-item, heading and localized-text operations of the List service as thin wrappers
 * around static business-layer methods in ListItemEntityImplementation,
 * LocalizedTextImplementation and LocalizedTextListImplementation. Each method runs the same
 * pipeline. It opens a log context with the parameter names and values and packs the arguments
 * into a SendEventArguments. It raises a Before event, calls the business method with the
 * arguments read back from that object, stores the result and raises an After event. It then reads
 * the possibly replaced result back, records it on the log context, raises an Async-named event
 * and returns. One eventArgs instance and one per-call sender are shared by all three events of a
 * call, so Before handlers can change inputs and After handlers can change outputs. Any exception
 * from a handler, a cast or the business code is rethrown as SoException carrying the log
 * context's crash information, with the original exception as its inner exception.
 */
namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Implementation of ZenreTix.CRM.Services.IListAgent
    /// </summary>
    public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent
    {
        /// <summary>
        /// Saves a list item into the list identified by udListDefinitionId through
        /// ListItemEntityImplementation.SaveFromListDefinition. The caller gets that call's entity
        /// unless an AfterSaveFromListDefinition handler replaced it.
        /// </summary>
        public ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, ListItemEntity item)
        {
            // The logger gets parameter names and values in two arrays that must stay aligned:
            // index 0 pairs "id" with id, index 1 "udListDefinitionId" with udListDefinitionId,
            // and index 2 "item" with item. The catch block sits inside this using block, so
            // context is still undisposed when GetCrashInformation is read for the error message.
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveFromListDefinition", new [] { "id", "udListDefinitionId", "item"}, new object[] {id, udListDefinitionId, item}))
            {
                try
                {
                    // sender starts as null and is passed by reference to every SendEvent call in
                    // this method. A value a handler stores in it is seen by the later events of
                    // the same call, but never by another call, since each call declares its own.
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    // ArgumentTypes mirrors Arguments position for position, so handlers can tell
                    // what each slot should hold. Types and values must be kept in the same order
                    // as the parameter list.
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(int), typeof(ZenreTix.CRM.Services.ListItemEntity) };
                    eventArgs.Arguments = new object[] { id, udListDefinitionId, item};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                    // Raised before any business work. If a handler throws, the save is not
                    // attempted and the error surfaces as SoException from the catch below.
                    // Because eventArgs is passed by reference, a handler may substitute a whole
                    // new SendEventArguments, and every later line reads from whatever object the
                    // variable then refers to.
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveFromListDefinition", false, ref sender, ref eventArgs);
                    // The arguments are read back from eventArgs.Arguments, not from the
                    // parameters, so a BeforeSaveFromListDefinition handler can replace any of
                    // them. A handler that puts a value of another type into a slot makes the cast
                    // throw, and that error is wrapped by the catch below like any business-layer
                    // failure.
                    ZenreTix.CRM.Services.ListItemEntity _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveFromListDefinition((int) ((object[]) eventArgs.Arguments)[0], (int) ((object[]) eventArgs.Arguments)[1], (ZenreTix.CRM.Services.ListItemEntity) ((object[]) eventArgs.Arguments)[2]);
                    // The business result is exposed to AfterSaveFromListDefinition handlers
                    // through ReturnValue. It is set only after the save returns normally, so a
                    // throwing save raises no After event at all.
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveFromListDefinition", false, ref sender, ref eventArgs);
                    // The value returned to the caller is read back from ReturnValue, so an After
                    // handler can replace or clear it. A handler that sets ReturnValue to null
                    // makes this method return null. One that stores an object of another type
                    // makes the cast throw InvalidCastException, which the catch wraps.
                    _returnValue = (ZenreTix.CRM.Services.ListItemEntity) eventArgs.ReturnValue;
                    // The log context receives the result only after the After handlers have run,
                    // so the logged value is the one the caller actually gets.
                    context.SetReturnValue(_returnValue);
                    // The Async-named event is sent with true as its second argument, unlike the
                    // other two events. It is sent only after the result has been copied into the
                    // local _returnValue, so changes its handlers make to eventArgs.ReturnValue no
                    // longer reach the caller.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    // Every exception in the try block is rethrown as SoException, whether it came
                    // from a handler, a cast or the business layer. The message names the service
                    // method and appends context.GetCrashInformation(), and the original exception
                    // is kept as InnerException so its type and stack trace stay available.
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Runs the same pipeline as SaveFromListDefinition, but the target list is chosen by its
        /// definition name instead of its id. The events are BeforeSaveFromListName,
        /// AfterSaveFromListName and AfterSaveFromListNameAsync.
        /// </summary>
        public ListItemEntity SaveFromListName(int id, string udListDefinitionName, ListItemEntity item)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveFromListName", new [] { "id", "udListDefinitionName", "item"}, new object[] {id, udListDefinitionName, item}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    // Slot 1 is declared as string, so a Before handler that swaps the name must
                    // store a string or null. A null passes the (string) cast unchanged and
                    // reaches the business layer as is.
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(string), typeof(ZenreTix.CRM.Services.ListItemEntity) };
                    eventArgs.Arguments = new object[] { id, udListDefinitionName, item};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ListItemEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveFromListName", false, ref sender, ref eventArgs);
                    // Casting an object slot back to int unboxes it, so slot 0 must still hold a
                    // boxed int. A handler that stores a boxed long such as 5L causes
                    // InvalidCastException, and one that stores null causes
                    // NullReferenceException; both are then wrapped as SoException.
                    ZenreTix.CRM.Services.ListItemEntity _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveFromListName((int) ((object[]) eventArgs.Arguments)[0], (string) ((object[]) eventArgs.Arguments)[1], (ZenreTix.CRM.Services.ListItemEntity) ((object[]) eventArgs.Arguments)[2]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveFromListName", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.ListItemEntity) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    // Async handlers receive the same eventArgs the earlier handlers changed. They
                    // therefore see the arguments actually passed to the business layer and the
                    // result actually returned.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveFromListNameAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveFromListName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Deletes the item with the given id from the list identified by udListDefinitionId. There
        /// is no result, so the method only raises its Before, After and Async events around the
        /// business call.
        /// </summary>
        public void DeleteFromListDefinition(int id, int udListDefinitionId)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "DeleteFromListDefinition", new [] { "id", "udListDefinitionId"}, new object[] {id, udListDefinitionId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(int) };
                    eventArgs.Arguments = new object[] { id, udListDefinitionId};
                    // ReturnType is void and ReturnValue is never set for this call, so handlers
                    // must not expect a result in eventArgs.
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteFromListDefinition", false, ref sender, ref eventArgs);
                    // The business call takes both ints from eventArgs.Arguments. A
                    // BeforeDeleteFromListDefinition handler can therefore redirect the delete to
                    // another item or list by replacing slot 0 or 1 with a different boxed int.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteFromListDefinition((int) ((object[]) eventArgs.Arguments)[0], (int) ((object[]) eventArgs.Arguments)[1]);
                    // After handlers see eventArgs as the delete left it. With no return value to
                    // replace, neither After event can change what the caller gets.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteFromListDefinition", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return;
                    
                }
                catch (System.Exception ex)
                {
                    // A failure in any of the three events or in the delete itself reaches the
                    // caller only as SoException, never as the raw exception type.
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Name-based counterpart of DeleteFromListDefinition: the list is chosen by definition
        /// name and the item by id.
        /// </summary>
        public void DeleteFromListName(int id, string udListDefinitionName)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "DeleteFromListName", new [] { "id", "udListDefinitionName"}, new object[] {id, udListDefinitionName}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(string) };
                    // A null name is still placed into the array as null and forwarded unchanged
                    // unless a Before handler replaces it. This method performs no null check of
                    // its own.
                    eventArgs.Arguments = new object[] { id, udListDefinitionName};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteFromListName", false, ref sender, ref eventArgs);
                    // Both values are read back after BeforeDeleteFromListName, so a handler's
                    // replacement name decides which list the item is removed from.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteFromListName((int) ((object[]) eventArgs.Arguments)[0], (string) ((object[]) eventArgs.Arguments)[1]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteFromListName", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteFromListNameAsync", true, ref sender, ref eventArgs);
                    return;
                    
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteFromListName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns the headings of the list named name, as produced by
        /// ListItemEntityImplementation.GetHeadingsFromName and possibly replaced by an
        /// AfterGetHeadingsFromName handler.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromName(string name)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetHeadingsFromName", new [] { "name"}, new object[] {name}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(string) };
                    eventArgs.Arguments = new object[] { name};
                    // ReturnType tells handlers that ReturnValue will hold a HeadingEntity array.
                    // Any replacement must have that type to survive the cast after the After
                    // event.
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHeadingsFromName", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.HeadingEntity[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetHeadingsFromName((string) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsFromName", false, ref sender, ref eventArgs);
                    // The cast keeps the reference, so the caller receives the very array a
                    // handler left in ReturnValue. A handler that edits elements in place changes
                    // the result without replacing the array, and one that sets null makes the
                    // method return null rather than an empty array.
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsFromNameAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetHeadingsFromName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Id-based counterpart of GetHeadingsFromName; the single argument travels as a boxed int
        /// in slot 0.
        /// </summary>
        public HeadingEntity[] GetHeadingsFromListDefinition(int id)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetHeadingsFromListDefinition", new [] { "id"}, new object[] {id}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int) };
                    eventArgs.Arguments = new object[] { id};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    // The id is unboxed from slot 0 after the Before event, so a handler can point
                    // the lookup at another list definition by storing a different boxed int
                    // there.
                    ZenreTix.CRM.Services.HeadingEntity[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.GetHeadingsFromListDefinition((int) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    // By this point the result is fixed, so Async handlers can read it and the
                    // arguments but cannot alter what is returned.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetHeadingsFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetHeadingsFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Saves a whole array of headings for the list named name and returns the array produced
        /// by ListItemEntityImplementation.SaveHeadingsFromName.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromName(string name, HeadingEntity[] entities)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveHeadingsFromName", new [] { "name", "entities"}, new object[] {name, entities}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(string), typeof(ZenreTix.CRM.Services.HeadingEntity[]) };
                    // The entities array is stored in Arguments by reference, not copied. A Before
                    // handler that modifies its elements therefore changes the caller's own array
                    // as well as what is saved.
                    eventArgs.Arguments = new object[] { name, entities};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingsFromName", false, ref sender, ref eventArgs);
                    // Slot 1 must still be a HeadingEntity[] or null when read back. A handler
                    // that stores a List of headings instead of an array causes
                    // InvalidCastException.
                    ZenreTix.CRM.Services.HeadingEntity[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingsFromName((string) ((object[]) eventArgs.Arguments)[0], (ZenreTix.CRM.Services.HeadingEntity[]) ((object[]) eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsFromName", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsFromNameAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveHeadingsFromName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Id-based counterpart of SaveHeadingsFromName; slot 0 holds the list definition id as a
        /// boxed int and slot 1 the heading array.
        /// </summary>
        public HeadingEntity[] SaveHeadingsFromListDefinition(int id, HeadingEntity[] entities)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveHeadingsFromListDefinition", new [] { "id", "entities"}, new object[] {id, entities}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(ZenreTix.CRM.Services.HeadingEntity[]) };
                    eventArgs.Arguments = new object[] { id, entities};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.HeadingEntity[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingsFromListDefinition((int) ((object[]) eventArgs.Arguments)[0], (ZenreTix.CRM.Services.HeadingEntity[]) ((object[]) eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    // If an AfterSaveHeadingsFromListDefinition handler replaces a three-element
                    // result with a one-element array, the caller and the log context both receive
                    // the one-element array.
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingsFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveHeadingsFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Saves a single heading for the list named name and returns one HeadingEntity. It follows
        /// the same Before, business call, After, Async order as the array variant.
        /// </summary>
        public HeadingEntity SaveHeadingFromName(string name, HeadingEntity entity)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveHeadingFromName", new [] { "name", "entity"}, new object[] {name, entity}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(string), typeof(ZenreTix.CRM.Services.HeadingEntity) };
                    eventArgs.Arguments = new object[] { name, entity};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingFromName", false, ref sender, ref eventArgs);
                    // Slot 1 must unbox to HeadingEntity; a handler that places a HeadingEntity
                    // array there makes this cast throw.
                    ZenreTix.CRM.Services.HeadingEntity _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingFromName((string) ((object[]) eventArgs.Arguments)[0], (ZenreTix.CRM.Services.HeadingEntity) ((object[]) eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingFromName", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    // Only the Before and After events can influence this call's outcome; the
                    // Async event runs after the result is decided.
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingFromNameAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveHeadingFromName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Id-based counterpart of SaveHeadingFromName, with the list definition id as a boxed int
        /// in slot 0.
        /// </summary>
        public HeadingEntity SaveHeadingFromListDefinition(int id, HeadingEntity entity)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "SaveHeadingFromListDefinition", new [] { "id", "entity"}, new object[] {id, entity}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int), typeof(ZenreTix.CRM.Services.HeadingEntity) };
                    eventArgs.Arguments = new object[] { id, entity};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveHeadingFromListDefinition", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.HeadingEntity _returnValue = ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.SaveHeadingFromListDefinition((int) ((object[]) eventArgs.Arguments)[0], (ZenreTix.CRM.Services.HeadingEntity) ((object[]) eventArgs.Arguments)[1]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingFromListDefinition", false, ref sender, ref eventArgs);
                    // A handler-supplied replacement must be a HeadingEntity or null, or the cast
                    // throws and the already completed save is reported to the caller as a failed
                    // SoException.
                    _returnValue = (ZenreTix.CRM.Services.HeadingEntity) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterSaveHeadingFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveHeadingFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Removes all headings of the list named name. Like the other void methods, it sets no
        /// ReturnValue and never calls SetReturnValue on the log context.
        /// </summary>
        public void DeleteAllHeadingsFromName(string name)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "DeleteAllHeadingsFromName", new [] { "name"}, new object[] {name}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(string) };
                    eventArgs.Arguments = new object[] { name};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteAllHeadingsFromName", false, ref sender, ref eventArgs);
                    // The name is read from slot 0 after the Before event, so a handler can
                    // retarget the delete to another list; whatever string the slot holds at that
                    // point decides which headings are removed.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteAllHeadingsFromName((string) ((object[]) eventArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAllHeadingsFromName", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAllHeadingsFromNameAsync", true, ref sender, ref eventArgs);
                    return;
                    
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteAllHeadingsFromName failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Id-based counterpart of DeleteAllHeadingsFromName, with the id boxed in slot 0.
        /// </summary>
        public void DeleteAllHeadingsFromListDefinition(int id)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "DeleteAllHeadingsFromListDefinition", new [] { "id"}, new object[] {id}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int) };
                    eventArgs.Arguments = new object[] { id};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteAllHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    // If the Before handler throws, this delete never runs and no After event is
                    // raised.
                    ZenreTix.CRM.Services.Implementation.BL.ListItemEntityImplementation.DeleteAllHeadingsFromListDefinition((int) ((object[]) eventArgs.Arguments)[0]);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAllHeadingsFromListDefinition", false, ref sender, ref eventArgs);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteAllHeadingsFromListDefinitionAsync", true, ref sender, ref eventArgs);
                    return;
                    
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteAllHeadingsFromListDefinition failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches one LocalizedText by id from LocalizedTextImplementation.GetLocalizedText.
        /// </summary>
        public LocalizedText GetLocalizedText(int localizedTextId)
        {
            // Uses the DeferredLogCall overload that takes a single name and value, not the two
            // parallel arrays used by the other methods.
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedText", "localizedTextId", localizedTextId))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int) };
                    eventArgs.Arguments = new object[] { localizedTextId};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedText", false, ref sender, ref eventArgs);
                    // Unlike the list methods, this business call goes to
                    // LocalizedTextImplementation; the id still comes from slot 0 of
                    // eventArgs.Arguments.
                    ZenreTix.CRM.Services.LocalizedText _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextImplementation.GetLocalizedText((int) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedText", false, ref sender, ref eventArgs);
                    // A null left in ReturnValue by a handler is returned as null; anything that
                    // is not a LocalizedText makes the cast throw.
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedText failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Looks up a localized text by type, resource id and language id through
        /// LocalizedTextImplementation.GetLocalizedTextByType.
        /// </summary>
        public LocalizedText GetLocalizedTextByType(ZenreTix.Data.LocalizedTextType textType, int resourceId, int languageId)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedTextByType", new [] { "textType", "resourceId", "languageId"}, new object[] {textType, resourceId, languageId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    // Slot 0 is declared as LocalizedTextType, so a replacement must unbox to that
                    // enum when read back. Slots 1 and 2 must be boxed ints.
                    eventArgs.ArgumentTypes = new [] { typeof(ZenreTix.Data.LocalizedTextType), typeof(int), typeof(int) };
                    eventArgs.Arguments = new object[] { textType, resourceId, languageId};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.LocalizedText);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedTextByType", false, ref sender, ref eventArgs);
                    // Values are read back in the order textType, resourceId, languageId. If a
                    // handler changes the arguments from {type, 10, 1} to {type, 1, 10}, the
                    // lookup gets the swapped values and no error is raised.
                    ZenreTix.CRM.Services.LocalizedText _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextImplementation.GetLocalizedTextByType((ZenreTix.Data.LocalizedTextType) ((object[]) eventArgs.Arguments)[0], (int) ((object[]) eventArgs.Arguments)[1], (int) ((object[]) eventArgs.Arguments)[2]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextByType", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextByTypeAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedTextByType failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Fetches the localized texts for the ids in localizedTextIds through
        /// LocalizedTextListImplementation.GetLocalizedTextList.
        /// </summary>
        public LocalizedText[] GetLocalizedTextList(int[] localizedTextIds)
        {
            // The whole int array is handed to the logger as a single value under the name
            // "localizedTextIds".
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedTextList", "localizedTextIds", localizedTextIds))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int[]) };
                    // The id array goes into Arguments by reference. A Before handler that
                    // overwrites entries therefore changes the caller's array too.
                    eventArgs.Arguments = new object[] { localizedTextIds};
                    eventArgs.ReturnType = typeof(void);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedTextList", false, ref sender, ref eventArgs);
                    // Slot 0 must still hold an int[] or null; a handler that stores a List of
                    // ints instead makes the cast throw InvalidCastException.
                    ZenreTix.CRM.Services.LocalizedText[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextListImplementation.GetLocalizedTextList((int[]) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextList", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextListAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedTextList failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns all localized texts from LocalizedTextListImplementation.GetLocalizedTexts and
        /// takes no parameters.
        /// </summary>
        public LocalizedText[] GetLocalizedTexts()
        {
            // Empty name and value arrays keep the two-array DeferredLogCall form used by the
            // multi-parameter methods while logging no parameters.
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedTexts", new string[] {}, new object[] {}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    // With empty ArgumentTypes and Arguments, nothing a Before handler places into
                    // Arguments is read by this method.
                    eventArgs.ArgumentTypes = new System.Type[] { };
                    eventArgs.Arguments = new object[] { };
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.LocalizedText[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedTexts", false, ref sender, ref eventArgs);
                    ZenreTix.CRM.Services.LocalizedText[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextListImplementation.GetLocalizedTexts();
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTexts", false, ref sender, ref eventArgs);
                    // Handlers can still filter or replace the full list here, since the returned
                    // array is taken from ReturnValue after AfterGetLocalizedTexts.
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextsAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedTexts failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns the localized texts of the language with the given id through
        /// LocalizedTextListImplementation.GetLocalizedTextsByLanguageId.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedTextsByLanguageId", new [] { "languageId"}, new object[] {languageId}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(int) };
                    eventArgs.Arguments = new object[] { languageId};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.LocalizedText[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedTextsByLanguageId", false, ref sender, ref eventArgs);
                    // The language id is unboxed from slot 0 after the Before event, so a handler
                    // can switch the language by storing another boxed int there.
                    ZenreTix.CRM.Services.LocalizedText[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextListImplementation.GetLocalizedTextsByLanguageId((int) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextsByLanguageId", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextsByLanguageIdAsync", true, ref sender, ref eventArgs);
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedTextsByLanguageId failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Returns the localized texts whose type is in textTypes, as produced by
        /// LocalizedTextListImplementation.GetLocalizedTextsByType.
        /// </summary>
        public LocalizedText[] GetLocalizedTextsByType(ZenreTix.Data.LocalizedTextType[] textTypes)
        {
            using (ServiceLogContext context = ServiceLogger.DeferredLogCall("List", "GetLocalizedTextsByType", new [] { "textTypes"}, new object[] {textTypes}))
            {
                try
                {
                    object sender = null;
                    ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
                    eventArgs.ArgumentTypes = new [] { typeof(ZenreTix.Data.LocalizedTextType[]) };
                    eventArgs.Arguments = new object[] { textTypes};
                    eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.LocalizedText[]);
                    ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLocalizedTextsByType", false, ref sender, ref eventArgs);
                    // The enum array in slot 0 is cast back to LocalizedTextType[]. A null array
                    // passes the cast and is forwarded as null.
                    ZenreTix.CRM.Services.LocalizedText[] _returnValue = ZenreTix.CRM.Services.Implementation.BL.LocalizedTextListImplementation.GetLocalizedTextsByType((ZenreTix.Data.LocalizedTextType[]) ((object[]) eventArgs.Arguments)[0]);
                    eventArgs.ReturnValue = _returnValue;
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextsByType", false, ref sender, ref eventArgs);
                    _returnValue = (ZenreTix.CRM.Services.LocalizedText[]) eventArgs.ReturnValue;
                    context.SetReturnValue(_returnValue);
                    ZenreTix.Events.SoEventManager.SendEvent("AfterGetLocalizedTextsByTypeAsync", true, ref sender, ref eventArgs);
                    // The array handed back is the one left in ReturnValue after the After event,
                    // which is also the value recorded on the log context.
                    return _returnValue;
                }
                catch (System.Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.GetLocalizedTextsByType failed with exception" + System.Environment.NewLine + context.GetCrashInformation(), ex);
                }
            }
        }
    }
}
