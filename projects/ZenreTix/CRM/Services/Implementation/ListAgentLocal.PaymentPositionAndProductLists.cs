/*
 * Implements the List agent's read operations for MrMrs records, payment terms and types,
 * positions, priorities, product categories, families and types and project statuses, plus one
 * project status deletion, each handing the real work to a matching class under the BL namespace.
 * Every method runs the same pipeline. It opens a deferred log call and packs its parameters into
 * a fresh SendEventArguments. It sends a Before event, then calls the business layer with the
 * arguments as they stand after that event. It stores the result and sends an After event, reads
 * the result back, records it in the log context, and sends a third event flagged true before
 * returning. Event handlers can therefore rewrite both input and output through the shared args
 * object. Any exception inside that pipeline leaves as an SoException carrying the log context's
 * crash information, and no method shares state with another.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ZenreTix.CRM.Services.Implementation {
	#pragma warning disable 0618, 0622, 0168, 0657
	public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent, ZenreTix.CRM.Services.IAgent {
	#region GetMrMrs
		/// <summary>
		/// Returns the MrMrs record that MrMrsImplementation yields for one id, after Before and
		/// After event handlers have had the chance to change the id and the record. Failures from
		/// handlers, casts or the business layer reach the caller only as SoException.
		/// </summary>
		public ZenreTix.CRM.Services.MrMrs GetMrMrs(int mrMrsId) {
			// Records the agent name "List", the operation name and the single parameter. The
			// context lives for the whole using block, so SetReturnValue and GetCrashInformation
			// below both act on this call's record, and it is disposed whether the method returns
			// or throws.
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetMrMrs",
				"mrMrsId",
				mrMrsId)) {

				try {
					// Passed by ref to every SendEvent below; handlers may assign it, but nothing
					// in this method reads it afterwards.
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					// ArgumentTypes parallels Arguments slot by slot, telling a handler that slot
					// 0 holds an Int32.
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					// The id is boxed into slot 0; from here on the method reads the id only from
					// this array, never from mrMrsId again.
					args.Arguments = new object[] {
						mrMrsId
					};
					// Recorded as void here, while the parameterless list methods record their
					// array type, so a handler inspecting ReturnType sees void for this call.
					args.ReturnType = typeof(void);
					// Sent with the flag false, before the business layer runs; because args
					// travels by ref, a handler can replace Arguments or the whole args object,
					// and the call below uses whatever is there.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMrMrs", false, ref source, ref args);
					// Unboxes slot 0 after the Before event, so if a handler stored 7 while
					// mrMrsId was 3, id 7 is fetched. A non-Int32 value throws
					// InvalidCastException and null throws NullReferenceException, and the catch
					// wraps either one.
					ZenreTix.CRM.Services.MrMrs retVal = ZenreTix.CRM.Services.Implementation.BL.MrMrsImplementation.GetMrMrs(
						(System.Int32)args.Arguments[0]
	);
					// Exposes the business-layer result to After handlers, which may inspect or
					// replace it.
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrs", false, ref source, ref args);
					// Returns what args holds rather than the local, so an After handler's
					// replacement wins; a replacement of another type fails this cast and ends as
					// SoException.
					retVal = (ZenreTix.CRM.Services.MrMrs)args.ReturnValue;
					// Logged after the After event, so the log holds the value the caller actually
					// receives, which need not be what the business layer produced.
					__logContext.SetReturnValue(retVal);
					// Third event, flagged true unlike the other two; it runs after the result was
					// read back, so changes it makes to args.ReturnValue never reach the caller,
					// though an exception it throws still turns the call into SoException.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrsAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					// Wraps every failure from the try, including an SoException thrown further
					// down, and keeps the original as inner exception; the message names
					// List.GetMrMrs and appends this call's crash information on a new line.
					throw new ZenreTix.Exceptions.SoException("Service call List.GetMrMrs failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetMrMrsList
		/// <summary>
		/// Batch form of GetMrMrs: the id array goes through the same Before/After pipeline and
		/// MrMrsListImplementation.GetMrMrsList produces the array returned, unless an After
		/// handler replaces it.
		/// </summary>
		public ZenreTix.CRM.Services.MrMrs[] GetMrMrsList(int[] mrMrsIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetMrMrsList",
				"mrMrsIds",
				mrMrsIds)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32[])
					};
					// Slot 0 holds the caller's array reference itself, so a Before handler that
					// edits its elements edits the caller's array too.
					args.Arguments = new object[] {
						mrMrsIds
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMrMrsList", false, ref source, ref args);
					// Casting a null reference to int[] succeeds, so a null mrMrsIds reaches the
					// business layer as null; only a handler storing a non-array value makes this
					// cast throw.
					ZenreTix.CRM.Services.MrMrs[] retVal = ZenreTix.CRM.Services.Implementation.BL.MrMrsListImplementation.GetMrMrsList(
						(System.Int32[])args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrsList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.MrMrs[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrsListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					// Event names, log names and this message are all literal strings, so renaming
					// the method leaves them unchanged, and handlers registered under the old
					// names would stop firing only if these strings are changed too.
					throw new ZenreTix.Exceptions.SoException("Service call List.GetMrMrsList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetMrMrses
		/// <summary>
		/// Parameterless listing of MrMrs records. Before handlers get empty Arguments, so they
		/// cannot steer the query and can only act or throw before the fetch.
		/// </summary>
		public ZenreTix.CRM.Services.MrMrs[] GetMrMrses() {
			// Empty name and value arrays make the log entry show a call with no parameters.
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetMrMrses",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					// Unlike the id-based methods, ReturnType names the real result type, MrMrs[].
					args.ReturnType = typeof(ZenreTix.CRM.Services.MrMrs[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetMrMrses", false, ref source, ref args);
					// Served by MrMrsListImplementation, the same class that backs GetMrMrsList.
					ZenreTix.CRM.Services.MrMrs[] retVal = ZenreTix.CRM.Services.Implementation.BL.MrMrsListImplementation.GetMrMrses(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrses", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.MrMrs[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetMrMrsesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetMrMrses failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPaymentTerm
		/// <summary>
		/// Fetches one PaymentTerm through PaymentTermImplementation; the id reaches it through
		/// args.Arguments[0], so a Before handler may redirect the lookup.
		/// </summary>
		public ZenreTix.CRM.Services.PaymentTerm GetPaymentTerm(int paymentTermId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPaymentTerm",
				"paymentTermId",
				paymentTermId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						paymentTermId
					};
					// Void here as in the other single-id getters, though the method returns a
					// PaymentTerm.
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPaymentTerm", false, ref source, ref args);
					ZenreTix.CRM.Services.PaymentTerm retVal = ZenreTix.CRM.Services.Implementation.BL.PaymentTermImplementation.GetPaymentTerm(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTerm", false, ref source, ref args);
					// An After handler may substitute a different PaymentTerm or null; null passes
					// this cast and is returned as is.
					retVal = (ZenreTix.CRM.Services.PaymentTerm)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTermAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					// The wrapped message names List.GetPaymentTerm, which tells this failure
					// apart from the other payment methods in a log.
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPaymentTerm failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPaymentTerms
		/// <summary>
		/// Lists all payment terms via PaymentTermsListImplementation; only the After handlers can
		/// change the outcome, since there are no arguments to rewrite.
		/// </summary>
		public ZenreTix.CRM.Services.PaymentTerm[] GetPaymentTerms() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPaymentTerms",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					// ReturnType is PaymentTerm[] here, matching the array cast on the value read
					// back below.
					args.ReturnType = typeof(ZenreTix.CRM.Services.PaymentTerm[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPaymentTerms", false, ref source, ref args);
					ZenreTix.CRM.Services.PaymentTerm[] retVal = ZenreTix.CRM.Services.Implementation.BL.PaymentTermsListImplementation.GetPaymentTerms(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTerms", false, ref source, ref args);
					// A handler that replaces the array with, say, a List of PaymentTerm fails
					// this cast, because only a PaymentTerm[] or null passes.
					retVal = (ZenreTix.CRM.Services.PaymentTerm[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTermsAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPaymentTerms failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPaymentType
		/// <summary>
		/// Fetches one PaymentType by id via PaymentTypeImplementation, through the same rewritable
		/// argument slot as the other single-id getters.
		/// </summary>
		public ZenreTix.CRM.Services.PaymentType GetPaymentType(int paymentTypeId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPaymentType",
				"paymentTypeId",
				paymentTypeId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						paymentTypeId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPaymentType", false, ref source, ref args);
					// The unboxing cast is strict: a handler that stores a long or a string in
					// slot 0 makes this line throw even when the number would fit an Int32.
					ZenreTix.CRM.Services.PaymentType retVal = ZenreTix.CRM.Services.Implementation.BL.PaymentTypeImplementation.GetPaymentType(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentType", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.PaymentType)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					// This event sees the final return value in args.ReturnValue, and it runs
					// after logging.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTypeAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPaymentType failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPaymentTypes
		/// <summary>
		/// Lists payment types via PaymentTypeListImplementation, returning the array an After
		/// handler leaves in args.
		/// </summary>
		public ZenreTix.CRM.Services.PaymentType[] GetPaymentTypes() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPaymentTypes",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.PaymentType[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPaymentTypes", false, ref source, ref args);
					ZenreTix.CRM.Services.PaymentType[] retVal = ZenreTix.CRM.Services.Implementation.BL.PaymentTypeListImplementation.GetPaymentTypes(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTypes", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.PaymentType[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPaymentTypesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPaymentTypes failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPosition
		/// <summary>
		/// Fetches one Position through PositionImplementation, with Before and After handlers able
		/// to change the id and the result.
		/// </summary>
		public ZenreTix.CRM.Services.Position GetPosition(int positionId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPosition",
				"positionId",
				positionId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						positionId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPosition", false, ref source, ref args);
					ZenreTix.CRM.Services.Position retVal = ZenreTix.CRM.Services.Implementation.BL.PositionImplementation.GetPosition(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					// After handlers see Arguments as left by the Before handlers, so they can
					// tell which id was really fetched.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPosition", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Position)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPositionAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPosition failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPositionList
		/// <summary>
		/// Batch lookup of positions; the returned array comes from
		/// PositionListImplementation.GetPositionList, and its order or length is whatever that
		/// class or an After handler produces.
		/// </summary>
		public ZenreTix.CRM.Services.Position[] GetPositionList(int[] positionIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPositionList",
				"positionIds",
				positionIds)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32[])
					};
					// The same array reference ends up in the log context, in args and at the
					// business layer, so an element edited in one place shows in all three.
					args.Arguments = new object[] {
						positionIds
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPositionList", false, ref source, ref args);
					// PositionListImplementation also serves GetPositions below, so a change to
					// that class affects both entry points.
					ZenreTix.CRM.Services.Position[] retVal = ZenreTix.CRM.Services.Implementation.BL.PositionListImplementation.GetPositionList(
						(System.Int32[])args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPositionList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Position[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPositionListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPositionList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPositions
		/// <summary>
		/// Lists all positions via PositionListImplementation.GetPositions, with ReturnType
		/// recorded as Position[].
		/// </summary>
		public ZenreTix.CRM.Services.Position[] GetPositions() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPositions",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Position[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPositions", false, ref source, ref args);
					ZenreTix.CRM.Services.Position[] retVal = ZenreTix.CRM.Services.Implementation.BL.PositionListImplementation.GetPositions(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPositions", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Position[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPositionsAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					// A failure here, such as an After handler leaving a non-array value, surfaces
					// as SoException naming List.GetPositions.
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPositions failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPriority
		/// <summary>
		/// Fetches one Priority by id through PriorityImplementation, following the same event
		/// sequence as GetMrMrs.
		/// </summary>
		public ZenreTix.CRM.Services.Priority GetPriority(int priorityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPriority",
				"priorityId",
				priorityId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						priorityId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPriority", false, ref source, ref args);
					// Slot 0 must still hold a boxed Int32 after the Before event, or this line
					// throws and the call fails as SoException.
					ZenreTix.CRM.Services.Priority retVal = ZenreTix.CRM.Services.Implementation.BL.PriorityImplementation.GetPriority(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPriority", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Priority)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPriorityAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPriority failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPriorityList
		/// <summary>
		/// Batch lookup of priorities through PriorityListImplementation.GetPriorityList; a Before
		/// handler may swap in another id array.
		/// </summary>
		public ZenreTix.CRM.Services.Priority[] GetPriorityList(int[] priorityIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPriorityList",
				"priorityIds",
				priorityIds)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32[])
					};
					args.Arguments = new object[] {
						priorityIds
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPriorityList", false, ref source, ref args);
					// The ids passed on come from args, not from priorityIds, so a swapped array
					// is what the business layer sees.
					ZenreTix.CRM.Services.Priority[] retVal = ZenreTix.CRM.Services.Implementation.BL.PriorityListImplementation.GetPriorityList(
						(System.Int32[])args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPriorityList", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Priority[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPriorityListAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPriorityList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetPriorities
		/// <summary>
		/// Lists all priorities through PriorityListImplementation.GetPriorities, the class that
		/// also handles the id-based batch call.
		/// </summary>
		public ZenreTix.CRM.Services.Priority[] GetPriorities() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetPriorities",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Priority[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPriorities", false, ref source, ref args);
					ZenreTix.CRM.Services.Priority[] retVal = ZenreTix.CRM.Services.Implementation.BL.PriorityListImplementation.GetPriorities(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPriorities", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.Priority[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					// Flag true again; this event follows SetReturnValue, so anything it changes
					// is missing from the log and from the result.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetPrioritiesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetPriorities failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductCategory
		/// <summary>
		/// Fetches one ProductCategory by id via ProductCategoryImplementation, with the usual
		/// rewritable argument and result.
		/// </summary>
		public ZenreTix.CRM.Services.ProductCategory GetProductCategory(int productCategoryId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductCategory",
				"productCategoryId",
				productCategoryId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						productCategoryId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductCategory", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductCategory retVal = ZenreTix.CRM.Services.Implementation.BL.ProductCategoryImplementation.GetProductCategory(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductCategory", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ProductCategory)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					// Reached only when the earlier steps succeeded; an exception in an earlier
					// handler skips this event entirely.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductCategoryAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductCategory failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductCategories
		/// <summary>
		/// Lists product categories via ProductCategoryListImplementation; this file has no
		/// id-based batch variant for categories, families or types.
		/// </summary>
		public ZenreTix.CRM.Services.ProductCategory[] GetProductCategories() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductCategories",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ProductCategory[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductCategories", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductCategory[] retVal = ZenreTix.CRM.Services.Implementation.BL.ProductCategoryListImplementation.GetProductCategories(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductCategories", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ProductCategory[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductCategoriesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductCategories failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductFamily
		/// <summary>
		/// Fetches one ProductFamily by id through ProductFamilyImplementation, with Before and
		/// After handlers able to alter the lookup.
		/// </summary>
		public ZenreTix.CRM.Services.ProductFamily GetProductFamily(int productFamilyId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductFamily",
				"productFamilyId",
				productFamilyId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						productFamilyId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductFamily", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductFamily retVal = ZenreTix.CRM.Services.Implementation.BL.ProductFamilyImplementation.GetProductFamily(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductFamily", false, ref source, ref args);
					// The value read back may differ from the one built by the business layer if
					// an After handler assigned a new ProductFamily.
					retVal = (ZenreTix.CRM.Services.ProductFamily)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductFamilyAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductFamily failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductFamilies
		/// <summary>
		/// Lists product families through ProductFamilyListImplementation, recording
		/// ProductFamily[] as the return type for handlers.
		/// </summary>
		public ZenreTix.CRM.Services.ProductFamily[] GetProductFamilies() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductFamilies",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ProductFamily[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductFamilies", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductFamily[] retVal = ZenreTix.CRM.Services.Implementation.BL.ProductFamilyListImplementation.GetProductFamilies(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductFamilies", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ProductFamily[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductFamiliesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductFamilies failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductType
		/// <summary>
		/// Fetches one ProductType by id via ProductTypeImplementation, through the same argument
		/// slot and return-value round trip.
		/// </summary>
		public ZenreTix.CRM.Services.ProductType GetProductType(int productTypeId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductType",
				"productTypeId",
				productTypeId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						productTypeId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductType", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductType retVal = ZenreTix.CRM.Services.Implementation.BL.ProductTypeImplementation.GetProductType(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductType", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ProductType)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductTypeAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					// The message embeds List.GetProductType, and the inner exception keeps the
					// original stack for diagnosis.
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductType failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProductTypes
		/// <summary>
		/// Lists product types via ProductTypeListImplementation, returning whatever array remains
		/// in args after the After event.
		/// </summary>
		public ZenreTix.CRM.Services.ProductType[] GetProductTypes() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProductTypes",
				new string[] {},
				new object[] {})) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
					};
					args.Arguments = new object[] {
					};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ProductType[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductTypes", false, ref source, ref args);
					ZenreTix.CRM.Services.ProductType[] retVal = ZenreTix.CRM.Services.Implementation.BL.ProductTypeListImplementation.GetProductTypes(
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductTypes", false, ref source, ref args);
					retVal = (ZenreTix.CRM.Services.ProductType[])args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductTypesAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProductTypes failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region GetProjectStatus
		/// <summary>
		/// Fetches one ProjectStatus by id through ProjectStatusImplementation, the class that also
		/// performs DeleteProjectStatus.
		/// </summary>
		public ZenreTix.CRM.Services.ProjectStatus GetProjectStatus(int projectStatusId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"GetProjectStatus",
				"projectStatusId",
				projectStatusId)) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						projectStatusId
					};
					args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectStatus", false, ref source, ref args);
					ZenreTix.CRM.Services.ProjectStatus retVal = ZenreTix.CRM.Services.Implementation.BL.ProjectStatusImplementation.GetProjectStatus(
						(System.Int32)args.Arguments[0]
	);
					args.ReturnValue = retVal;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatus", false, ref source, ref args);
					// Returning args.ReturnValue lets a handler pass back null for a status it
					// wants hidden, and null passes this cast.
					retVal = (ZenreTix.CRM.Services.ProjectStatus)args.ReturnValue;
					__logContext.SetReturnValue(retVal);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatusAsync", true, ref source, ref args);
					return retVal;
				} catch (Exception ex) {
					throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectStatus failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion

	#region DeleteProjectStatus
		/// <summary>
		/// Deletes one project status through ProjectStatusImplementation, bracketed by the same
		/// event trio; nothing is returned, so handlers can influence only the id and whether the
		/// call throws.
		/// </summary>
		public void DeleteProjectStatus(int projectStatusId) {
			// Uses the array overload with one name and one value, where the getters pass a single
			// name and value; both describe one parameter.
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall(
				"List",
				"DeleteProjectStatus",
				new string[] { "projectStatusId" },
				new object[] { projectStatusId })) {

				try {
					object source = null;
					ZenreTix.Events.SendEventArguments args = new ZenreTix.Events.SendEventArguments();
					args.ArgumentTypes = new Type[] {
						typeof(System.Int32)
					};
					args.Arguments = new object[] {
						projectStatusId
					};
					// Void matches this method's real return type, and args.ReturnValue is never
					// set here.
					args.ReturnType = typeof(void);
					// A Before handler that throws stops the deletion, since the business-layer
					// call comes after this event.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteProjectStatus", false, ref source, ref args);
					// The id deleted is the one in slot 0 after the Before event, so a handler can
					// redirect the deletion to another status.
					ZenreTix.CRM.Services.Implementation.BL.ProjectStatusImplementation.DeleteProjectStatus(
						(System.Int32)args.Arguments[0]
	);
					// Runs only after the delete returned without error; a failed delete goes to
					// the catch and no After event is sent.
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectStatus", false, ref source, ref args);
					// An exception thrown here still fails the call with SoException even though
					// the deletion has already happened.
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteProjectStatusAsync", true, ref source, ref args);
					return ;
				} catch (Exception ex) {
					// Wraps the failure with the DeleteProjectStatus name and crash information; a
					// failure after the business-layer call means the delete already happened,
					// since this code performs no undo.
					throw new ZenreTix.Exceptions.SoException("Service call List.DeleteProjectStatus failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), ex);
				}
			}
		}
	#endregion
}}
