/*
 * Exposes the List agent's task, ticket category, ticket priority and ticket status operations as
 * service calls, and every one runs through the same pipeline. Each method opens a logging context
 * and packs its parameters into a SendEventArguments. It then raises a Before event whose handlers
 * may rewrite those arguments, and hands the possibly changed arguments to a static BL
 * implementation class. Methods that return data store the result in the event arguments and raise
 * an After event whose handlers may replace it. They then record the final value on the log
 * context and raise an Async-named event; void methods raise the same three events without
 * recording a value. Any exception inside the pipeline is rethrown as an SoException carrying the
 * log context's crash information.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Security.Cryptography;
using ZenreTix;
using ZenreTix.Exceptions;

using ZenreTix.Events;
using ZenreTix.Plugin;

using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.Implementation
{
	/// <summary>
	/// List - The List Agent provides a suite of methods to manage drop down lists in the client.<br/>
	/// 
	/// </summary>
	public partial class ListAgentLocal :
 IListAgent
	{
		
		/// <summary>Returns all tasks; deleted tasks are included when includeDeleted is true.</summary>
		public TaskListItem[] GetAllTasks(bool includeDeleted)
		{
			// The log context is created before the try and disposed by the using, so the catch
			// below can still ask it for crash information. Parameter names and values are passed
			// as parallel arrays; here one name is paired with the boxed flag.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetAllTasks", new[] { "includeDeleted" }, new[] { (object)includeDeleted}  ) )
			{
				// Everything from event dispatch to the BL call sits inside this try, so a failure
				// in a handler, a cast or the BL layer is wrapped the same way.
				try
				{
					
					// The sender starts as null and is passed by ref to all three events, so
					// whatever a Before handler assigns is what the After and Async handlers
					// receive.
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					// ArgumentTypes and Arguments run in parallel, one slot per parameter in
					// declaration order; a handler that edits Arguments has to keep that order and
					// the boxed types.
					eventArgs.ArgumentTypes = new Type[] { typeof(bool)};
					eventArgs.Arguments =  new Object[] { includeDeleted};
					// Declares the array type this method returns, for handlers that inspect the
					// event.
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.TaskListItem[]);
					

					// Before handlers run ahead of the BL call and may rewrite
					// eventArgs.Arguments, or replace eventArgs outright since it is passed by
					// ref.
					SoEventManager.SendEvent("BeforeGetAllTasks", false, ref sender, ref eventArgs);

					// The flag is read back from the event arguments, not from the parameter, so a
					// Before handler's change takes effect. A call with false whose handler stores
					// true in slot 0 reaches the BL layer as true. A slot holding anything but a
					// boxed bool makes the unboxing cast throw, and the catch wraps that.
					ZenreTix.CRM.Services.TaskListItem[]  result = ZenreTix.CRM.Services.Implementation.BL.TaskListImplementation.GetAllTasks(
						(bool)eventArgs.Arguments[0]
					);
					
					// Storing the BL result here lets After handlers see it before the caller
					// does.
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAllTasks", false, ref sender, ref eventArgs);
					// Whatever an After handler left in ReturnValue becomes the result; null
					// passes the cast, while a value of another type throws InvalidCastException
					// into the catch.
					result = (ZenreTix.CRM.Services.TaskListItem[])eventArgs.ReturnValue;
					
					// The log records the value after the After handlers have run, not the raw BL
					// output.
					servicecall.SetReturnValue(
						result
					);


					// Raised with true, after the result is fixed and recorded, so nothing its
					// handlers put into eventArgs changes what this call returns.
					SoEventManager.SendEvent("AfterGetAllTasksAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					// Every exception, including an SoException raised further down, is wrapped
					// again with the service and method name, a line break and the log context's
					// crash text, keeping the original as the inner exception.
					throw new SoException(( "Service call List.GetAllTasks failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Gets the ticket category that corresponds to the specified ID.</summary>
		public TicketCategory GetTicketCategory(int ticketCategoryId)
		{
			// Uses the single name-and-value overload of DeferredLogCall rather than the
			// parallel-array form.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketCategory", "ticketCategoryId", ticketCategoryId ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int)};
					// The category id is boxed into slot 0, so a Before handler can point the
					// lookup at another id by replacing it.
					eventArgs.Arguments =  new Object[] { ticketCategoryId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketCategory", false, ref sender, ref eventArgs);

					// The id comes back out of slot 0 through an unboxing cast, so it must still
					// be a boxed int; a boxed long, for example, would throw.
					ZenreTix.CRM.Services.TicketCategory  result = ZenreTix.CRM.Services.Implementation.BL.TicketCategoryImplementation.GetTicketCategory(
						(int)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketCategory", false, ref sender, ref eventArgs);
					// An After handler can swap in a different category or null, and that
					// replacement is what gets logged and returned.
					result = (ZenreTix.CRM.Services.TicketCategory)eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketCategoryAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketCategory failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket category entity for the specified ID.</summary>
		public TicketCategoryEntity GetTicketCategoryEntity(int ticketCategoryEntityId)
		{
			// The id is logged under its own parameter name, so the log shows which entity was
			// requested.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketCategoryEntity", "ticketCategoryEntityId", ticketCategoryEntityId ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int)};
					eventArgs.Arguments =  new Object[] { ticketCategoryEntityId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketCategoryEntity", false, ref sender, ref eventArgs);

					// The entity is resolved through TicketCategoryEntityImplementation.GetFromId,
					// a different BL class from the one GetTicketCategory uses.
					ZenreTix.CRM.Services.TicketCategoryEntity  result = ZenreTix.CRM.Services.Implementation.BL.TicketCategoryEntityImplementation.GetFromId(
						(int)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketCategoryEntity", false, ref sender, ref eventArgs);
					// The cast admits null, so an After handler can make this call return null
					// without any exception.
					result = (ZenreTix.CRM.Services.TicketCategoryEntity)eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketCategoryEntityAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					// The message names GetTicketCategoryEntity, so a wrapped failure can be told
					// apart from the other category lookups.
					throw new SoException(( "Service call List.GetTicketCategoryEntity failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Moves all tickets from one ticket category to another.</summary>
		public void MoveAllTickets(int fromTicketCategoryId, int toTicketCategoryId)
		{
			// Both category ids are logged, in from-then-to order.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "MoveAllTickets", new[] { "fromTicketCategoryId", "toTicketCategoryId" }, new[] { (object)fromTicketCategoryId, (object)toTicketCategoryId }  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int)};
					// Slot 0 holds the source category and slot 1 the target. A call
					// MoveAllTickets(3, 7) stores {3, 7}, and a Before handler that swaps the
					// slots reverses the move.
					eventArgs.Arguments =  new Object[] { fromTicketCategoryId, toTicketCategoryId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeMoveAllTickets", false, ref sender, ref eventArgs);

					// Both ids are read from the event arguments, so handler edits rather than the
					// original parameters decide which tickets move where.
					ZenreTix.CRM.Services.Implementation.BL.TicketCategoryEntityImplementation.MoveAllTickets(
						(int)eventArgs.Arguments[0], (int)eventArgs.Arguments[1]
					);
					
					// No ReturnValue is set for this void call, so After handlers get the
					// arguments and nothing to replace.
					SoEventManager.SendEvent("AfterMoveAllTickets", false, ref sender, ref eventArgs);



					// Raised after the move has already run; an exception thrown from here still
					// reaches the catch and is reported as a failed call.
					SoEventManager.SendEvent("AfterMoveAllTicketsAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.MoveAllTickets failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Rebuilds the full names of the ticket categories.</summary>
		public void RebuildFullnames()
		{
			// There are no parameters, so empty name and value arrays are logged.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "RebuildFullnames", new string[0], new object[0] ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					// With empty ArgumentTypes and Arguments, Before handlers have no argument
					// slots to change; only sender and eventArgs themselves can be touched.
					eventArgs.ArgumentTypes = new Type[0];
					eventArgs.Arguments =  new Object[0];
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeRebuildFullnames", false, ref sender, ref eventArgs);

					// The BL call takes nothing from eventArgs, so Before handlers cannot alter
					// what it does through the arguments.
					ZenreTix.CRM.Services.Implementation.BL.TicketCategoryEntityImplementation.RebuildFullnames(
						
					);
					
					SoEventManager.SendEvent("AfterRebuildFullnames", false, ref sender, ref eventArgs);



					SoEventManager.SendEvent("AfterRebuildFullnamesAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.RebuildFullnames failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket category entities, including those with the given IDs.</summary>
		public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
		{
			// The whole id array is logged as a single value through the single-value overload.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketCategoryList", "ticketCategoryEntityIds", ticketCategoryEntityIds ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int[])};
					// Slot 0 holds the caller's array reference, not a copy, so element edits made
					// by a handler are visible to the caller after the call returns.
					eventArgs.Arguments =  new Object[] { ticketCategoryEntityIds};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketCategoryList", false, ref sender, ref eventArgs);

					// The cast lets a null array through unchanged; how null or an empty array is
					// treated is decided in TicketCategoryListImplementation.
					ZenreTix.CRM.Services.TicketCategoryEntity[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketCategoryListImplementation.GetTicketCategoryList(
						(int[])eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketCategoryList", false, ref sender, ref eventArgs);
					// After handlers may filter or replace the returned array before it is logged
					// and returned.
					result = (ZenreTix.CRM.Services.TicketCategoryEntity[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketCategoryListAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketCategoryList failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Gets all ticket categories.</summary>
		public TicketCategoryEntity[] GetTicketCategories()
		{
			// No parameters, so both logging arrays are empty.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketCategories", new string[0], new object[0] ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[0];
					eventArgs.Arguments =  new Object[0];
					// Here ReturnType names the entity array type the method returns.
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.TicketCategoryEntity[]);
					

					SoEventManager.SendEvent("BeforeGetTicketCategories", false, ref sender, ref eventArgs);

					// Nothing from eventArgs is passed in, so this list depends only on the BL
					// layer and on later After handlers.
					ZenreTix.CRM.Services.TicketCategoryEntity[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketCategoryListImplementation.GetTicketCategories(
						
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketCategories", false, ref sender, ref eventArgs);
					// A handler that empties or replaces the array changes what the caller
					// receives; null is also accepted by this cast.
					result = (ZenreTix.CRM.Services.TicketCategoryEntity[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketCategoriesAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketCategories failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Gets the ticket categories that the given user groups are members of.</summary>
		public MDOListItem[] GetTicketCategoriesForUserGroups(int[] userGroupIds)
		{
			// The id array is logged through the parallel-array overload, as a one-element value
			// list.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketCategoriesForUserGroups", new[] { "userGroupIds" }, new[] { (object)userGroupIds}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int[])};
					eventArgs.Arguments =  new Object[] { userGroupIds};
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);
					

					SoEventManager.SendEvent("BeforeGetTicketCategoriesForUserGroups", false, ref sender, ref eventArgs);

					// The user group ids come back from slot 0, and the result is a list of
					// MDOListItem values rather than full category entities.
					ZenreTix.CRM.Services.MDOListItem[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketCategoryListImplementation.GetTicketCategoriesForUserGroups(
						(int[])eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketCategoriesForUserGroups", false, ref sender, ref eventArgs);
					// The cast requires an MDOListItem array or null in ReturnValue; any other
					// type throws into the catch.
					result = (ZenreTix.CRM.Services.MDOListItem[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					// Raised after the result has been recorded on the log context, so it cannot
					// alter the returned list.
					SoEventManager.SendEvent("AfterGetTicketCategoriesForUserGroupsAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketCategoriesForUserGroups failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Sets the ticket categories for the given user group.</summary>
		public void SetTicketCategoriesForUserGroup(int userGroupId, int[] categoryIds)
		{
			// The group id and the category id array are logged side by side in parameter order.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "SetTicketCategoriesForUserGroup", new[] { "userGroupId", "categoryIds" }, new[] { (object)userGroupId, (object)categoryIds}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int[])};
					// Slot 0 is the user group id and slot 1 the category id array; both are read
					// back after Before handlers have run.
					eventArgs.Arguments =  new Object[] { userGroupId, categoryIds};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeSetTicketCategoriesForUserGroup", false, ref sender, ref eventArgs);

					// Receives the possibly rewritten group id and array, each through its own
					// cast.
					ZenreTix.CRM.Services.Implementation.BL.TicketCategoryListImplementation.SetTicketCategoriesForUserGroup(
						(int)eventArgs.Arguments[0], (int[])eventArgs.Arguments[1]
					);
					
					// Void call, so only the arguments are available to After handlers.
					SoEventManager.SendEvent("AfterSetTicketCategoriesForUserGroup", false, ref sender, ref eventArgs);



					SoEventManager.SendEvent("AfterSetTicketCategoriesForUserGroupAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.SetTicketCategoriesForUserGroup failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Adds, updates and deletes the given memberships of a ticket category.</summary>
		public void UpdateCategoryMemberships(int ticketCategoryId, TicketCategoryMembershipEntity[] membershipsToAdd, TicketCategoryMembershipEntity[] membershipsToUpdate, TicketCategoryMembershipEntity[] membershipsToDelete)
		{
			// All four parameters are logged, each membership array as one value.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "UpdateCategoryMemberships", new[] { "ticketCategoryId", "membershipsToAdd", "membershipsToUpdate", "membershipsToDelete" }, new[] { (object)ticketCategoryId, (object)membershipsToAdd, (object)membershipsToUpdate, (object)membershipsToDelete}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					// Slots 1, 2 and 3 share one array type, so a handler that mixes them up still
					// passes the casts; only position tells the BL call which array holds
					// additions, updates or deletions.
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(TicketCategoryMembershipEntity[]), typeof(TicketCategoryMembershipEntity[]), typeof(TicketCategoryMembershipEntity[])};
					eventArgs.Arguments =  new Object[] { ticketCategoryId, membershipsToAdd, membershipsToUpdate, membershipsToDelete};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeUpdateCategoryMemberships", false, ref sender, ref eventArgs);

					// Each membership array is cast separately, and null passes each cast, so any
					// of the three can arrive as null.
					ZenreTix.CRM.Services.Implementation.BL.TicketCategoryMembershipEntityImplementation.UpdateCategoryMemberships(
						(int)eventArgs.Arguments[0], (ZenreTix.CRM.Services.TicketCategoryMembershipEntity[])eventArgs.Arguments[1], (ZenreTix.CRM.Services.TicketCategoryMembershipEntity[])eventArgs.Arguments[2], (ZenreTix.CRM.Services.TicketCategoryMembershipEntity[])eventArgs.Arguments[3]
					);
					
					// After handlers see the same argument arrays that were just handed to the BL
					// layer.
					SoEventManager.SendEvent("AfterUpdateCategoryMemberships", false, ref sender, ref eventArgs);



					SoEventManager.SendEvent("AfterUpdateCategoryMembershipsAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.UpdateCategoryMemberships failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Gets the ticket priority that corresponds to the specified ID.</summary>
		public TicketPriority GetTicketPriority(int ticketPriorityId)
		{
			// Logged with the single-value overload, like the other single-id lookups.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketPriority", "ticketPriorityId", ticketPriorityId ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int)};
					eventArgs.Arguments =  new Object[] { ticketPriorityId};
					// The priority id is boxed into slot 0 for Before handlers to inspect or
					// replace.
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketPriority", false, ref sender, ref eventArgs);

					// The possibly changed id is unboxed from slot 0 and passed to
					// TicketPriorityImplementation.
					ZenreTix.CRM.Services.TicketPriority  result = ZenreTix.CRM.Services.Implementation.BL.TicketPriorityImplementation.GetTicketPriority(
						(int)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketPriority", false, ref sender, ref eventArgs);
					// A replacement priority or null from an After handler becomes the logged and
					// returned result.
					result = (ZenreTix.CRM.Services.TicketPriority)eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketPriorityAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketPriority failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket priority entity for the specified ID.</summary>
		public TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
		{
			// The entity id is logged under its own parameter name.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketPriorityEntity", "ticketPriorityEntityId", ticketPriorityEntityId ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int)};
					eventArgs.Arguments =  new Object[] { ticketPriorityEntityId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketPriorityEntity", false, ref sender, ref eventArgs);

					// The lookup goes through TicketPriorityEntityImplementation.GetFromId,
					// separate from the TicketPriority lookup above.
					ZenreTix.CRM.Services.TicketPriorityEntity  result = ZenreTix.CRM.Services.Implementation.BL.TicketPriorityEntityImplementation.GetFromId(
						(int)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketPriorityEntity", false, ref sender, ref eventArgs);
					// An After handler may return null here, and the caller receives it unchanged.
					result = (ZenreTix.CRM.Services.TicketPriorityEntity)eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketPriorityEntityAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketPriorityEntity failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Moves the specified ticket priority to a new position in the sort order.</summary>
		public void SetTicketPrioritySortOrder(int ticketPriorityId, int sortOrder)
		{
			// Both the priority id and the requested position are logged.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "SetTicketPrioritySortOrder", new[] { "ticketPriorityId", "sortOrder" }, new[] { (object)ticketPriorityId, (object)sortOrder}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int)};
					// A call SetTicketPrioritySortOrder(4, 2) stores {4, 2}: slot 0 is the
					// priority id and slot 1 the position. No range check happens here, so any
					// int, including a negative one, reaches the BL layer.
					eventArgs.Arguments =  new Object[] { ticketPriorityId, sortOrder};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeSetTicketPrioritySortOrder", false, ref sender, ref eventArgs);

					// Both values are unboxed from the event arguments, so a Before handler can
					// move a different priority or choose another position.
					ZenreTix.CRM.Services.Implementation.BL.TicketPriorityEntityImplementation.SetTicketPrioritySortOrder(
						(int)eventArgs.Arguments[0], (int)eventArgs.Arguments[1]
					);
					
					// Raised after the reorder has been applied by the BL call.
					SoEventManager.SendEvent("AfterSetTicketPrioritySortOrder", false, ref sender, ref eventArgs);



					SoEventManager.SendEvent("AfterSetTicketPrioritySortOrderAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.SetTicketPrioritySortOrder failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket priorities, including those with the given IDs.</summary>
		public TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
		{
			// The id array is logged as one value.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketPriorityList", "ticketPriorityIds", ticketPriorityIds ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int[])};
					// The caller's array reference goes into slot 0 without copying.
					eventArgs.Arguments =  new Object[] { ticketPriorityIds};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketPriorityList", false, ref sender, ref eventArgs);

					// Returns TicketPriority values, not entities; the array or null in slot 0 is
					// passed on as is.
					ZenreTix.CRM.Services.TicketPriority[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketPriorityListImplementation.GetTicketPriorityList(
						(int[])eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketPriorityList", false, ref sender, ref eventArgs);
					// After handlers may filter or replace the returned priorities.
					result = (ZenreTix.CRM.Services.TicketPriority[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketPriorityListAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketPriorityList failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket priorities.</summary>
		public TicketPriority[] GetTicketPriorities()
		{
			// No parameters, so both logging arrays are empty.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketPriorities", new string[0], new object[0] ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[0];
					eventArgs.Arguments =  new Object[0];
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.TicketPriority[]);
					

					SoEventManager.SendEvent("BeforeGetTicketPriorities", false, ref sender, ref eventArgs);

					// The BL call takes no input, so Before handlers cannot narrow this result
					// through the arguments.
					ZenreTix.CRM.Services.TicketPriority[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketPriorityListImplementation.GetTicketPriorities(
						
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketPriorities", false, ref sender, ref eventArgs);
					// The final array, possibly replaced by an After handler, is what gets logged
					// and returned.
					result = (ZenreTix.CRM.Services.TicketPriority[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketPrioritiesAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketPriorities failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns all ticket priorities; deleted ones are included when includeDeleted is true.</summary>
		public TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
		{
			// The flag is logged in a one-element array pair.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetAllTicketPriorities", new[] { "includeDeleted" }, new[] { (object)includeDeleted}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(bool)};
					// A Before handler that flips slot 0 changes whether deleted priorities are
					// included.
					eventArgs.Arguments =  new Object[] { includeDeleted};
					eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.TicketPriorityEntity[]);
					

					SoEventManager.SendEvent("BeforeGetAllTicketPriorities", false, ref sender, ref eventArgs);

					// The flag is unboxed from slot 0, so it must still be a boxed bool.
					ZenreTix.CRM.Services.TicketPriorityEntity[]  result = ZenreTix.CRM.Services.Implementation.BL.TicketPriorityListImplementation.GetAllTicketPriorities(
						(bool)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAllTicketPriorities", false, ref sender, ref eventArgs);
					// The result is an entity array, unlike the TicketPriority arrays returned by
					// the two list methods above.
					result = (ZenreTix.CRM.Services.TicketPriorityEntity[])eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetAllTicketPrioritiesAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetAllTicketPriorities failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Returns the ticket status entity for the specified ID.</summary>
		public TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
		{
			// The status entity id is logged under its own parameter name.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GetTicketStatusEntity", "ticketStatusEntityId", ticketStatusEntityId ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int)};
					eventArgs.Arguments =  new Object[] { ticketStatusEntityId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGetTicketStatusEntity", false, ref sender, ref eventArgs);

					// Resolved through TicketStatusEntityImplementation.GetFromId using the id
					// left in slot 0.
					ZenreTix.CRM.Services.TicketStatusEntity  result = ZenreTix.CRM.Services.Implementation.BL.TicketStatusEntityImplementation.GetFromId(
						(int)eventArgs.Arguments[0]
					);
					
					eventArgs.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTicketStatusEntity", false, ref sender, ref eventArgs);
					// An After handler may replace the entity or set it to null before logging.
					result = (ZenreTix.CRM.Services.TicketStatusEntity)eventArgs.ReturnValue;
					
					servicecall.SetReturnValue(
						result
					);


					SoEventManager.SendEvent("AfterGetTicketStatusEntityAsync", true, ref sender, ref eventArgs);
					
					return result;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GetTicketStatusEntity failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Changes all tickets from one ticket status to another.</summary>
		public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
		{
			// Both status ids are logged, in from-then-to order.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "GlobalChangeTicketStatus", new[] { "fromTicketStatusId", "toTicketStatusId" }, new[] { (object)fromTicketStatusId, (object)toTicketStatusId }  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int)};
					// Slot 0 is the source status and slot 1 the target, so swapping them in a
					// Before handler reverses the change.
					eventArgs.Arguments =  new Object[] { fromTicketStatusId, toTicketStatusId};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeGlobalChangeTicketStatus", false, ref sender, ref eventArgs);

					// The change applies to the ids read back from eventArgs, not to the original
					// parameters.
					ZenreTix.CRM.Services.Implementation.BL.TicketStatusEntityImplementation.GlobalChangeTicketStatus(
						(int)eventArgs.Arguments[0], (int)eventArgs.Arguments[1]
					);
					
					SoEventManager.SendEvent("AfterGlobalChangeTicketStatus", false, ref sender, ref eventArgs);



					// Raised after every matching ticket has been handed to the BL change.
					SoEventManager.SendEvent("AfterGlobalChangeTicketStatusAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					throw new SoException(( "Service call List.GlobalChangeTicketStatus failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
		/// <summary>Moves the specified ticket status to a new position in the sort order.</summary>
		public void SetTicketStatusSortOrder(int ticketStatusId, int sortOrder)
		{
			// Both the status id and the requested position are logged.
			using( ServiceLogContext servicecall = ServiceLogger.DeferredLogCall( "List", "SetTicketStatusSortOrder", new[] { "ticketStatusId", "sortOrder" }, new[] { (object)ticketStatusId, (object)sortOrder}  ) )
			{
				try
				{
					
					Object sender = null;
					SendEventArguments eventArgs = new SendEventArguments();
					eventArgs.ArgumentTypes = new Type[] { typeof(int), typeof(int)};
					// Slot 0 is the status id and slot 1 the new position; no range check happens
					// before the BL call.
					eventArgs.Arguments =  new Object[] { ticketStatusId, sortOrder};
					eventArgs.ReturnType = typeof(void);
					

					SoEventManager.SendEvent("BeforeSetTicketStatusSortOrder", false, ref sender, ref eventArgs);

					// Both ints are unboxed from the event arguments after Before handlers have
					// run.
					ZenreTix.CRM.Services.Implementation.BL.TicketStatusEntityImplementation.SetTicketStatusSortOrder(
						(int)eventArgs.Arguments[0], (int)eventArgs.Arguments[1]
					);
					
					SoEventManager.SendEvent("AfterSetTicketStatusSortOrder", false, ref sender, ref eventArgs);



					// Raised last, once the reorder has completed.
					SoEventManager.SendEvent("AfterSetTicketStatusSortOrderAsync", true, ref sender, ref eventArgs);
					
					return ;
				}
			    catch (Exception exc)
				{
					// The wrapped message names SetTicketStatusSortOrder, and the inner exception
					// keeps the original failure.
					throw new SoException(( "Service call List.SetTicketStatusSortOrder failed with exception" + Environment.NewLine + servicecall.GetCrashInformation() ), exc);
				}
			}
		}
		
	}
}
