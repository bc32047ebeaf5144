/*
 * Forwards each dashboard, theme, tile, tile definition, tile selection and tile HTML call to a
 * matching method reached through the BL namespace, and wraps every call in one fixed sequence. A
 * deferred log context is opened and the arguments and their types are packed into a
 * SendEventArguments. A Before event fires, then the business method runs on the arguments read
 * back from that object. Its result is stored, an After event fires, and the possibly replaced
 * result is read back and logged before an Async-named event fires last. Any failure in that
 * sequence is rethrown as an SoException carrying the log's crash information.
 */
namespace ZenreTix.CRM.Services.Implementation {
using ZenreTix.CRM.Services.Implementation.BL;
[global::System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
[ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof (ZenreTix.CRM.Services.IDashAgent))]
public class DashAgentLocal : ZenreTix.CRM.Services.IDashAgent, ZenreTix.CRM.Services.IAgent {
	/// <summary>
	/// Nothing to initialise, because the class keeps no state between calls.
	/// </summary>
	public DashAgentLocal() {
	}
	
	/// <summary>
	/// Returns a default Dash built by DashImplementation.CreateDefault. Before and After handlers
	/// see the call, and only After handlers can change the result. No argument slots exist, so
	/// ArgumentTypes and Arguments are left unset and ReturnType is the only thing that tells
	/// handlers what comes back.
	/// </summary>
	public ZenreTix.CRM.Services.Dash CreateDefaultDash() {
		// The log context is opened outside the try, so the catch below can still ask it for crash
		// information. The using disposes it whether the call returns normally or throws.
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefault")) {
			try {
				// Starts null and is passed by ref to all three events. A value one handler stores
				// here therefore reaches the handlers of the later events in the same call. This
				// method never reads it itself.
				object eventArgs = null;
				// Carries the arguments, their declared types and the return value between this
				// method and the event handlers. It is also passed by ref, so a handler may swap
				// in a different instance, and every later read in this method uses whichever
				// instance is current.
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.Dash);
				// The flag is false for the Before and After events and true only for the final
				// Async-named event. If SendEvent throws here, the business call never runs and
				// the exception goes to the catch below.
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultDash", false, ref eventArgs, ref sendEventArgs);
				// A ReturnValue set by a Before handler is overwritten on the next step, so a
				// Before handler cannot supply a result in place of this call.
				ZenreTix.CRM.Services.Dash ret = BL.DashImplementation.CreateDefault();
				// Storing the result before the After event is what lets those handlers inspect it
				// or replace it.
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDash", false, ref eventArgs, ref sendEventArgs);
				// The result is read back instead of returning ret directly, so an After handler's
				// replacement wins. If a handler leaves a value that is not a Dash, the cast
				// throws InvalidCastException, which the catch wraps. A null left there passes the
				// cast and is returned as null.
				ret = ((ZenreTix.CRM.Services.Dash)(sendEventArgs.ReturnValue));
				// Logging after the read-back records what the caller actually receives, not what
				// the business layer first produced.
				log.SetReturnValue(ret);
				// Changes that handlers of this event make to ReturnValue are never read back,
				// because ret is already fixed. This event can observe the call but cannot alter
				// its result.
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				// Every failure in the try becomes one SoException, whether it comes from a
				// handler, the business layer or a cast. Its message names the operation and
				// appends the log's crash information on a new line. The original exception is
				// kept as the inner exception, so callers must unwrap it to see the real type.
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultDash failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Saves a Dash through DashImplementation.Save and returns the Dash it hands back, subject to
	/// the same After-stage replacement as the other value-returning methods.
	/// </summary>
	public ZenreTix.CRM.Services.Dash SaveDash(ZenreTix.CRM.Services.Dash dash) {
		// The log receives the caller's dash before any event runs, so a replacement put into
		// Arguments later is not passed to the log call.
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDash", "Dash", dash)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				// ArgumentTypes and Arguments line up by index: entry 0 of each describes and
				// holds the dash. This pairing is how handlers know what each slot is.
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (ZenreTix.CRM.Services.Dash)};
				sendEventArgs.Arguments = new object[] {
						dash};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.Dash);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDash", false, ref eventArgs, ref sendEventArgs);
				// The dash passed down is taken from Arguments slot 0 after the Before event, not
				// from the parameter. A Before handler that puts a different Dash in that slot
				// therefore changes what is saved, and a non-Dash object there makes the cast
				// throw. The second argument is a constant supplied here, and handlers cannot
				// reach it through Arguments.
				ZenreTix.CRM.Services.Dash ret = BL.DashImplementation.Save(((ZenreTix.CRM.Services.Dash)(((object[])(sendEventArgs.Arguments))[0])), "");
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDash", false, ref eventArgs, ref sendEventArgs);
				// The save has already run by this point. If an After handler throws or leaves a
				// non-Dash value, the caller gets an SoException even though the save took effect.
				ret = ((ZenreTix.CRM.Services.Dash)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDash failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Deletes by id and returns nothing. Unlike the value-returning methods it never sets
	/// ReturnValue, so its After handlers have no result to replace.
	/// </summary>
	public void DeleteDash(int dashId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "Delete", "dashId", dashId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				// The int is boxed into the object array, and the business call unboxes it. A
				// Before handler that replaces slot 0 must leave an int exactly: a boxed long or
				// short throws InvalidCastException rather than converting.
				sendEventArgs.Arguments = new object[] {
						dashId};
				// typeof(void) is what tells handlers that no result will follow.
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteDash", false, ref eventArgs, ref sendEventArgs);
				BL.DashImplementation.Delete(((int)(((object[])(sendEventArgs.Arguments))[0])));
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDash", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashAsync", true, ref eventArgs, ref sendEventArgs);
				return;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DeleteDash failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Follows the same no-argument pattern as CreateDefaultDash, using
	/// DashCollectionImplementation.CreateDefault. The log call reuses the operation name
	/// "CreateDefault", which the other CreateDefault methods in this class also pass, so the log
	/// entries read alike.
	/// </summary>
	public ZenreTix.CRM.Services.DashCollection CreateDefaultDashCollection() {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefault")) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashCollection);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultDashCollection", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashCollection ret = BL.DashCollectionImplementation.CreateDefault();
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashCollection", false, ref eventArgs, ref sendEventArgs);
				// A replacement left by an After handler must be a DashCollection or null, or the
				// cast throws and the call fails as an SoException.
				ret = ((ZenreTix.CRM.Services.DashCollection)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashCollectionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultDashCollection failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Produces a default DashTheme through DashThemeImplementation.CreateDefault. As in the other
	/// no-argument methods, handlers get only ReturnType and, from the After event on, ReturnValue.
	/// </summary>
	public ZenreTix.CRM.Services.DashTheme CreateDefaultDashTheme() {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefault")) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTheme);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultDashTheme", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTheme ret = BL.DashThemeImplementation.CreateDefault();
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashTheme", false, ref eventArgs, ref sendEventArgs);
				// A replacement left by an After handler must be a DashTheme or null. Anything
				// else fails the cast and becomes an SoException, even though the theme has
				// already been created.
				ret = ((ZenreTix.CRM.Services.DashTheme)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashThemeAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultDashTheme failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Saves a theme through DashThemeImplementation.Save. That method takes the object as its only
	/// argument, unlike DashImplementation.Save in SaveDash, which also receives a constant.
	/// </summary>
	public ZenreTix.CRM.Services.DashTheme SaveDashTheme(ZenreTix.CRM.Services.DashTheme dashTheme) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDashTheme", "DashTheme", dashTheme)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (ZenreTix.CRM.Services.DashTheme)};
				sendEventArgs.Arguments = new object[] {
						dashTheme};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTheme);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDashTheme", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 is read after the Before event, so a replacement theme put there by a
				// handler is the one that gets saved.
				ZenreTix.CRM.Services.DashTheme ret = BL.DashThemeImplementation.Save(((ZenreTix.CRM.Services.DashTheme)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTheme", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTheme)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashThemeAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDashTheme failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Deletes a theme by id. The log call uses the operation name "Delete", as the other delete
	/// methods do, so only the parameter name dashThemeId tells these log entries apart from
	/// theirs.
	/// </summary>
	public void DeleteDashTheme(int dashThemeId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "Delete", "dashThemeId", dashThemeId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashThemeId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteDashTheme", false, ref eventArgs, ref sendEventArgs);
				// If a Before handler throws, the delete never happens. If an After or Async
				// handler throws, the delete has already run and the caller still receives an
				// SoException.
				BL.DashThemeImplementation.Delete(((int)(((object[])(sendEventArgs.Arguments))[0])));
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashTheme", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashThemeAsync", true, ref eventArgs, ref sendEventArgs);
				return;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DeleteDashTheme failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Returns a default tile from DashTileImplementation.CreateDefault. There are no argument
	/// slots, so a Before handler can affect this call only by writing to the shared eventArgs
	/// object or by throwing.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile CreateDefaultDashTile() {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefault")) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultDashTile", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTile ret = BL.DashTileImplementation.CreateDefault();
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashTile", false, ref eventArgs, ref sendEventArgs);
				// The value returned is whatever ReturnValue holds after the After event, and it
				// must be a DashTile or null.
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashTileAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultDashTile failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Saves a single tile through DashTileImplementation.Save. SaveDashTiles further down is the
	/// method that takes an array of tiles together with a dashboard id.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile SaveDashTile(ZenreTix.CRM.Services.DashTile dashTile) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDashTile", "DashTile", dashTile)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (ZenreTix.CRM.Services.DashTile)};
				sendEventArgs.Arguments = new object[] {
						dashTile};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDashTile", false, ref eventArgs, ref sendEventArgs);
				// The tile saved is whatever occupies slot 0 after the Before event. A null there
				// reaches the business layer as null, because the cast to DashTile accepts null.
				ZenreTix.CRM.Services.DashTile ret = BL.DashTileImplementation.Save(((ZenreTix.CRM.Services.DashTile)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTile", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTileAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDashTile failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Removes a tile by id through DashTileImplementation.Delete. Like the other void methods, it
	/// fires its After and Async events with no result set.
	/// </summary>
	public void DeleteDashTile(int dashTileId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "Delete", "dashTileId", dashTileId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashTileId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteDashTile", false, ref eventArgs, ref sendEventArgs);
				// Unboxing slot 0 to int throws NullReferenceException if a Before handler leaves
				// null there, and that exception is wrapped like any other.
				BL.DashTileImplementation.Delete(((int)(((object[])(sendEventArgs.Arguments))[0])));
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashTile", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashTileAsync", true, ref eventArgs, ref sendEventArgs);
				return;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DeleteDashTile failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Builds a default tile definition through DashTileDefinitionImplementation.CreateDefault.
	/// This method adds nothing of its own beyond the events, the logging and the exception
	/// wrapping.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileDefinition CreateDefaultDashTileDefinition() {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefault")) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileDefinition);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTileDefinition ret = BL.DashTileDefinitionImplementation.CreateDefault();
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileDefinition)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultDashTileDefinitionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultDashTileDefinition failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Passes the definition in slot 0 to DashTileDefinitionImplementation.Save and returns the
	/// object that method gives back, which After handlers may replace.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileDefinition SaveDashTileDefinition(ZenreTix.CRM.Services.DashTileDefinition dashTileDefinition) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDashTileDefinition", "DashTileDefinition", dashTileDefinition)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (ZenreTix.CRM.Services.DashTileDefinition)};
				sendEventArgs.Arguments = new object[] {
						dashTileDefinition};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileDefinition);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTileDefinition ret = BL.DashTileDefinitionImplementation.Save(((ZenreTix.CRM.Services.DashTileDefinition)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				// A null left by an After handler is returned as null, and a non-definition value
				// throws after the save has already run.
				ret = ((ZenreTix.CRM.Services.DashTileDefinition)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTileDefinitionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDashTileDefinition failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Deletes a tile definition by id through DashTileDefinitionImplementation.Delete. In the log
	/// it appears under the shared operation name "Delete", told apart only by the parameter name
	/// dashTileDefinitionId.
	/// </summary>
	public void DeleteDashTileDefinition(int dashTileDefinitionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "Delete", "dashTileDefinitionId", dashTileDefinitionId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashTileDefinitionId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				// The id is read from slot 0 after the Before event, so a handler that writes
				// another int there redirects the delete to that id.
				BL.DashTileDefinitionImplementation.Delete(((int)(((object[])(sendEventArgs.Arguments))[0])));
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteDashTileDefinitionAsync", true, ref eventArgs, ref sendEventArgs);
				return;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DeleteDashTileDefinition failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Fetches a Dash by id through DashImplementation.GetFromId. The id handed down is slot 0
	/// after the Before event, so a handler can redirect the lookup to another id.
	/// </summary>
	public ZenreTix.CRM.Services.Dash GetDash(int dashId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDash", "dashId", dashId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDash", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.Dash ret = BL.DashImplementation.GetFromId(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDash", false, ref eventArgs, ref sendEventArgs);
				// What GetFromId returns for an id with no match is decided by the business layer.
				// A null result passes the cast and reaches the log and the caller unchanged.
				ret = ((ZenreTix.CRM.Services.Dash)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDash failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Passes a dashboard id and a tile definition id to DashImplementation.AddTileToDashboard and
	/// returns the DashTile it produces.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId) {
		// With two parameters, the log call uses the overload that takes parallel name and value
		// arrays. Names and values are matched by position, so both arrays are kept in parameter
		// order.
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "AddTileToDashboard", new string[] {
				"dashboardId",
				"dashTileDefinitionId"}, new object[] {
				dashboardId,
				dashTileDefinitionId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashboardId,
						dashTileDefinitionId};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeAddTileToDashboard", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 is read as the dashboard id and slot 1 as the definition id. A Before
				// handler that swaps the two changes which ids are used, and one that shortens the
				// array makes indexing throw IndexOutOfRangeException, which is then wrapped.
				ZenreTix.CRM.Services.DashTile ret = BL.DashImplementation.AddTileToDashboard(((int)(((object[])(sendEventArgs.Arguments))[0])), ((int)(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterAddTileToDashboard", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterAddTileToDashboardAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.AddTileToDashboard failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Differs from AddTileToDashboard in passing a whole DashTileDefinition object in slot 1
	/// instead of an id. What happens to that object is up to
	/// DashImplementation.AddNewTileToDashboard.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile AddNewTileToDashboard(int dashboardId, ZenreTix.CRM.Services.DashTileDefinition dashTileDefinition) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "AddNewTileToDashboard", new string[] {
				"dashboardId",
				"dashTileDefinition"}, new object[] {
				dashboardId,
				dashTileDefinition})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (ZenreTix.CRM.Services.DashTileDefinition)};
				sendEventArgs.Arguments = new object[] {
						dashboardId,
						dashTileDefinition};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeAddNewTileToDashboard", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 is unboxed to int and slot 1 is cast to DashTileDefinition. A null
				// definition passes the cast and reaches the business layer as null.
				ZenreTix.CRM.Services.DashTile ret = BL.DashImplementation.AddNewTileToDashboard(((int)(((object[])(sendEventArgs.Arguments))[0])), ((ZenreTix.CRM.Services.DashTileDefinition)(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterAddNewTileToDashboard", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterAddNewTileToDashboardAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.AddNewTileToDashboard failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Passes a dashboard id and a name to DashImplementation.DuplicateDashboard and returns the
	/// Dash it produces, which After handlers may replace.
	/// </summary>
	public ZenreTix.CRM.Services.Dash DuplicateDashboard(int dashboardId, string name) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "DuplicateDashboard", new string[] {
				"dashboardId",
				"name"}, new object[] {
				dashboardId,
				name})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						dashboardId,
						name};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.Dash);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDuplicateDashboard", false, ref eventArgs, ref sendEventArgs);
				// The name is read from slot 1 as a string, and this wrapper makes no check on it,
				// so null or an empty name goes down unchanged.
				ZenreTix.CRM.Services.Dash ret = BL.DashImplementation.DuplicateDashboard(((int)(((object[])(sendEventArgs.Arguments))[0])), ((string)(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterDuplicateDashboard", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.Dash)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDuplicateDashboardAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DuplicateDashboard failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Takes an array of dashboard ids and returns the Dash array that
	/// DashImplementation.GetDashList gives back. This wrapper does not check the array for null,
	/// for being empty or for duplicate ids.
	/// </summary>
	public ZenreTix.CRM.Services.Dash[] GetDashList(int[] dashboards) {
		// The whole int array is handed to the log as a single value rather than as one entry per
		// id.
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashList", new string[] {
				"dashboards"}, new object[] {
				dashboards})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int[])};
				sendEventArgs.Arguments = new object[] {
						dashboards};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.Dash[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashList", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 must still be an int[] or null after the Before event, or the cast
				// throws.
				ZenreTix.CRM.Services.Dash[] ret = BL.DashImplementation.GetDashList(((int[])(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashList", false, ref eventArgs, ref sendEventArgs);
				// A replacement left by an After handler must be a Dash[]. A list or any other
				// collection type fails the cast.
				ret = ((ZenreTix.CRM.Services.Dash[])(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashListAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashList failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Returns the DashCollection from DashCollectionImplementation.GetDashCollection. The
	/// CreateDefault methods leave ArgumentTypes and Arguments unset, but this method sets both to
	/// empty arrays, so handlers find zero-length arrays here.
	/// </summary>
	public ZenreTix.CRM.Services.DashCollection GetDashCollection() {
		// Empty name and value arrays make the log record a call with no parameters.
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashCollection", new string[0], new object[0])) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[0];
				sendEventArgs.Arguments = new object[0];
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashCollection);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashCollection", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashCollection ret = BL.DashCollectionImplementation.GetDashCollection();
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashCollection", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashCollection)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashCollectionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashCollection failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Looks up a theme through DashThemeImplementation.GetFromId, using the id in slot 0 after the
	/// Before event.
	/// </summary>
	public ZenreTix.CRM.Services.DashTheme GetDashTheme(int dashThemeId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTheme", "dashThemeId", dashThemeId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashThemeId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTheme", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTheme ret = BL.DashThemeImplementation.GetFromId(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTheme", false, ref eventArgs, ref sendEventArgs);
				// Must be a DashTheme or null after the After event. A null from the lookup is
				// returned as null.
				ret = ((ZenreTix.CRM.Services.DashTheme)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashThemeAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTheme failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Looks up a single tile through DashTileImplementation.GetFromId. As with the other lookups
	/// by id, a Before handler can change which id is used through slot 0.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile GetDashTile(int dashTileId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTile", "dashTileId", dashTileId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashTileId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTile", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTile ret = BL.DashTileImplementation.GetFromId(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTile", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTile failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Returns the tile array that DashTileImplementation.GetDashTiles gives for the dashboard id
	/// in slot 0. Unlike GetDashTile, its log call uses the array overload even though there is
	/// only one parameter.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile[] GetDashTiles(int dashboardId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTiles", new string[] {
				"dashboardId"}, new object[] {
				dashboardId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashboardId};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTiles", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTile[] ret = BL.DashTileImplementation.GetDashTiles(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTiles", false, ref eventArgs, ref sendEventArgs);
				// An After handler replacing the result must leave a DashTile[] or null. A list or
				// any other collection fails the cast.
				ret = ((ZenreTix.CRM.Services.DashTile[])(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTilesAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTiles failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Hands a dashboard id and a tile array to DashTileImplementation.SaveDashTiles and returns
	/// nothing, so the caller gets no saved copies back from this call.
	/// </summary>
	public void SaveDashTiles(int dashboardId, ZenreTix.CRM.Services.DashTile[] dashTiles) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDashTiles", new string[] {
				"dashboardId",
				"dashTiles"}, new object[] {
				dashboardId,
				dashTiles})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (ZenreTix.CRM.Services.DashTile[])};
				sendEventArgs.Arguments = new object[] {
						dashboardId,
						dashTiles};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDashTiles", false, ref eventArgs, ref sendEventArgs);
				// Both slots are read after the Before event: slot 0 is unboxed to int and slot 1
				// is cast to DashTile[]. The array goes down as it stands, with no null or empty
				// check here.
				BL.DashTileImplementation.SaveDashTiles(((int)(((object[])(sendEventArgs.Arguments))[0])), ((ZenreTix.CRM.Services.DashTile[])(((object[])(sendEventArgs.Arguments))[1])));
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTiles", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTilesAsync", true, ref eventArgs, ref sendEventArgs);
				return;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDashTiles failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Passes an entity name string to DashTileImplementation.CreateDashTileSelectionFromEntity and
	/// returns the int it produces. That int is boxed into ReturnValue so the After handlers can
	/// see it.
	/// </summary>
	public int CreateDashTileSelectionFromEntity(string entityName) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDashTileSelectionFromEntity", new string[] {
				"entityName"}, new object[] {
				entityName})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						entityName};
				sendEventArgs.ReturnType = typeof (int);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDashTileSelectionFromEntity", false, ref eventArgs, ref sendEventArgs);
				int ret = BL.DashTileImplementation.CreateDashTileSelectionFromEntity(((string)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDashTileSelectionFromEntity", false, ref eventArgs, ref sendEventArgs);
				// Unboxing needs ReturnValue to hold an int after the After event. For example, a
				// handler that leaves null causes a NullReferenceException, and one that leaves a
				// boxed long 5 causes an InvalidCastException; both are then wrapped in
				// SoException.
				ret = ((int)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDashTileSelectionFromEntityAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDashTileSelectionFromEntity failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Takes a selection id and returns the int from DashTileImplementation.CopyTileSelection. The
	/// same exact-int unboxing rule applies both to slot 0 and to ReturnValue.
	/// </summary>
	public int CopyTileSelection(int selectionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CopyTileSelection", new string[] {
				"selectionId"}, new object[] {
				selectionId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						selectionId};
				sendEventArgs.ReturnType = typeof (int);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCopyTileSelection", false, ref eventArgs, ref sendEventArgs);
				// The id is taken from slot 0 after the Before event, so the selection the
				// business layer receives is the one that slot names at that moment.
				int ret = BL.DashTileImplementation.CopyTileSelection(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCopyTileSelection", false, ref eventArgs, ref sendEventArgs);
				ret = ((int)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCopyTileSelectionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CopyTileSelection failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Has the same int-in, int-out shape as CopyTileSelection and forwards to
	/// DashTileImplementation.GetTempTileSelection.
	/// </summary>
	public int GetTempTileSelection(int selectionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetTempTileSelection", new string[] {
				"selectionId"}, new object[] {
				selectionId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						selectionId};
				sendEventArgs.ReturnType = typeof (int);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTempTileSelection", false, ref eventArgs, ref sendEventArgs);
				int ret = BL.DashTileImplementation.GetTempTileSelection(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetTempTileSelection", false, ref eventArgs, ref sendEventArgs);
				// A handler that replaces the result must leave an int here, or the unboxing
				// throws and the call fails.
				ret = ((int)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetTempTileSelectionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetTempTileSelection failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Has the same int-in, int-out shape again and forwards to
	/// DashTileImplementation.GetSecondaryTempTileSelection, with the same unboxing rules on its
	/// argument and result.
	/// </summary>
	public int GetSecondaryTempTileSelection(int selectionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetSecondaryTempTileSelection", new string[] {
				"selectionId"}, new object[] {
				selectionId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						selectionId};
				sendEventArgs.ReturnType = typeof (int);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSecondaryTempTileSelection", false, ref eventArgs, ref sendEventArgs);
				int ret = BL.DashTileImplementation.GetSecondaryTempTileSelection(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetSecondaryTempTileSelection", false, ref eventArgs, ref sendEventArgs);
				ret = ((int)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetSecondaryTempTileSelectionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetSecondaryTempTileSelection failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Forwards an entity name to DashTileImplementation.CreateDefaultTileForEntity and returns a
	/// DashTile. CreateDefaultTileDefinitionForEntity below takes the same kind of input but
	/// returns a DashTileDefinition.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile CreateDefaultTileForEntity(string entityName) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefaultTileForEntity", new string[] {
				"entityName"}, new object[] {
				entityName})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						entityName};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultTileForEntity", false, ref eventArgs, ref sendEventArgs);
				// The entity name is cast from slot 0 as a string with no check here, so null or
				// an empty name reaches the business layer as it is.
				ZenreTix.CRM.Services.DashTile ret = BL.DashTileImplementation.CreateDefaultTileForEntity(((string)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTileForEntity", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTileForEntityAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultTileForEntity failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Passes a tile id and a name to DashTileImplementation.DuplicateTile. It has the same shape
	/// as DuplicateDashboard but returns a DashTile.
	/// </summary>
	public ZenreTix.CRM.Services.DashTile DuplicateTile(int dashTileId, string name) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "DuplicateTile", new string[] {
				"dashTileId",
				"name"}, new object[] {
				dashTileId,
				name})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						dashTileId,
						name};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTile);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeDuplicateTile", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 is unboxed to int and slot 1 is cast to string. A Before handler can
				// change either one before the business call reads them.
				ZenreTix.CRM.Services.DashTile ret = BL.DashTileImplementation.DuplicateTile(((int)(((object[])(sendEventArgs.Arguments))[0])), ((string)(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterDuplicateTile", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTile)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterDuplicateTileAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.DuplicateTile failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Looks up a tile definition through DashTileDefinitionImplementation.GetFromId, using the id
	/// in slot 0 after the Before event.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileDefinition GetDashTileDefinition(int dashTileDefinitionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTileDefinition", "dashTileDefinitionId", dashTileDefinitionId)) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashTileDefinitionId};
				sendEventArgs.ReturnType = typeof (void);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTileDefinition ret = BL.DashTileDefinitionImplementation.GetFromId(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileDefinition", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileDefinition)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileDefinitionAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTileDefinition failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Forwards an entity name to
	/// DashTileDefinitionImplementation.CreateDefaultTileDefinitionForEntity and returns the
	/// DashTileDefinition it gives back.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileDefinition CreateDefaultTileDefinitionForEntity(string entityName) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "CreateDefaultTileDefinitionForEntity", new string[] {
				"entityName"}, new object[] {
				entityName})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						entityName};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileDefinition);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultTileDefinitionForEntity", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTileDefinition ret = BL.DashTileDefinitionImplementation.CreateDefaultTileDefinitionForEntity(((string)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTileDefinitionForEntity", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileDefinition)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTileDefinitionForEntityAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.CreateDefaultTileDefinitionForEntity failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Returns one DashTileHtml from DashTileHtmlImplementation.GetDashTileHtml for a tile
	/// definition id and a language code. The code string goes down unchecked, so what null or an
	/// unmatched code yields is decided by the business layer.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileHtml GetDashTileHtml(int dashboardTileDefinitionId, string languageCode) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTileHtml", new string[] {
				"dashboardTileDefinitionId",
				"languageCode"}, new object[] {
				dashboardTileDefinitionId,
				languageCode})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (string)};
				sendEventArgs.Arguments = new object[] {
						dashboardTileDefinitionId,
						languageCode};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileHtml);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTileHtml", false, ref eventArgs, ref sendEventArgs);
				// Both values are read back from Arguments after the Before event, so a handler
				// can change the language code used, for example, by writing a different string
				// into slot 1.
				ZenreTix.CRM.Services.DashTileHtml ret = BL.DashTileHtmlImplementation.GetDashTileHtml(((int)(((object[])(sendEventArgs.Arguments))[0])), ((string)(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileHtml", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileHtml)(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileHtmlAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTileHtml failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Returns every DashTileHtml entry the business layer gives for one tile definition id. Unlike
	/// GetDashTileHtml, no language code is passed.
	/// </summary>
	public ZenreTix.CRM.Services.DashTileHtml[] GetDashTileHtmlList(int dashboardTileDefinitionId) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "GetDashTileHtmlList", new string[] {
				"dashboardTileDefinitionId"}, new object[] {
				dashboardTileDefinitionId})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int)};
				sendEventArgs.Arguments = new object[] {
						dashboardTileDefinitionId};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileHtml[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeGetDashTileHtmlList", false, ref eventArgs, ref sendEventArgs);
				ZenreTix.CRM.Services.DashTileHtml[] ret = BL.DashTileHtmlImplementation.GetDashTileHtmlList(((int)(((object[])(sendEventArgs.Arguments))[0])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileHtmlList", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileHtml[])(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterGetDashTileHtmlListAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.GetDashTileHtmlList failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
	
	/// <summary>
	/// Saves an array of DashTileHtml for one tile definition. Unlike SaveDashTiles, it returns an
	/// array from the business layer, which After handlers may replace with another DashTileHtml[].
	/// </summary>
	public ZenreTix.CRM.Services.DashTileHtml[] SaveDashTileHtmlList(int dashboardTileDefinitionId, ZenreTix.CRM.Services.DashTileHtml[] languages) {
		using (ServiceLogContext log = ServiceLogger.DeferredLogCall("Dash", "SaveDashTileHtmlList", new string[] {
				"dashboardTileDefinitionId",
				"languages"}, new object[] {
				dashboardTileDefinitionId,
				languages})) {
			try {
				object eventArgs = null;
				ZenreTix.Events.SendEventArguments sendEventArgs = new ZenreTix.Events.SendEventArguments();
				sendEventArgs.ArgumentTypes = new System.Type[] {
						typeof (int),
						typeof (ZenreTix.CRM.Services.DashTileHtml[])};
				sendEventArgs.Arguments = new object[] {
						dashboardTileDefinitionId,
						languages};
				sendEventArgs.ReturnType = typeof (ZenreTix.CRM.Services.DashTileHtml[]);
				ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveDashTileHtmlList", false, ref eventArgs, ref sendEventArgs);
				// Slot 0 is unboxed to int and slot 1 is cast to DashTileHtml[]. A null or empty
				// array goes down unchanged, since this wrapper checks neither.
				ZenreTix.CRM.Services.DashTileHtml[] ret = BL.DashTileHtmlImplementation.SaveDashTileHtmlList(((int)(((object[])(sendEventArgs.Arguments))[0])), ((ZenreTix.CRM.Services.DashTileHtml[])(((object[])(sendEventArgs.Arguments))[1])));
				sendEventArgs.ReturnValue = ret;
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTileHtmlList", false, ref eventArgs, ref sendEventArgs);
				ret = ((ZenreTix.CRM.Services.DashTileHtml[])(sendEventArgs.ReturnValue));
				log.SetReturnValue(ret);
				ZenreTix.Events.SoEventManager.SendEvent("AfterSaveDashTileHtmlListAsync", true, ref eventArgs, ref sendEventArgs);
				return ret;
			}
			catch (System.Exception ex) {
				// As in every method here, a failure raised after the business call has returned
				// surfaces as an SoException even though the save may already have taken effect.
				throw new ZenreTix.Exceptions.SoException(("Service call Dash.SaveDashTileHtmlList failed with exception" + (System.Environment.NewLine + log.GetCrashInformation())), ex);
			}
		}
	}
}
}
