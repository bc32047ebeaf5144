/*
 * Exposes lookups for project statuses, project types, quick replies, ratings, sale stages and
 * several reason kinds on the List agent by wrapping business-layer calls in one fixed sequence.
 * Each method opens a deferred log call and packs its parameters into a SendEventArguments object.
 * It then raises a synchronous Before event and calls the business layer with the argument read
 * back from that object. Methods that return a value then raise a synchronous After event, take
 * the result back from it, record it in the log context and raise an Async event before returning;
 * SaveQuickReplies raises the same events without a result. The extension object and the event
 * arguments are passed by reference through all three events of one call, and any exception in
 * that sequence is rethrown as SoException with the call name and the log context's crash
 * information.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services.Implementation
{
    /// <summary>
    /// <para>Contains all entities that are returned by IListAgent</para>
    /// <para>Obtains information used to customize certain aspects of CRM behavior.</para>
    /// </summary>
    public partial class ListAgentLocal : ZenreTix.CRM.Services.IListAgent, ZenreTix.CRM.Services.IAgent
    {

		/// <summary>
		/// Returns the project statuses for the given IDs from
		/// ProjectStatusListImplementation.GetProjectStatusList. The ID array that reaches that
		/// call is whatever is left in eeArgs.Arguments[0] after the BeforeGetProjectStatusList
		/// event, which is not necessarily projectStatusIds itself.
		/// </summary>
		public ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatusList(int[] projectStatusIds) {
			// The log context is created before anything else. Because the catch block sits inside
			// the using, it can still call GetCrashInformation before the context is disposed. The
			// single-name overload records the projectStatusIds array under that parameter name.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectStatusList", "projectStatusIds", projectStatusIds)) {
			try {

				// Starts as null and is passed by reference to the Before, After and Async events
				// in turn. A value stored during one event is therefore seen by the later events
				// of this same call.
				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				// ArgumentTypes and Arguments are parallel arrays, here with one entry each, that
				// describe the single int[] parameter to event handlers.
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int[]) };
				eeArgs.Arguments = new object[] { projectStatusIds };
				eeArgs.ReturnType = typeof(void);
				// The false flag marks this as the synchronous event. Because eeArgs is passed by
				// ref, this call may change its Arguments or swap the object itself. The business
				// call below reads from eeArgs, not from the parameter.
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectStatusList", false, ref extension, ref eeArgs);

				// The cast back to int[] throws InvalidCastException if Arguments[0] was replaced
				// by a value of another type. The catch below turns that into an SoException like
				// any other failure.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectStatusListImplementation.GetProjectStatusList((int[])eeArgs.Arguments[0]);

				// Storing the result in eeArgs lets AfterGetProjectStatusList handlers inspect or
				// replace it. The value is then read back, so the caller gets the post-event
				// value, and a null stored there comes back as null.
				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatusList", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ProjectStatus[])eeArgs.ReturnValue;

				// Logged after the After event, so the log shows the value actually returned
				// rather than the raw business-layer result when the two differ.
				___logContext.SetReturnValue(returnValue);
				// Raised with the true flag once the return value is fixed. returnValue is not
				// read back from eeArgs afterwards, so changes made during this event do not reach
				// the caller.
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatusListAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				// Every failure that reaches here is wrapped with the service and method name plus
				// the crash information from the log context, with the original exception kept as
				// the inner exception. This includes any failure from SendEvent or from the casts.
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectStatusList failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Returns all project statuses via ProjectStatusListImplementation.GetProjectStatuses.
		/// With no parameters, the event arguments carry empty arrays, so the only value an event
		/// can substitute is the result.
		/// </summary>
		public ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatuses() {
			// The array overload of DeferredLogCall is given empty name and value arrays because
			// there is no input to record.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectStatuses", new string[] { }, new object[] { })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				// ReturnType tells handlers that a ProjectStatus array is expected. A replacement
				// stored in ReturnValue must be castable to that type, or the cast after the After
				// event throws.
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.ProjectStatus[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectStatuses", false, ref extension, ref eeArgs);


				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectStatusListImplementation.GetProjectStatuses();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatuses", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ProjectStatus[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectStatusesAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectStatuses failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns a ProjectType entity.</para>
		/// </summary>
		/// <param name="projectTypeId">The ID of the ProjectType to return.</param>
		/// <remarks>
		/// <para>Returns a ProjectType entity. There is no client-side caching for this entity type, so
		/// this call makes a round trip to the server. Therefore if you need to obtain several ProjectType entities, then consider use of the non-cached version GetProjectTypeList.</para>
		/// </remarks>
		public ZenreTix.CRM.Services.ProjectType GetProjectType(int projectTypeId) {
			// Looks up one project type by ID through ProjectTypeImplementation.GetProjectType,
			// using the ID left in eeArgs by the Before event.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectType", "projectTypeId", projectTypeId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { projectTypeId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectType", false, ref extension, ref eeArgs);

				// The (int) unboxing throws NullReferenceException if the argument slot was set to
				// null. It throws InvalidCastException for any other boxed type, such as a boxed
				// long.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectTypeImplementation.GetProjectType((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectType", false, ref extension, ref eeArgs);
				// A cast of null to ProjectType succeeds, so an After handler that clears
				// ReturnValue makes this method return null without an error.
				returnValue = (ZenreTix.CRM.Services.ProjectType)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypeAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectType failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns a ProjectTypeEntity entity.</para>
		/// </summary>
		/// <param name="projectTypeEntityId">The ID of the ProjectTypeEntity to return.</param>
		/// <remarks>
		/// <para>Returns a ProjectTypeEntity entity. There
		/// is no client-side caching for this entity type, so this call makes a round trip to the
		/// server.</para>
		/// </remarks>
		public ZenreTix.CRM.Services.ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId) {
			// Fetches one ProjectTypeEntity by ID through
			// ProjectTypeEntityImplementation.GetFromId. It follows the same log, event and
			// wrapping sequence as the other single-ID lookups.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectTypeEntity", "projectTypeEntityId", projectTypeEntityId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { projectTypeEntityId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectTypeEntity", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectTypeEntityImplementation.GetFromId((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypeEntity", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ProjectTypeEntity)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypeEntityAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectTypeEntity failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Returns project types for an array of IDs via
		/// ProjectTypeListImplementation.GetProjectTypeList. Nothing here checks the array, so
		/// handling of a null, empty or duplicate-containing array is left to that method.
		/// </summary>
		public ZenreTix.CRM.Services.ProjectType[] GetProjectTypeList(int[] projectTypeIds) {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectTypeList", "projectTypeIds", projectTypeIds)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int[]) };
				eeArgs.Arguments = new object[] { projectTypeIds };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectTypeList", false, ref extension, ref eeArgs);

				// The array reference passed on is the one held in eeArgs. If a Before handler
				// edits elements of projectTypeIds in place, the caller's own array changes too.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectTypeListImplementation.GetProjectTypeList((int[])eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypeList", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ProjectType[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypeListAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectTypeList failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Returns every project type from ProjectTypeListImplementation.GetProjectTypes, with
		/// empty argument arrays in both the log call and the event arguments.
		/// </summary>
		public ZenreTix.CRM.Services.ProjectType[] GetProjectTypes() {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetProjectTypes", new string[] { }, new object[] { })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.ProjectType[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectTypes", false, ref extension, ref eeArgs);


				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ProjectTypeListImplementation.GetProjectTypes();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypes", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ProjectType[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectTypesAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetProjectTypes failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Saves an array of quick replies through QuickReplyImplementation.SaveQuickReplies. As a
		/// void call, it sets no ReturnValue on eeArgs and never calls SetReturnValue, so the After
		/// events see only the arguments.
		/// </summary>
		public void SaveQuickReplies(ZenreTix.CRM.Services.QuickReply[] quickReplies) {
			// Uses the array overload with one name and one value, so the whole quickReplies array
			// is handed to the logger as a single value.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "SaveQuickReplies", new string[] { "quickReplies" }, new object[] { quickReplies })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.QuickReply[]) };
				eeArgs.Arguments = new object[] { quickReplies };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveQuickReplies", false, ref extension, ref eeArgs);

				// Saves whatever array is in eeArgs.Arguments[0] after the Before event, which may
				// differ from the quickReplies parameter. Nothing here checks for null or empty
				// input before the call.
				ZenreTix.CRM.Services.Implementation.BL.QuickReplyImplementation.SaveQuickReplies((ZenreTix.CRM.Services.QuickReply[])eeArgs.Arguments[0]);

				// Runs only after the save returns without throwing. If the save fails, control
				// jumps to the catch and neither After event is raised.
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveQuickReplies", false, ref extension, ref eeArgs);

				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveQuickRepliesAsync", true, ref extension, ref eeArgs);

				return ;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.SaveQuickReplies failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Reads all quick replies from QuickReplyImplementation.GetQuickReplies, the read-side
		/// counterpart of SaveQuickReplies. The array it returns can be replaced during the
		/// AfterGetQuickReplies event.
		/// </summary>
		public ZenreTix.CRM.Services.QuickReply[] GetQuickReplies() {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetQuickReplies", new string[] { }, new object[] { })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.QuickReply[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetQuickReplies", false, ref extension, ref eeArgs);


				var returnValue = ZenreTix.CRM.Services.Implementation.BL.QuickReplyImplementation.GetQuickReplies();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetQuickReplies", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.QuickReply[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetQuickRepliesAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetQuickReplies failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Return a Rating entity.</para>
		/// </summary>
		/// <param name="ratingId">The ID of the entity to return.</param>
		public ZenreTix.CRM.Services.Rating GetRating(int ratingId) {
			// Gets one rating by ID from RatingImplementation.GetRating. The business layer
			// receives the unboxed eeArgs.Arguments[0], so the Before event can redirect the
			// lookup; if it stores 7 where the caller passed 5, rating 7 is fetched.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetRating", "ratingId", ratingId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { ratingId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRating", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.RatingImplementation.GetRating((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRating", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.Rating)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRatingAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetRating failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Return an array of Rating entities.</para>
		/// </summary>
		/// <param name="ratingIds">Array of ratingIds to return.</param>
		public ZenreTix.CRM.Services.Rating[] GetRatingList(int[] ratingIds) {
			// Resolves several ratings at once through RatingListImplementation.GetRatingList. The
			// log call records the ratingIds array under its parameter name using the single-value
			// overload.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetRatingList", "ratingIds", ratingIds)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int[]) };
				eeArgs.Arguments = new object[] { ratingIds };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRatingList", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.RatingListImplementation.GetRatingList((int[])eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRatingList", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.Rating[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRatingListAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetRatingList failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns all ratings.</para>
		/// </summary>
		public ZenreTix.CRM.Services.Rating[] GetRatings() {
			// Returns all ratings from RatingListImplementation.GetRatings. There is no input that
			// handlers could rewrite before the business call.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetRatings", new string[] { }, new object[] { })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.Rating[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetRatings", false, ref extension, ref eeArgs);


				var returnValue = ZenreTix.CRM.Services.Implementation.BL.RatingListImplementation.GetRatings();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRatings", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.Rating[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetRatingsAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetRatings failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Return an array of SaleStage entities. Will include deleted entities if
		/// <paramref name="includeDeleted"/> is true.</para>
		/// </summary>
		/// <param name="includeDeleted"/>
		public ZenreTix.CRM.Services.SaleStageEntity[] GetAllSaleStages(bool includeDeleted) {
			// Returns sale stage entities, passing the includeDeleted flag through eeArgs to
			// RatingListImplementation.GetAllSaleStages. The Before event can replace the flag, so
			// false from the caller may reach the business layer as true.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllSaleStages", new string[] { "includeDeleted" }, new object[] { includeDeleted })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(bool) };
				eeArgs.Arguments = new object[] { includeDeleted };
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.SaleStageEntity[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllSaleStages", false, ref extension, ref eeArgs);

				// Unboxing to bool fails if the argument slot was set to null or to a non-bool
				// value such as the string "true". The resulting exception is wrapped by the catch
				// below.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.RatingListImplementation.GetAllSaleStages((bool)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleStages", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.SaleStageEntity[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllSaleStagesAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetAllSaleStages failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns a Reason entity.</para>
		/// </summary>
		/// <param name="reasonId">The ID of the entity to return.</param>
		public ZenreTix.CRM.Services.Reason GetReason(int reasonId) {
			// Returns one reason by ID via ReasonImplementation.GetReason, in the same order as
			// the other single-ID lookups: Before event, business call, After event, log, then
			// Async event.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReason", "reasonId", reasonId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { reasonId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReason", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonImplementation.GetReason((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReason", false, ref extension, ref eeArgs);
				// If an After handler substitutes a different Reason, that substitute is both
				// logged and returned, since both happen after this read.
				returnValue = (ZenreTix.CRM.Services.Reason)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReason failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns a list of Reason entities.</para>
		/// </summary>
		/// <param name="reasonIds">The ID of the Reasons to return.</param>
		public ZenreTix.CRM.Services.Reason[] GetReasonList(int[] reasonIds) {
			// Returns the reasons for the given IDs via ReasonListImplementation.GetReasonList.
			// Nothing here validates the array, so null or empty input reaches that method
			// unchanged unless the Before event replaces it.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReasonList", "reasonIds", reasonIds)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int[]) };
				eeArgs.Arguments = new object[] { reasonIds };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasonList", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonListImplementation.GetReasonList((int[])eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonList", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.Reason[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonListAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReasonList failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
		/// <summary>
		/// <para>Returns all reasons.</para>
		/// </summary>
		public ZenreTix.CRM.Services.Reason[] GetReasons() {
			// Returns all reasons from ReasonListImplementation.GetReasons. As with the other
			// parameterless lists, ReturnType names the array type that is returned.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReasons", new string[] { }, new object[] { })) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(ZenreTix.CRM.Services.Reason[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasons", false, ref extension, ref eeArgs);


				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonListImplementation.GetReasons();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasons", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.Reason[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonsAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReasons failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Returns one ReasonSold by ID from ReasonSoldImplementation.GetReasonSold, using the ID
		/// found in eeArgs after the Before event.
		/// </summary>
		public ZenreTix.CRM.Services.ReasonSold GetReasonSold(int reasonSoldId) {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReasonSold", "reasonSoldId", reasonSoldId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { reasonSoldId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasonSold", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonSoldImplementation.GetReasonSold((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonSold", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ReasonSold)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonSoldAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReasonSold failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		public ZenreTix.CRM.Services.ReasonSold[] GetAllReasonSold() {
			// Uses the DeferredLogCall overload that takes only the service and method names;
			// there are no parameters to record here.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllReasonSold")) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllReasonSold", false, ref extension, ref eeArgs);


				// The whole collection comes from ReasonSoldListImplementation.GetAllReasonSold.
				// The array it returns can be replaced in the After event before it is logged and
				// returned.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonSoldListImplementation.GetAllReasonSold();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllReasonSold", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ReasonSold[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllReasonSoldAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetAllReasonSold failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Looks up several ReasonSold entries by ID via
		/// ReasonSoldListImplementation.GetReasonSoldList; it is the array counterpart of
		/// GetReasonSold.
		/// </summary>
		public ZenreTix.CRM.Services.ReasonSold[] GetReasonSoldList(int[] reasonSoldIds) {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReasonSoldList", "reasonSoldIds", reasonSoldIds)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int[]) };
				eeArgs.Arguments = new object[] { reasonSoldIds };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasonSoldList", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonSoldListImplementation.GetReasonSoldList((int[])eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonSoldList", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ReasonSold[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonSoldListAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReasonSoldList failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		/// <summary>
		/// Returns one ReasonStalled by ID through ReasonStalledImplementation.GetReasonStalled,
		/// with the ID read back from eeArgs after the Before event.
		/// </summary>
		public ZenreTix.CRM.Services.ReasonStalled GetReasonStalled(int reasonStalledId) {
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetReasonStalled", "reasonStalledId", reasonStalledId)) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { typeof(int) };
				eeArgs.Arguments = new object[] { reasonStalledId };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetReasonStalled", false, ref extension, ref eeArgs);

				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonStalledImplementation.GetReasonStalled((int)eeArgs.Arguments[0]);

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonStalled", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ReasonStalled)eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				// The Async event sees the same value the caller gets, because eeArgs.ReturnValue
				// was read into returnValue after the After event and not changed since.
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetReasonStalledAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				throw new ZenreTix.Exceptions.SoException("Service call List.GetReasonStalled failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}

		public ZenreTix.CRM.Services.ReasonStalled[] GetAllReasonStalled() {
			// Like GetAllReasonSold, this logs only the service and method names, because the call
			// has no parameters.
			using (var ___logContext = ZenreTix.CRM.Services.Implementation.ServiceLogger.DeferredLogCall("List", "GetAllReasonStalled")) {
			try {

				object extension = null;
				var eeArgs = new ZenreTix.Events.SendEventArguments();
				eeArgs.ArgumentTypes = new System.Type[] { };
				eeArgs.Arguments = new object[] { };
				eeArgs.ReturnType = typeof(void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllReasonStalled", false, ref extension, ref eeArgs);


				// Reads the full set from ReasonStalledListImplementation.GetAllReasonStalled. A
				// null from there, or from the After event, is returned as null, since casting
				// null to an array type does not throw.
				var returnValue = ZenreTix.CRM.Services.Implementation.BL.ReasonStalledListImplementation.GetAllReasonStalled();

				eeArgs.ReturnValue = returnValue;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllReasonStalled", false, ref extension, ref eeArgs);
				returnValue = (ZenreTix.CRM.Services.ReasonStalled[])eeArgs.ReturnValue;

				___logContext.SetReturnValue(returnValue);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllReasonStalledAsync", true, ref extension, ref eeArgs);

				return returnValue;

			} catch (System.Exception e) {
				// The message names List.GetAllReasonStalled, so the exception points at this
				// wrapper even when it comes from the business layer or from an event handler.
				throw new ZenreTix.Exceptions.SoException("Service call List.GetAllReasonStalled failed with exception" + System.Environment.NewLine + ___logContext.GetCrashInformation(), e);
			}
		}
	}
	}
}
#pragma warning restore 1591
