// Auto generated server proxy source file
namespace ZenreTix.CRM.Services.Implementation
{
	using System;
	using System.Collections.Generic;
	using ZenreTix.CRM.Services;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using ZenreTix.CRM.Services.Reflection;

	public partial class ListAgentLocal : IListAgent, IAgent
	{

		/// <summary>
		/// Each method wraps one business-logic call in the same pipeline: open a deferred log
		/// context, pack the parameters into a SendEventArguments, raise a Before event, call the
		/// implementation with arguments read back from that object, store the result as
		/// ReturnValue, raise a synchronous After event, re-read the result, record it in the log
		/// and raise an After…Async event flagged true. Because the call reads Event_Args.Arguments
		/// and the method returns the re-read ReturnValue, handlers may replace both the inputs and
		/// the output. Any failure, in a handler or in the implementation, is rethrown as
		/// SoException with crash information. Here domain, path and name go to
		/// HierarchyEntityImplementation.AddHierarchyToPath.
		/// </summary>
		public HierarchyEntity AddHierarchyToPath(Domain domain, string path, string name)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "AddHierarchyToPath", new[] { "domain", "path", "name" }, new object[] { domain, path, name }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(Domain), typeof(string), typeof(string) };
					Event_Args.Arguments = new object[] { domain, path, name };
					Event_Args.ReturnType = typeof(HierarchyEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeAddHierarchyToPath", false, ref Event_Context, ref Event_Args);

					var result = BL.HierarchyEntityImplementation.AddHierarchyToPath((Domain)Event_Args.Arguments[0], (string)Event_Args.Arguments[1], (string)Event_Args.Arguments[2]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterAddHierarchyToPath", false, ref Event_Context, ref Event_Args);
					result = (HierarchyEntity)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterAddHierarchyToPathAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.AddHierarchyToPath failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Passes domain, path and the replacement entity through the pipeline to
		/// HierarchyEntityImplementation.UpdateHierarchyFromPath and returns the entity that call
		/// gives back, or whatever an After handler put in its place.
		/// </summary>
		public HierarchyEntity UpdateHierarchyFromPath(Domain domain, string path, HierarchyEntity entity)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "UpdateHierarchyFromPath", new[] { "domain", "path", "entity" }, new object[] { domain, path, entity }))
			{
				try
				{
					// Event_Context starts null and is passed by ref to all three SendEvent calls
					// of this invocation, so whatever a Before handler leaves in it reaches the
					// After and Async handlers of the same call.
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(Domain), typeof(string), typeof(HierarchyEntity) };
					// The order of Arguments must match ArgumentTypes and the indexes read back
					// below: 0 is domain, 1 is path, 2 is entity.
					Event_Args.Arguments = new object[] { domain, path, entity };
					Event_Args.ReturnType = typeof(HierarchyEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeUpdateHierarchyFromPath", false, ref Event_Context, ref Event_Args);

					// The casts on the Arguments entries throw InvalidCastException if a Before
					// handler stored an object of another type; that lands in the catch below and
					// reaches the caller as SoException.
					var result = BL.HierarchyEntityImplementation.UpdateHierarchyFromPath((Domain)Event_Args.Arguments[0], (string)Event_Args.Arguments[1], (HierarchyEntity)Event_Args.Arguments[2]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateHierarchyFromPath", false, ref Event_Context, ref Event_Args);
					// If an After handler sets ReturnValue to null, this cast yields null, and
					// null is what gets logged and returned.
					result = (HierarchyEntity)Event_Args.ReturnValue;

					// The log context records the value after the After handlers ran, so the log
					// shows what the caller actually receives.
					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterUpdateHierarchyFromPathAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					// GetCrashInformation is called inside the using block, before slContext is
					// disposed, so the context's data is still available when the message is
					// built; the caught exception becomes the InnerException.
					throw new SoException("Service call List.UpdateHierarchyFromPath failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Void form of the pipeline: no ReturnValue is set and nothing is read back after the
		/// After event, so handlers can change the domain and path but have no result to alter.
		/// </summary>
		public void DeleteHierarchyFromPath(Domain domain, string path)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "DeleteHierarchyFromPath", new[] { "domain", "path" }, new object[] { domain, path }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(Domain), typeof(string) };
					Event_Args.Arguments = new object[] { domain, path };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteHierarchyFromPath", false, ref Event_Context, ref Event_Args);

					// Only domain and path travel through the arguments, so a Before handler that
					// replaces either one changes what the business layer is asked to delete.
					BL.HierarchyEntityImplementation.DeleteHierarchyFromPath((Domain)Event_Args.Arguments[0], (string)Event_Args.Arguments[1]);

					// Both After events are raised only if the delete returned without throwing; a
					// failed delete skips them and goes straight to the catch.
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHierarchyFromPath", false, ref Event_Context, ref Event_Args);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteHierarchyFromPathAsync", true, ref Event_Context, ref Event_Args);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.DeleteHierarchyFromPath failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Looks up a single LanguageInfo by its id via LanguageInfoImplementation.GetLanguageInfo.
		/// </summary>
		public LanguageInfo GetLanguageInfo(int languageInfoId)
		{
			// This overload of DeferredLogCall takes one parameter name and one value instead of
			// the two arrays used by the multi-parameter methods.
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLanguageInfo", "languageInfoId", languageInfoId))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int) };
					// The int is boxed into the object array; the read-back uses an unboxing cast,
					// which throws if a handler replaced it with null or with a boxed value of
					// another type such as a long.
					Event_Args.Arguments = new object[] { languageInfoId };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLanguageInfo", false, ref Event_Context, ref Event_Args);

					var result = LanguageInfoImplementation.GetLanguageInfo((int)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLanguageInfo", false, ref Event_Context, ref Event_Args);
					// Reading the value back lets an After handler substitute a different
					// LanguageInfo object for the one fetched.
					result = (LanguageInfo)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					// The Async event is raised after the return value is logged, so if it throws,
					// the caller gets an SoException even though the lookup itself succeeded.
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLanguageInfoAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLanguageInfo failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Fetches LanguageInfo entries for an array of ids; the array reference itself is stored
		/// in Arguments, so a handler that edits its elements instead of replacing it changes the
		/// caller's array as well.
		/// </summary>
		public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLanguageInfoList", "languageInfoIds", languageInfoIds))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int[]) };
					Event_Args.Arguments = new object[] { languageInfoIds };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLanguageInfoList", false, ref Event_Context, ref Event_Args);

					// A null ids array passes the cast unchanged; how null or empty input is
					// treated is decided inside GetLanguageInfoList.
					var result = LanguageInfoListImplementation.GetLanguageInfoList((int[])Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLanguageInfoList", false, ref Event_Context, ref Event_Args);
					result = (LanguageInfo[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLanguageInfoListAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLanguageInfoList failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Takes no parameters, so ArgumentTypes and Arguments are empty arrays and Before handlers
		/// have nothing to rewrite; they can still observe the call and set Event_Context.
		/// </summary>
		public LanguageInfo[] GetInstalledLanguages()
		{
			// Empty name and value arrays are passed so the call is still logged through the
			// two-array overload.
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetInstalledLanguages", new string[] { }, new object[] { }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { };
					Event_Args.Arguments = new object[] { };
					Event_Args.ReturnType = typeof(LanguageInfo[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetInstalledLanguages", false, ref Event_Context, ref Event_Args);

					// The array from LanguageInfoListImplementation.GetInstalledLanguages may be
					// replaced whole by an After handler before it is logged and returned.
					var result = LanguageInfoListImplementation.GetInstalledLanguages();

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetInstalledLanguages", false, ref Event_Context, ref Event_Args);
					result = (LanguageInfo[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetInstalledLanguagesAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetInstalledLanguages failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Retrieves one LegalBase by id from LegalBaseImplementation.GetLegalBase.
		/// </summary>
		public LegalBase GetLegalBase(int legalBaseId)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLegalBase", "legalBaseId", legalBaseId))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int) };
					Event_Args.Arguments = new object[] { legalBaseId };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLegalBase", false, ref Event_Context, ref Event_Args);

					// Only Arguments[0] is read, so entries a handler adds to the array are
					// ignored, while a handler that swaps in an empty array makes this indexer
					// throw IndexOutOfRangeException.
					var result = BL.LegalBaseImplementation.GetLegalBase((int)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBase", false, ref Event_Context, ref Event_Args);
					result = (LegalBase)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBaseAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLegalBase failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Saves a LegalBase and returns the object SaveLegalBase gives back, not the argument that
		/// was passed in.
		/// </summary>
		public LegalBase SaveLegalBase(LegalBase legalBase)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "SaveLegalBase", new[] { "legalBase" }, new object[] { legalBase }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(LegalBase) };
					// The legalBase reference is shared with Arguments, so a Before handler can
					// edit its properties in place or swap in another instance; either way the
					// business layer saves whatever Arguments[0] holds at the time of the call.
					Event_Args.Arguments = new object[] { legalBase };
					Event_Args.ReturnType = typeof(LegalBase);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveLegalBase", false, ref Event_Context, ref Event_Args);

					var result = BL.LegalBaseImplementation.SaveLegalBase((LegalBase)Event_Args.Arguments[0]);

					// After handlers see the saved object in ReturnValue alongside whatever
					// Arguments[0] held for the save.
					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveLegalBase", false, ref Event_Context, ref Event_Args);
					result = (LegalBase)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveLegalBaseAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.SaveLegalBase failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Returns the LegalBase entries from LegalBaseListImplementation.GetAllLegalBase; the call
		/// has no filter parameter.
		/// </summary>
		public LegalBase[] GetAllLegalBase()
		{
			// This logger overload takes only the service and method names, as there are no
			// parameters to record.
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetAllLegalBase"))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { };
					Event_Args.Arguments = new object[] { };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAllLegalBase", false, ref Event_Context, ref Event_Args);

					var result = BL.LegalBaseListImplementation.GetAllLegalBase();

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllLegalBase", false, ref Event_Context, ref Event_Args);
					// An After handler may set ReturnValue to a smaller or larger array, but it
					// must still be a LegalBase[] or this cast throws and the whole call fails.
					result = (LegalBase[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetAllLegalBaseAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetAllLegalBase failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Fetches the LegalBase entries for the given ids via
		/// LegalBaseListImplementation.GetLegalBaseList.
		/// </summary>
		public LegalBase[] GetLegalBaseList(int[] legalBaseIds)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLegalBaseList", "legalBaseIds", legalBaseIds))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int[]) };
					Event_Args.Arguments = new object[] { legalBaseIds };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLegalBaseList", false, ref Event_Context, ref Event_Args);

					var result = BL.LegalBaseListImplementation.GetLegalBaseList((int[])Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBaseList", false, ref Event_Context, ref Event_Args);
					result = (LegalBase[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBaseListAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLegalBaseList failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Calls LegalBaseListImplementation.GetLegalBases, a separate business method from
		/// GetAllLegalBase, through the same parameterless pipeline.
		/// </summary>
		public LegalBase[] GetLegalBases()
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLegalBases", new string[] { }, new object[] { }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { };
					Event_Args.Arguments = new object[] { };
					Event_Args.ReturnType = typeof(LegalBase[]);
					// Event names are literal strings built on the method name, so handlers
					// registered for the GetAllLegalBase events do not fire here.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLegalBases", false, ref Event_Context, ref Event_Args);

					var result = BL.LegalBaseListImplementation.GetLegalBases();

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBases", false, ref Event_Context, ref Event_Args);
					result = (LegalBase[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLegalBasesAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLegalBases failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Looks up one Link by id through LinkImplementation.GetLink.
		/// </summary>
		public Link GetLink(int linkId)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLink", "linkId", linkId))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int) };
					Event_Args.Arguments = new object[] { linkId };
					Event_Args.ReturnType = typeof(void);
					// The Before event runs ahead of the lookup, so a handler that changes
					// Arguments[0] makes this call return a different link than the caller asked
					// for.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLink", false, ref Event_Context, ref Event_Args);

					var result = BL.LinkImplementation.GetLink((int)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLink", false, ref Event_Context, ref Event_Args);
					result = (Link)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLinkAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetLink failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Fetches several Link objects by id through LinkListImplementation.GetLinkList.
		/// </summary>
		public Link[] GetLinkList(int[] linkIds)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetLinkList", "linkIds", linkIds))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int[]) };
					Event_Args.Arguments = new object[] { linkIds };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLinkList", false, ref Event_Context, ref Event_Args);

					var result = BL.LinkListImplementation.GetLinkList((int[])Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLinkList", false, ref Event_Context, ref Event_Args);
					result = (Link[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLinkListAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					// The message names the service as List plus the method, then appends the
					// crash information on a new line; the caught exception is kept as
					// InnerException with its stack trace.
					throw new SoException("Service call List.GetLinkList failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Loads one list definition by id through ListEntityImplementation.GetFromId.
		/// </summary>
		public ListEntity GetListEntity(int listEntityId)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetListEntity", "listEntityId", listEntityId))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int) };
					Event_Args.Arguments = new object[] { listEntityId };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListEntity", false, ref Event_Context, ref Event_Args);

					// The second argument, true, is a fixed literal that is not in Event_Args, so
					// handlers cannot change it; only the id is exposed to them.
					var result = BL.ListEntityImplementation.GetFromId((int)Event_Args.Arguments[0], true);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListEntity", false, ref Event_Context, ref Event_Args);
					result = (ListEntity)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListEntityAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetListEntity failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Returns list definitions, passing includeDeleted through to
		/// ListEntityImplementation.GetListDefinitions.
		/// </summary>
		public ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetListDefinitions", new[] { "includeDeleted" }, new object[] { includeDeleted }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(bool) };
					// includeDeleted is boxed like the int ids, so a Before handler can flip it,
					// but it must stay a bool for the unboxing cast below to succeed.
					Event_Args.Arguments = new object[] { includeDeleted };
					Event_Args.ReturnType = typeof(ListEntity[]);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListDefinitions", false, ref Event_Context, ref Event_Args);

					var result = BL.ListEntityImplementation.GetListDefinitions((bool)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListDefinitions", false, ref Event_Context, ref Event_Args);
					result = (ListEntity[])Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListDefinitionsAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetListDefinitions failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Looks a list up by name instead of by id through
		/// ListEntityImplementation.GetListEntityByName.
		/// </summary>
		public ListEntity GetListEntityByName(string name)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "GetListEntityByName", new[] { "name" }, new object[] { name }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(string) };
					Event_Args.Arguments = new object[] { name };
					Event_Args.ReturnType = typeof(ListEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetListEntityByName", false, ref Event_Context, ref Event_Args);

					// A null name passes through the cast to the business layer unchanged; what
					// comes back for a null or unknown name is decided there.
					var result = BL.ListEntityImplementation.GetListEntityByName((string)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListEntityByName", false, ref Event_Context, ref Event_Args);
					result = (ListEntity)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetListEntityByNameAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.GetListEntityByName failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Saves listEntity under the given name via ListEntityImplementation.SaveListEntityByName
		/// and returns the entity that call gives back.
		/// </summary>
		public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "SaveListEntityByName", new[] { "name", "listEntity" }, new object[] { name, listEntity }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(string), typeof(ListEntity) };
					// name sits at index 0 and listEntity at index 1; a handler that swapped them
					// would make the casts throw, since a string cannot be cast to ListEntity.
					Event_Args.Arguments = new object[] { name, listEntity };
					Event_Args.ReturnType = typeof(ListEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveListEntityByName", false, ref Event_Context, ref Event_Args);

					var result = BL.ListEntityImplementation.SaveListEntityByName((string)Event_Args.Arguments[0], (ListEntity)Event_Args.Arguments[1]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveListEntityByName", false, ref Event_Context, ref Event_Args);
					result = (ListEntity)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveListEntityByNameAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.SaveListEntityByName failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Deletes the list identified by name; like the other void methods it raises the same
		/// three events but exposes no return value to handlers.
		/// </summary>
		public void DeleteListEntityByName(string name)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "DeleteListEntityByName", new[] { "name" }, new object[] { name }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(string) };
					Event_Args.Arguments = new object[] { name };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteListEntityByName", false, ref Event_Context, ref Event_Args);

					// A Before handler that throws stops the delete before it reaches the business
					// layer, because the exception goes straight to the catch.
					BL.ListEntityImplementation.DeleteListEntityByName((string)Event_Args.Arguments[0]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteListEntityByName", false, ref Event_Context, ref Event_Args);
					ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteListEntityByNameAsync", true, ref Event_Context, ref Event_Args);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.DeleteListEntityByName failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Saves a single list item through ListItemEntityImplementation.SaveListItemEntity and
		/// returns the entity that call gives back.
		/// </summary>
		public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "SaveListItemEntity", new[] { "listItemEntity" }, new object[] { listItemEntity }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(ListItemEntity) };
					Event_Args.Arguments = new object[] { listItemEntity };
					Event_Args.ReturnType = typeof(ListItemEntity);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveListItemEntity", false, ref Event_Context, ref Event_Args);

					var result = BL.ListItemEntityImplementation.SaveListItemEntity((ListItemEntity)Event_Args.Arguments[0]);

					Event_Args.ReturnValue = result;
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveListItemEntity", false, ref Event_Context, ref Event_Args);
					// Logging happens only after this cast, so if it fails SetReturnValue is never
					// called and the failure reaches the caller as SoException.
					result = (ListItemEntity)Event_Args.ReturnValue;

					slContext.SetReturnValue(result);
					ZenreTix.Events.SoEventManager.SendEvent("AfterSaveListItemEntityAsync", true, ref Event_Context, ref Event_Args);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.SaveListItemEntity failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

		/// <summary>
		/// Passes a list definition id and a culture name to
		/// ListItemEntityImplementation.SortListItems; nothing is returned.
		/// </summary>
		public void SortListItems(int udListDefinitionId, string cultureName)
		{
			using (ServiceLogContext slContext = ServiceLogger.DeferredLogCall("List", "SortListItems", new[] { "udListDefinitionId", "cultureName" }, new object[] { udListDefinitionId, cultureName }))
			{
				try
				{
					object Event_Context = null;
					ZenreTix.Events.SendEventArguments Event_Args = new ZenreTix.Events.SendEventArguments();
					Event_Args.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					// Both values can be rewritten by a Before handler; udListDefinitionId must
					// stay a boxed int and cultureName a string or null for the casts to succeed.
					Event_Args.Arguments = new object[] { udListDefinitionId, cultureName };
					Event_Args.ReturnType = typeof(void);
					ZenreTix.Events.SoEventManager.SendEvent("BeforeSortListItems", false, ref Event_Context, ref Event_Args);

					BL.ListItemEntityImplementation.SortListItems((int)Event_Args.Arguments[0], (string)Event_Args.Arguments[1]);

					ZenreTix.Events.SoEventManager.SendEvent("AfterSortListItems", false, ref Event_Context, ref Event_Args);
					// The Async event follows the synchronous After event directly, because there
					// is no return value to record in between.
					ZenreTix.Events.SoEventManager.SendEvent("AfterSortListItemsAsync", true, ref Event_Context, ref Event_Args);
					return;
				}
				catch (Exception e)
				{
					throw new SoException("Service call List.SortListItems failed with exception" + System.Environment.NewLine + slContext.GetCrashInformation(), e);
				}
			}
		}

	}
}
