/*
 * Each public method runs one operation on a kind of list entity (create a default, save, or
 * delete) through the same fixed pipeline. A deferred log context is opened with the call's name
 * and argument. A SendEventArguments bag is filled with the argument types, values and return
 * type, and a named "Before" event is raised through SoEventManager. The entity's implementation
 * class then does the work with the value read back from the bag, after which a synchronous
 * "After" event and then an "Async"-suffixed event are raised with the same bag, and any exception
 * on the way is rethrown as an SoException carrying the context's crash information. No state is
 * kept between calls, since each call builds its own context and bag.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;

using ZenreTix.Events;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Implementation.BL;

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// Provides methods for working with basic entities in ZenreTix CRM. (to add, edit, and delete entities associated e.g. with a salesperson).
    /// </summary>
    public partial class ListAgentLocal : IListAgent
    {
        /// <summary>
        /// Saves the specified RelationDefinitionEntity.
        /// </summary>
        /// <param name="relationDefinitionEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            // The log context lives for the whole call, and because the catch block sits inside
            // the using, Context is still undisposed when GetCrashInformation is read for the
            // exception message.
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveRelationDefinitionEntity", "RelationDefinitionEntity", relationDefinitionEntity))
            {
                try 
                {
                    // The sender is passed by reference to every event but is never read back
                    // here, so a handler that assigns it has no effect on this call.
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    // ArgumentTypes and Arguments are parallel arrays: index 0 of each describes
                    // the single relationDefinitionEntity parameter, so handlers find the argument
                    // by position and know its declared type.
                    Arguments.ArgumentTypes = new Type[] { typeof(RelationDefinitionEntity) };
                    Arguments.Arguments = new Object[] { relationDefinitionEntity };
                    Arguments.ReturnType = typeof(RelationDefinitionEntity);
                    // Arguments is passed by ref, so a Before handler may change
                    // Arguments.Arguments[0] or replace the whole bag. The save below reads the
                    // entity from the bag, not from the parameter, so such a substitute is what
                    // actually gets saved. The flag is false for this and the After event and true
                    // only for the Async one.
                    SoEventManager.SendEvent(@"BeforeSaveRelationDefinitionEntity", false, ref sender, ref Arguments);
                    // The cast runs on whatever is in slot 0 after the Before event; if a handler
                    // put an object of another type there, the cast throws InvalidCastException,
                    // and the catch turns that into an SoException before anything is saved.
                    RelationDefinitionEntity ReturnValue = RelationDefinitionEntityImplementation.Save((ZenreTix.CRM.Services.RelationDefinitionEntity)(Arguments.Arguments[0]));
                    // Storing the result in the bag lets After handlers see the saved entity and
                    // the original argument together.
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveRelationDefinitionEntity", false, ref sender, ref Arguments);
                    // The value is read back from the bag so an After handler can replace the
                    // returned entity. For example, if a handler sets Arguments.ReturnValue to a
                    // different RelationDefinitionEntity, that object is what gets logged and
                    // returned, and a null there is returned as null.
                    ReturnValue = (ZenreTix.CRM.Services.RelationDefinitionEntity)(Arguments.ReturnValue);
                    // The return value is recorded in the log context before the Async event, so
                    // the logged value is the one settled by the synchronous After event.
                    Context.SetReturnValue(ReturnValue);
                    // ReturnValue is not read from the bag again after this event, so anything an
                    // Async handler writes to Arguments.ReturnValue does not change what the
                    // caller receives.
                    SoEventManager.SendEvent(@"AfterSaveRelationDefinitionEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    // Every failure, whether from a handler, a cast or the implementation, is
                    // rethrown as SoException with the original as inner exception, so callers see
                    // one exception type with the call name in the message.
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveRelationDefinitionEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an resource entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            // The log context gets only the label "CreateDefault" and no argument, since the
            // method takes none; the resource type is named only in the exception message below.
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    // Only ReturnType is set. There is no parameter, so ArgumentTypes and
                    // Arguments are left as SendEventArguments initialises them, and handlers of
                    // these events should not rely on them.
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(ResourceEntity);
                    SoEventManager.SendEvent(@"BeforeCreateDefaultResourceEntity", false, ref sender, ref Arguments);
                    // Unlike the save path, nothing from the bag feeds this call, so a Before
                    // handler cannot change what CreateDefault builds; it can only observe, or
                    // stop the call by throwing.
                    ResourceEntity ReturnValue = ResourceEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultResourceEntity", false, ref sender, ref Arguments);
                    // An After handler may swap in a different ResourceEntity through
                    // Arguments.ReturnValue; if the replacement is of another type the cast fails,
                    // and the failure is wrapped as an SoException.
                    ReturnValue = (ResourceEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultResourceEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultResourceEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified ResourceEntity.
        /// </summary>
        /// <param name="resourceEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            // The entity is given to the log context under the name "ResourceEntity" so it can
            // appear in the crash information if the call fails.
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveResourceEntity", "ResourceEntity", resourceEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(ResourceEntity) };
                    Arguments.Arguments = new Object[] { resourceEntity };
                    Arguments.ReturnType = typeof(ResourceEntity);
                    // The order is Before, save, After, Async, as in the other save methods; a
                    // Before handler that replaces slot 0 decides which entity reaches
                    // ResourceEntityImplementation.Save.
                    SoEventManager.SendEvent(@"BeforeSaveResourceEntity", false, ref sender, ref Arguments);
                    ResourceEntity ReturnValue = ResourceEntityImplementation.Save((ZenreTix.CRM.Services.ResourceEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveResourceEntity", false, ref sender, ref Arguments);
                    // Reading back after the After event lets handlers post-process the saved
                    // resource before it is logged and returned.
                    ReturnValue = (ZenreTix.CRM.Services.ResourceEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterSaveResourceEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveResourceEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Deletes a ResourceEntity entity with the specified id.
        /// </summary>
        /// <param name="resourceEntityId">the id of the entity to delete.</param>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            // The id is logged under "resourceEntityId" with the label "Delete", so crash
            // information shows which id the delete was for.
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "Delete", "resourceEntityId", resourceEntityId))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    // The id is boxed into the object array with typeof(int) as its declared type,
                    // so handlers see it the same way as entity arguments.
                    Arguments.ArgumentTypes = new Type[] { typeof(int) };
                    Arguments.Arguments = new Object[] { resourceEntityId };
                    // typeof(void) tells handlers there is no result; ReturnValue is never set on
                    // this path.
                    Arguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent(@"BeforeDeleteResourceEntity", false, ref sender, ref Arguments);
                    // The id is unboxed from slot 0 after the Before event, so a handler can
                    // redirect the delete to another id: changing slot 0 from 42 to 7 deletes 7.
                    // Unboxing needs an exact Int32, so a handler that stores a long or a string
                    // makes this throw, and the delete does not run.
                    ResourceEntityImplementation.Delete((System.Int32)(Arguments.Arguments[0]));
                    // Nothing is read back after the events and SetReturnValue is never called,
                    // since the method returns void; After and Async handlers can only react to
                    // the delete.
                    SoEventManager.SendEvent(@"AfterDeleteResourceEntity", false, ref sender, ref Arguments);
                    SoEventManager.SendEvent(@"AfterDeleteResourceEntityAsync", true, ref sender, ref Arguments);
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteResourceEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an SaleStage entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(SaleStageEntity);
                    // The Before event fires before the entity exists, so its handlers see only
                    // the expected ReturnType; if one throws, CreateDefault is never called.
                    SoEventManager.SendEvent(@"BeforeCreateDefaultSaleStageEntity", false, ref sender, ref Arguments);
                    SaleStageEntity ReturnValue = SaleStageEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultSaleStageEntity", false, ref sender, ref Arguments);
                    // The cast lets an After handler substitute another SaleStageEntity, and the
                    // logged and returned value is then that substitute.
                    ReturnValue = (SaleStageEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultSaleStageEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultSaleStageEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified SaleStageEntity.
        /// </summary>
        /// <param name="saleStageEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveSaleStageEntity", "SaleStageEntity", saleStageEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(SaleStageEntity) };
                    Arguments.Arguments = new Object[] { saleStageEntity };
                    Arguments.ReturnType = typeof(SaleStageEntity);
                    // A handler on this event that throws stops the save, and the caller sees an
                    // SoException naming List.SaveSaleStageEntity.
                    SoEventManager.SendEvent(@"BeforeSaveSaleStageEntity", false, ref sender, ref Arguments);
                    SaleStageEntity ReturnValue = SaleStageEntityImplementation.Save((ZenreTix.CRM.Services.SaleStageEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveSaleStageEntity", false, ref sender, ref Arguments);
                    // Whatever sits in Arguments.ReturnValue after the After event is returned,
                    // even when it differs from what Save produced.
                    ReturnValue = (ZenreTix.CRM.Services.SaleStageEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    // This event is raised only after SetReturnValue, so its handlers cannot
                    // change the logged or returned value.
                    SoEventManager.SendEvent(@"AfterSaveSaleStageEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveSaleStageEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an SaleType entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(SaleTypeEntity);
                    // Only ReturnType describes the call for handlers of this event; there is no
                    // argument slot to inspect or change.
                    SoEventManager.SendEvent(@"BeforeCreateDefaultSaleTypeEntity", false, ref sender, ref Arguments);
                    SaleTypeEntity ReturnValue = SaleTypeEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultSaleTypeEntity", false, ref sender, ref Arguments);
                    // Because the value is read back after the After event, the entity handed to
                    // the caller is the one left in the bag, not necessarily the one CreateDefault
                    // built.
                    ReturnValue = (SaleTypeEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultSaleTypeEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultSaleTypeEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified SaleTypeEntity.
        /// </summary>
        /// <param name="saleTypeEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveSaleTypeEntity", "SaleTypeEntity", saleTypeEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(SaleTypeEntity) };
                    // Slot 0 starts as the caller's saleTypeEntity, but because the save reads it
                    // back after the Before event, the caller's reference is only the starting
                    // value.
                    Arguments.Arguments = new Object[] { saleTypeEntity };
                    Arguments.ReturnType = typeof(SaleTypeEntity);
                    SoEventManager.SendEvent(@"BeforeSaveSaleTypeEntity", false, ref sender, ref Arguments);
                    SaleTypeEntity ReturnValue = SaleTypeEntityImplementation.Save((ZenreTix.CRM.Services.SaleTypeEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveSaleTypeEntity", false, ref sender, ref Arguments);
                    // If an After handler clears Arguments.ReturnValue, the cast yields null and
                    // the caller receives null.
                    ReturnValue = (ZenreTix.CRM.Services.SaleTypeEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterSaveSaleTypeEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveSaleTypeEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an TicketCategory entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(TicketCategoryEntity);
                    SoEventManager.SendEvent(@"BeforeCreateDefaultTicketCategoryEntity", false, ref sender, ref Arguments);
                    // A failure inside CreateDefault skips both After events and is reported
                    // through the catch with the crash information the context holds at that
                    // point.
                    TicketCategoryEntity ReturnValue = TicketCategoryEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketCategoryEntity", false, ref sender, ref Arguments);
                    ReturnValue = (TicketCategoryEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketCategoryEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultTicketCategoryEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified TicketCategoryEntity.
        /// </summary>
        /// <param name="ticketCategoryEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveTicketCategoryEntity", "TicketCategoryEntity", ticketCategoryEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(TicketCategoryEntity) };
                    Arguments.Arguments = new Object[] { ticketCategoryEntity };
                    Arguments.ReturnType = typeof(TicketCategoryEntity);
                    SoEventManager.SendEvent(@"BeforeSaveTicketCategoryEntity", false, ref sender, ref Arguments);
                    // The cast applies to the bag content, so a Before handler's replacement must
                    // be a TicketCategoryEntity or the call fails before anything is saved.
                    TicketCategoryEntity ReturnValue = TicketCategoryEntityImplementation.Save((ZenreTix.CRM.Services.TicketCategoryEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveTicketCategoryEntity", false, ref sender, ref Arguments);
                    ReturnValue = (ZenreTix.CRM.Services.TicketCategoryEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    // The true flag marks the last event of the call, which runs after the result
                    // is fixed.
                    SoEventManager.SendEvent(@"AfterSaveTicketCategoryEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveTicketCategoryEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Deletes a TicketCategoryEntity entity with the specified id.
        /// </summary>
        /// <param name="ticketCategoryEntityId">the id of the entity to delete.</param>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            // As with the other deletes, the label is "Delete" and the id is the only logged
            // argument.
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "Delete", "ticketCategoryEntityId", ticketCategoryEntityId))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(int) };
                    Arguments.Arguments = new Object[] { ticketCategoryEntityId };
                    Arguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent(@"BeforeDeleteTicketCategoryEntity", false, ref sender, ref Arguments);
                    // The delete uses the id in slot 0 after the Before event, so a handler can
                    // change which category is deleted; an id that is not a boxed Int32 makes the
                    // unboxing throw.
                    TicketCategoryEntityImplementation.Delete((System.Int32)(Arguments.Arguments[0]));
                    SoEventManager.SendEvent(@"AfterDeleteTicketCategoryEntity", false, ref sender, ref Arguments);
                    // If the delete itself throws, neither the After nor the Async event runs.
                    SoEventManager.SendEvent(@"AfterDeleteTicketCategoryEntityAsync", true, ref sender, ref Arguments);
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteTicketCategoryEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an TicketPriority entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(TicketPriorityEntity);
                    SoEventManager.SendEvent(@"BeforeCreateDefaultTicketPriorityEntity", false, ref sender, ref Arguments);
                    // The Before event carries no entity here, so a handler that wants to adjust
                    // the new priority must do it in the After event, through ReturnValue.
                    TicketPriorityEntity ReturnValue = TicketPriorityEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketPriorityEntity", false, ref sender, ref Arguments);
                    ReturnValue = (TicketPriorityEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketPriorityEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultTicketPriorityEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified TicketPriorityEntity.
        /// </summary>
        /// <param name="ticketPriorityEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveTicketPriorityEntity", "TicketPriorityEntity", ticketPriorityEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(TicketPriorityEntity) };
                    Arguments.Arguments = new Object[] { ticketPriorityEntity };
                    Arguments.ReturnType = typeof(TicketPriorityEntity);
                    // The entity passed to Save is the one left in slot 0 after this event: if a
                    // handler puts a copy with altered fields there, the copy is saved and the
                    // caller's object is not.
                    SoEventManager.SendEvent(@"BeforeSaveTicketPriorityEntity", false, ref sender, ref Arguments);
                    TicketPriorityEntity ReturnValue = TicketPriorityEntityImplementation.Save((ZenreTix.CRM.Services.TicketPriorityEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveTicketPriorityEntity", false, ref sender, ref Arguments);
                    ReturnValue = (ZenreTix.CRM.Services.TicketPriorityEntity)(Arguments.ReturnValue);
                    // Logging the value before the Async event keeps the crash information in step
                    // with what the caller gets back.
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterSaveTicketPriorityEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveTicketPriorityEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Deletes a TicketPriorityEntity entity with the specified id.
        /// </summary>
        /// <param name="ticketPriorityEntityId">the id of the entity to delete.</param>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "Delete", "ticketPriorityEntityId", ticketPriorityEntityId))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(int) };
                    Arguments.Arguments = new Object[] { ticketPriorityEntityId };
                    // The void return type matches the missing ReturnValue; this code never sets
                    // Arguments.ReturnValue on delete events.
                    Arguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent(@"BeforeDeleteTicketPriorityEntity", false, ref sender, ref Arguments);
                    // The id in slot 0 after the Before event is the one deleted, as in the other
                    // deletes.
                    TicketPriorityEntityImplementation.Delete((System.Int32)(Arguments.Arguments[0]));
                    SoEventManager.SendEvent(@"AfterDeleteTicketPriorityEntity", false, ref sender, ref Arguments);
                    SoEventManager.SendEvent(@"AfterDeleteTicketPriorityEntityAsync", true, ref sender, ref Arguments);
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteTicketPriorityEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an TicketStatus entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(TicketStatusEntity);
                    SoEventManager.SendEvent(@"BeforeCreateDefaultTicketStatusEntity", false, ref sender, ref Arguments);
                    TicketStatusEntity ReturnValue = TicketStatusEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketStatusEntity", false, ref sender, ref Arguments);
                    // A replacement placed in ReturnValue by an After handler must be a
                    // TicketStatusEntity, or the cast throws and the call fails with an
                    // SoException.
                    ReturnValue = (TicketStatusEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultTicketStatusEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultTicketStatusEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified TicketStatusEntity.
        /// </summary>
        /// <param name="ticketStatusEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveTicketStatusEntity", "TicketStatusEntity", ticketStatusEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(TicketStatusEntity) };
                    Arguments.Arguments = new Object[] { ticketStatusEntity };
                    Arguments.ReturnType = typeof(TicketStatusEntity);
                    // A Before handler here sees the status entity in slot 0 and may replace it
                    // before the save reads it back.
                    SoEventManager.SendEvent(@"BeforeSaveTicketStatusEntity", false, ref sender, ref Arguments);
                    TicketStatusEntity ReturnValue = TicketStatusEntityImplementation.Save((ZenreTix.CRM.Services.TicketStatusEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveTicketStatusEntity", false, ref sender, ref Arguments);
                    // Save's result is only the starting value of Arguments.ReturnValue; the
                    // caller gets whatever the After handlers leave there.
                    ReturnValue = (ZenreTix.CRM.Services.TicketStatusEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterSaveTicketStatusEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveTicketStatusEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Deletes a TicketStatusEntity entity with the specified id.
        /// </summary>
        /// <param name="ticketStatusEntityId">the id of the entity to delete.</param>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "Delete", "ticketStatusEntityId", ticketStatusEntityId))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(int) };
                    Arguments.Arguments = new Object[] { ticketStatusEntityId };
                    Arguments.ReturnType = typeof(void);
                    SoEventManager.SendEvent(@"BeforeDeleteTicketStatusEntity", false, ref sender, ref Arguments);
                    // The delete goes ahead with whatever Int32 is in slot 0, so a Before handler
                    // that changes it changes which status is removed.
                    TicketStatusEntityImplementation.Delete((System.Int32)(Arguments.Arguments[0]));
                    SoEventManager.SendEvent(@"AfterDeleteTicketStatusEntity", false, ref sender, ref Arguments);
                    SoEventManager.SendEvent(@"AfterDeleteTicketStatusEntityAsync", true, ref sender, ref Arguments);
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.DeleteTicketStatusEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Creates an WebPanel entity with default values.
        /// </summary>
        /// <returns>Returns the created entity.</returns>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "CreateDefault"))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ReturnType = typeof(WebPanelEntity);
                    SoEventManager.SendEvent(@"BeforeCreateDefaultWebPanelEntity", false, ref sender, ref Arguments);
                    // The new panel is built without any input from the bag, so only After
                    // handlers can alter or replace it.
                    WebPanelEntity ReturnValue = WebPanelEntityImplementation.CreateDefault();
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterCreateDefaultWebPanelEntity", false, ref sender, ref Arguments);
                    // An After handler's replacement must be a WebPanelEntity, or the cast throws
                    // and the call ends in an SoException.
                    ReturnValue = (WebPanelEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    SoEventManager.SendEvent(@"AfterCreateDefaultWebPanelEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.CreateDefaultWebPanelEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

        /// <summary>
        /// Saves the specified WebPanelEntity.
        /// </summary>
        /// <param name="webPanelEntity">the entity to save.</param>
        /// <returns>Returns the saved entity.</returns>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            using(ServiceLogContext Context = ServiceLogger.DeferredLogCall("List", "SaveWebPanelEntity", "WebPanelEntity", webPanelEntity))
            {
                try 
                {
                    Object sender = null;
                    SendEventArguments Arguments = new SendEventArguments();
                    Arguments.ArgumentTypes = new Type[] { typeof(WebPanelEntity) };
                    Arguments.Arguments = new Object[] { webPanelEntity };
                    Arguments.ReturnType = typeof(WebPanelEntity);
                    SoEventManager.SendEvent(@"BeforeSaveWebPanelEntity", false, ref sender, ref Arguments);
                    // The save reads the panel from slot 0 after the Before event, so a handler's
                    // substitute, not the webPanelEntity parameter, is what reaches
                    // WebPanelEntityImplementation.Save.
                    WebPanelEntity ReturnValue = WebPanelEntityImplementation.Save((ZenreTix.CRM.Services.WebPanelEntity)(Arguments.Arguments[0]));
                    Arguments.ReturnValue = ReturnValue;
                    SoEventManager.SendEvent(@"AfterSaveWebPanelEntity", false, ref sender, ref Arguments);
                    // The result is re-read after the After event, so a handler may replace the
                    // saved panel before it is logged and returned.
                    ReturnValue = (ZenreTix.CRM.Services.WebPanelEntity)(Arguments.ReturnValue);
                    Context.SetReturnValue(ReturnValue);
                    // As in the other methods, the caller's result is already fixed when this
                    // event runs.
                    SoEventManager.SendEvent(@"AfterSaveWebPanelEntityAsync", true, ref sender, ref Arguments);
                    return ReturnValue;
                }
                catch(Exception Ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call List.SaveWebPanelEntity failed with exception" + Environment.NewLine
                        + Context.GetCrashInformation(), Ex);
                }
            }
        }

    }
}
