/*
 * Exposes CRM script and trigger script operations (create default, save, load, delete, execute
 * and validate) as a service agent, each method forwarding to one of
 * CRMScriptEntityImplementation, TriggerScriptEntityImplementation, ScriptImplementation or
 * CRMScriptServiceFacade. Every method uses the same envelope. It opens a deferred log context and
 * raises a synchronous Before event whose handlers may replace the arguments, then calls the
 * implementation. It raises a synchronous After event whose handlers may replace the result,
 * records the result in the log and raises a final Async event. Each call builds its own sender
 * and event arguments, so the constant name is the only state shared. Any exception comes out
 * wrapped in SoException.
 */
namespace ZenreTix.CRM.Services.Implementation
{
using System;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Implementation.Logic;
using ZenreTix.CRM.Services.Internals;
using ZenreTix.CRM.Services.Reflection;

/// <summary>
/// Local implementation of agent 'CRMScriptAgent'
/// </summary>
[AgentLocal(typeof(ICRMScriptAgent))]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
public partial class CRMScriptAgentLocal : ICRMScriptAgent, IAgent
{
	/// <summary>
	/// The agent's name in the service log and in its error messages.
	/// </summary>
	private const string SERVICE_NAME = "CRMScript";

	/// <summary>
	/// The constant is the only member besides the methods, so construction has nothing to set up.
	/// Each call below creates its own log context, sender and SendEventArguments, so nothing is
	/// carried from one call to the next through this instance.
	/// </summary>
	public CRMScriptAgentLocal() { }

	
	/// <summary>
	/// Builds a new CRM script entity through CRMScriptEntityImplementation.CreateDefault and lets
	/// After handlers substitute it before it is logged and returned. With no input, only
	/// ReturnType is filled on the event arguments, so Before handlers get no Arguments array to
	/// inspect or change.
	/// </summary>
	public CRMScriptEntity CreateDefaultCRMScriptEntity()
	{
		// The log call is named 'CreateDefault', the same name that
		// CreateDefaultTriggerScriptEntity passes, so the method name recorded here alone does not
		// tell the two calls apart.
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "CreateDefault"))
    	{
    		// The try sits inside the using block, so logCtx is still undisposed when the catch
    		// asks it for crash information; moving the try outside the using would break that.
    		try
    		{
    			// sender starts as null and is passed by reference to every event of the call, but
    			// nothing reads it afterwards, so a handler that assigns it has no effect on this
    			// method's result.
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ReturnType = typeof(CRMScriptEntity);
    			// The synchronous Before and plain After events are sent with the flag false; only
    			// the last event of each method, whose name ends in Async, is sent with true.
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultCRMScriptEntity", false, ref sender, ref eventArgs);
    				
	    	// Start CreateDefaultCRMScriptEntity
				CRMScriptEntity ret = CRMScriptEntityImplementation.CreateDefault(); 
			// End CreateDefaultCRMScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultCRMScriptEntity", false, ref sender, ref eventArgs);
    			// Reading ReturnValue back is what lets an After handler substitute the result. If
    			// a handler leaves an object of another type, the cast throws
    			// InvalidCastException, which the catch wraps. If it leaves null, null is logged
    			// and returned.
    			ret = (CRMScriptEntity)eventArgs.ReturnValue;
    			
    			// Logging comes after the After handlers, so the log shows the value the caller
    			// actually receives, not necessarily the raw value from CreateDefault.
    			logCtx.SetReturnValue(ret);
    			
    			// Raised after ret is fixed and logged. ret is a local, so whatever a handler of
    			// this event writes into eventArgs no longer reaches the caller or the log.
    			ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultCRMScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			// Any exception from the events, the casts or the implementation is rethrown as
    			// SoException, keeping the original as inner exception. The message reads 'Service
    			// call CRMScript.CreateDefaultCRMScriptEntity failed with exception', then a line
    			// break, then the log context's crash information.
    			throw new SoException("Service call " + SERVICE_NAME + ".CreateDefaultCRMScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Saves a CRM script entity through CRMScriptEntityImplementation.Save. Before handlers may
	/// swap the entity to save, and After handlers may swap the entity that is returned.
	/// </summary>
	public CRMScriptEntity SaveCRMScriptEntity(CRMScriptEntity cRMScriptEntity)
	{
		// The log context receives the caller's entity reference before any handler runs, so a
		// Before handler that puts a different object into Arguments does not change the reference
		// already handed to the log.
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "SaveCRMScriptEntity", "CRMScriptEntity", cRMScriptEntity))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			// ArgumentTypes and Arguments are parallel arrays with the entity at index 0 in
    			// both. The read-back below uses that fixed index, so a handler must keep the
    			// entity at that position.
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(CRMScriptEntity)};
    			eventArgs.Arguments = new object[] {cRMScriptEntity};
    			eventArgs.ReturnType = typeof(CRMScriptEntity);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCRMScriptEntity", false, ref sender, ref eventArgs);
    			// Re-reading index 0 is what applies a Before handler's substitution. An emptied
    			// Arguments array makes this index throw, and a non-entity value makes the cast
    			// throw; both failures surface as SoException.
    			cRMScriptEntity = (CRMScriptEntity) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start SaveCRMScriptEntity
				CRMScriptEntity ret = CRMScriptEntityImplementation.Save(cRMScriptEntity); 
			// End SaveCRMScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCRMScriptEntity", false, ref sender, ref eventArgs);
    			// As in the other returning methods, an After handler can replace the saved entity
    			// here, and the replacement is what gets logged and returned.
    			ret = (CRMScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCRMScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".SaveCRMScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Deletes a CRM script entity by integer id through CRMScriptEntityImplementation.Delete. With
	/// a void result, no ReturnValue is set and nothing is read back from the After events.
	/// </summary>
	public void DeleteCRMScriptEntity(int cRMScriptEntityId)
	{
		// Logged under the name 'Delete', the same name DeleteTriggerScriptEntity passes.
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "Delete", "cRMScriptEntityId",  cRMScriptEntityId))
    	{
    		try
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {cRMScriptEntityId};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteCRMScriptEntity", false, ref sender, ref eventArgs);
    			// The unboxing cast needs a boxed int at index 0. If a handler stores null, it
    			// throws NullReferenceException. If a handler stores a boxed long such as 5L, it
    			// throws InvalidCastException. Both end up wrapped in SoException.
    			cRMScriptEntityId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start DeleteCRMScriptEntity
				CRMScriptEntityImplementation.Delete(cRMScriptEntityId); 
			// End DeleteCRMScriptEntity

	
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteCRMScriptEntity", false, ref sender, ref eventArgs);
    			
    			// Neither After event's arguments are read back, so handlers can only observe the
    			// deletion. If an exception propagates out of either SendEvent here, the caller
    			// gets an SoException even though Delete has already run.
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteCRMScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".DeleteCRMScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Mirrors CreateDefaultCRMScriptEntity for trigger scripts, calling
	/// TriggerScriptEntityImplementation.CreateDefault. Its events are raised under names
	/// containing TriggerScriptEntity, separate from the CRM script events.
	/// </summary>
	public TriggerScriptEntity CreateDefaultTriggerScriptEntity()
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "CreateDefault"))
    	{
    		try
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ReturnType = typeof(TriggerScriptEntity);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultTriggerScriptEntity", false, ref sender, ref eventArgs);
    				
	    	// Start CreateDefaultTriggerScriptEntity
				TriggerScriptEntity ret = TriggerScriptEntityImplementation.CreateDefault(); 
			// End CreateDefaultTriggerScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTriggerScriptEntity", false, ref sender, ref eventArgs);
    			// A handler that replaces the result must leave a TriggerScriptEntity or null, or
    			// this cast throws and the call fails through the catch.
    			ret = (TriggerScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultTriggerScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".CreateDefaultTriggerScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Saves a trigger script entity through TriggerScriptEntityImplementation.Save, with the same
	/// two substitution points as SaveCRMScriptEntity: the argument after the Before event and the
	/// result after the After event.
	/// </summary>
	public TriggerScriptEntity SaveTriggerScriptEntity(TriggerScriptEntity triggerScriptEntity)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "SaveTriggerScriptEntity", "TriggerScriptEntity", triggerScriptEntity))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(TriggerScriptEntity)};
    			eventArgs.Arguments = new object[] {triggerScriptEntity};
    			eventArgs.ReturnType = typeof(TriggerScriptEntity);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveTriggerScriptEntity", false, ref sender, ref eventArgs);
    			// The entity actually saved is whatever sits at index 0 after the Before event,
    			// which may be a different object, or null, from the one the caller passed.
    			triggerScriptEntity = (TriggerScriptEntity) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start SaveTriggerScriptEntity
				TriggerScriptEntity ret = TriggerScriptEntityImplementation.Save(triggerScriptEntity); 
			// End SaveTriggerScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTriggerScriptEntity", false, ref sender, ref eventArgs);
    			ret = (TriggerScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTriggerScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			// The returned entity is the post-handler value that was just logged.
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".SaveTriggerScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Deletes a trigger script entity by integer id through
	/// TriggerScriptEntityImplementation.Delete, following the same void pattern as
	/// DeleteCRMScriptEntity.
	/// </summary>
	public void DeleteTriggerScriptEntity(int triggerScriptEntityId)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "Delete", "triggerScriptEntityId",  triggerScriptEntityId))
    	{
    		try
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {triggerScriptEntityId};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteTriggerScriptEntity", false, ref sender, ref eventArgs);
    			// A Before handler can redirect the delete by replacing the boxed id. For example,
    			// turning 12 into 15 deletes entity 15, while the log context still holds 12, the
    			// value passed when it was opened.
    			triggerScriptEntityId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start DeleteTriggerScriptEntity
				TriggerScriptEntityImplementation.Delete(triggerScriptEntityId); 
			// End DeleteTriggerScriptEntity

	
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTriggerScriptEntity", false, ref sender, ref eventArgs);
    			
    			// Sent even though the synchronous After event above could not change anything;
    			// eventArgs still holds the post-Before arguments.
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTriggerScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".DeleteTriggerScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

  /// <summary>
  /// Looks up a Script by its string unique identifier through
  /// ScriptImplementation.GetCRMScriptByUniqueIdentifier. The string-keyed methods pass argument
  /// names and values to the log as two parallel arrays, here with one entry each.
  /// </summary>
  public Script GetCRMScriptByUniqueIdentifier(string uniqueIdentifier)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "GetCRMScriptByUniqueIdentifier", new string [] { "uniqueIdentifier" }, new object[] { uniqueIdentifier }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {uniqueIdentifier};
    			eventArgs.ReturnType = typeof(Script);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			// A string cast accepts null. A null identifier, whether from the caller or set by
    			// a Before handler, therefore passes through to ScriptImplementation without
    			// failing here.
    			uniqueIdentifier = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start GetCRMScriptByUniqueIdentifier
	Script ret = ScriptImplementation.GetCRMScriptByUniqueIdentifier(uniqueIdentifier);
			// End GetCRMScriptByUniqueIdentifier

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			// An After handler can replace the found Script, including with null, and that
    			// value is logged and returned.
    			ret = (Script)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetCRMScriptByUniqueIdentifierAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".GetCRMScriptByUniqueIdentifier failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Saves a Script under the given unique identifier through
  /// ScriptImplementation.SaveCRMScriptByUniqueIdentifier. Both inputs go through the Before event,
  /// and either one can be replaced there.
  /// </summary>
  public Script SaveCRMScriptByUniqueIdentifier(string uniqueIdentifier, Script crmscript)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "SaveCRMScriptByUniqueIdentifier", new string [] { "uniqueIdentifier", "crmscript" }, new object[] { uniqueIdentifier, crmscript }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			// Index 0 holds the identifier and index 1 the script in both arrays. The two
    			// read-backs depend on that order, and an Arguments array shorter than two
    			// elements makes the second read throw.
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(Script)};
    			eventArgs.Arguments = new object[] {uniqueIdentifier, crmscript};
    			eventArgs.ReturnType = typeof(Script);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			uniqueIdentifier = (string) ((object[])eventArgs.Arguments)[0];
    			// Read after the identifier, so a handler that swaps the two elements makes the
    			// string cast above fail on the Script object before this line runs.
    			crmscript = (Script) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start SaveCRMScriptByUniqueIdentifier
	Script ret = ScriptImplementation.SaveCRMScriptByUniqueIdentifier(uniqueIdentifier, crmscript);
			// End SaveCRMScriptByUniqueIdentifier

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			// The Script returned can differ from the one saved if an After handler replaces
    			// it.
    			ret = (Script)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveCRMScriptByUniqueIdentifierAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".SaveCRMScriptByUniqueIdentifier failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Deletes the Script with the given unique identifier through
  /// ScriptImplementation.DeleteCRMScriptByUniqueIdentifier. This is the void envelope again: the
  /// identifier can be replaced before the call, and nothing is read back after it.
  /// </summary>
  public void DeleteCRMScriptByUniqueIdentifier(string uniqueIdentifier)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "DeleteCRMScriptByUniqueIdentifier", new string [] { "uniqueIdentifier" }, new object[] { uniqueIdentifier }))
    	{
    		try
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {uniqueIdentifier};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			uniqueIdentifier = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start DeleteCRMScriptByUniqueIdentifier
	ScriptImplementation.DeleteCRMScriptByUniqueIdentifier(uniqueIdentifier);
			// End DeleteCRMScriptByUniqueIdentifier

	
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteCRMScriptByUniqueIdentifier", false, ref sender, ref eventArgs);
    			
    			// Only the argument list set before the call is available to handlers of this
    			// event; no result is attached.
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteCRMScriptByUniqueIdentifierAsync", true, ref sender, ref eventArgs);
    			
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".DeleteCRMScriptByUniqueIdentifier failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

	/// <summary>
	/// Loads a CRM script entity by integer id through CRMScriptEntityImplementation.GetFromId,
	/// then lets After handlers replace it before it is logged and returned.
	/// </summary>
	public CRMScriptEntity GetCRMScriptEntity(int cRMScriptEntityId)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "GetCRMScriptEntity", "cRMScriptEntityId", cRMScriptEntityId))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {cRMScriptEntityId};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeGetCRMScriptEntity", false, ref sender, ref eventArgs);
    			// The id passed to GetFromId is the value left at index 0 by Before handlers,
    			// which must be a boxed int.
    			cRMScriptEntityId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start GetCRMScriptEntity
				CRMScriptEntity ret = CRMScriptEntityImplementation.GetFromId(cRMScriptEntityId); 
			// End GetCRMScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetCRMScriptEntity", false, ref sender, ref eventArgs);
    			// What the cast checks is the object actually stored in ReturnValue, whether that
    			// is GetFromId's result or a handler's replacement.
    			ret = (CRMScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetCRMScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".GetCRMScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

	/// <summary>
	/// Runs the script with the given integer id through CRMScriptServiceFacade.ExecuteScript with
	/// a StringDictionary of parameters, and returns the script's string result.
	/// </summary>
	public string ExecuteScript(int cRMScriptId, StringDictionary parameters)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ExecuteScript", new string[]{ "cRMScriptId", "parameters" }, new object[] { cRMScriptId, parameters }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			// The parameters travel at index 1. A Before handler can replace them, and the
    			// facade receives whatever is there after the event, which may be null.
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int), typeof(StringDictionary)};
    			eventArgs.Arguments = new object[] {cRMScriptId, parameters};
    			eventArgs.ReturnType = typeof(string);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeExecuteScript", false, ref sender, ref eventArgs);
    			cRMScriptId = (int) ((object[])eventArgs.Arguments)[0];
    			// Read after the id, so both values handed to the facade are the post-handler
    			// ones.
    			parameters = (StringDictionary) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start ExecuteScript
            	string ret = CRMScriptServiceFacade.ExecuteScript(cRMScriptId, parameters);
			// End ExecuteScript

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScript", false, ref sender, ref eventArgs);
    			// An After handler can rewrite the script's output string. A non-string value left
    			// in ReturnValue makes this cast throw.
    			ret = (string)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptAsync", true, ref sender, ref eventArgs);
    			
    			
            	return ret;
            }
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ExecuteScript failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

  /// <summary>
  /// Same envelope as ExecuteScript, but the script is picked by a string include id handed to
  /// CRMScriptServiceFacade.ExecuteScriptByIncludeId.
  /// </summary>
  public string ExecuteScriptByIncludeId(string cRMScriptIncludeId, StringDictionary parameters)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ExecuteScriptByIncludeId", new string [] { "cRMScriptIncludeId", "parameters" }, new object[] { cRMScriptIncludeId, parameters }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(StringDictionary)};
    			eventArgs.Arguments = new object[] {cRMScriptIncludeId, parameters};
    			eventArgs.ReturnType = typeof(string);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeExecuteScriptByIncludeId", false, ref sender, ref eventArgs);
    			// Both read-backs happen before the facade call, so the include id and parameters
    			// it receives are the values left after the Before handlers.
    			cRMScriptIncludeId = (string) ((object[])eventArgs.Arguments)[0];
    			parameters = (StringDictionary) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start ExecuteScriptByIncludeId
            	string ret = CRMScriptServiceFacade.ExecuteScriptByIncludeId(cRMScriptIncludeId, parameters);
			// End ExecuteScriptByIncludeId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptByIncludeId", false, ref sender, ref eventArgs);
    			ret = (string)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptByIncludeIdAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ExecuteScriptByIncludeId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Runs the script picked by its string unique id through
  /// CRMScriptServiceFacade.ExecuteScriptByUniqueId. The envelope matches the include-id variant
  /// but raises its own event names.
  /// </summary>
  public string ExecuteScriptByUniqueId(string cRMScriptUniqueId, StringDictionary parameters)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ExecuteScriptByUniqueId", new string [] { "cRMScriptUniqueId", "parameters" }, new object[] { cRMScriptUniqueId, parameters }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(StringDictionary)};
    			eventArgs.Arguments = new object[] {cRMScriptUniqueId, parameters};
    			eventArgs.ReturnType = typeof(string);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeExecuteScriptByUniqueId", false, ref sender, ref eventArgs);
    			cRMScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    			parameters = (StringDictionary) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start ExecuteScriptByUniqueId
            	string ret = CRMScriptServiceFacade.ExecuteScriptByUniqueId(cRMScriptUniqueId, parameters);
			// End ExecuteScriptByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptByUniqueId", false, ref sender, ref eventArgs);
    			// The string returned to the caller is the one left after the After handlers, also
    			// the one logged.
    			ret = (string)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ExecuteScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

	/// <summary>
	/// Runs the script with the given integer id through
	/// CRMScriptServiceFacade.ExecuteScriptAsEvent. Unlike ExecuteScript, it takes an EventData and
	/// returns an EventData instead of a parameter dictionary and a string.
	/// </summary>
	public EventData ExecuteScriptAsEvent(int cRMScriptId, EventData eventData)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ExecuteScriptAsEvent", new string[]{ "cRMScriptId", "eventData" }, new object[] { cRMScriptId, eventData }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int), typeof(EventData)};
    			eventArgs.Arguments = new object[] {cRMScriptId, eventData};
    			eventArgs.ReturnType = typeof(EventData);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeExecuteScriptAsEvent", false, ref sender, ref eventArgs);
    			cRMScriptId = (int) ((object[])eventArgs.Arguments)[0];
    			// Handlers of BeforeExecuteScriptAsEvent can supply a different EventData at index
    			// 1, and that object is what the facade receives.
    			eventData = (EventData) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start ExecuteScriptAsEvent
            	EventData ret = CRMScriptServiceFacade.ExecuteScriptAsEvent(cRMScriptId, eventData);
			// End ExecuteScriptAsEvent

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptAsEvent", false, ref sender, ref eventArgs);
    			// The EventData returned may be the facade's own result or one an After handler
    			// put in ReturnValue.
    			ret = (EventData)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptAsEventAsync", true, ref sender, ref eventArgs);
    			
    			
            	return ret;
            }
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ExecuteScriptAsEvent failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

  /// <summary>
  /// Variant of ExecuteScriptAsEvent that picks the script by string unique id, passing the
  /// EventData through the same Before and After substitution points.
  /// </summary>
  public EventData ExecuteScriptAsEventByUniqueId(string cRMScriptUniqueId, EventData eventData)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ExecuteScriptAsEventByUniqueId", new string [] { "cRMScriptUniqueId", "eventData" }, new object[] { cRMScriptUniqueId, eventData }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(EventData)};
    			eventArgs.Arguments = new object[] {cRMScriptUniqueId, eventData};
    			eventArgs.ReturnType = typeof(EventData);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeExecuteScriptAsEventByUniqueId", false, ref sender, ref eventArgs);
    			cRMScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    			eventData = (EventData) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start ExecuteScriptAsEventByUniqueId
            	EventData ret = CRMScriptServiceFacade.ExecuteScriptAsEventByUniqueId(cRMScriptUniqueId, eventData);
			// End ExecuteScriptAsEventByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptAsEventByUniqueId", false, ref sender, ref eventArgs);
    			// A replacement of any type other than EventData, or null, makes this cast throw,
    			// and the call then fails as SoException.
    			ret = (EventData)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterExecuteScriptAsEventByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ExecuteScriptAsEventByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Validates the script with the given integer id through CRMScriptServiceFacade.ValidateScript
  /// and returns its CRMScriptResult, possibly replaced by an After handler.
  /// </summary>
  public CRMScriptResult ValidateScript(int cRMScriptId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ValidateScript", new string [] { "cRMScriptId" }, new object[] { cRMScriptId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {cRMScriptId};
    			eventArgs.ReturnType = typeof(CRMScriptResult);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateScript", false, ref sender, ref eventArgs);
    			// As with every int argument in this class, a Before handler must leave a boxed
    			// int at index 0 for this unboxing to succeed.
    			cRMScriptId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start ValidateScript
        		CRMScriptResult ret = CRMScriptServiceFacade.ValidateScript(cRMScriptId);
			// End ValidateScript

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScript", false, ref sender, ref eventArgs);
    			ret = (CRMScriptResult)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScriptAsync", true, ref sender, ref eventArgs);
    			
    			
        		return ret;
        	}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ValidateScript failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Include-id counterpart of ValidateScript: the string id goes through the Before event and then
  /// to CRMScriptServiceFacade.ValidateScriptByIncludeId.
  /// </summary>
  public CRMScriptResult ValidateScriptByIncludeId(string cRMScriptIncludeId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ValidateScriptByIncludeId", new string [] { "cRMScriptIncludeId" }, new object[] { cRMScriptIncludeId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {cRMScriptIncludeId};
    			eventArgs.ReturnType = typeof(CRMScriptResult);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateScriptByIncludeId", false, ref sender, ref eventArgs);
    			cRMScriptIncludeId = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start ValidateScriptByIncludeId
        		CRMScriptResult ret = CRMScriptServiceFacade.ValidateScriptByIncludeId(cRMScriptIncludeId);
			// End ValidateScriptByIncludeId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScriptByIncludeId", false, ref sender, ref eventArgs);
    			// The CRMScriptResult returned is whatever sits in ReturnValue after the After
    			// handlers.
    			ret = (CRMScriptResult)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScriptByIncludeIdAsync", true, ref sender, ref eventArgs);
    			
    			
        		return ret;
        	}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ValidateScriptByIncludeId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Unique-id counterpart of ValidateScript, delegating to
  /// CRMScriptServiceFacade.ValidateScriptByUniqueId with the post-handler identifier.
  /// </summary>
  public CRMScriptResult ValidateScriptByUniqueId(string cRMScriptUniqueId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ValidateScriptByUniqueId", new string [] { "cRMScriptUniqueId" }, new object[] { cRMScriptUniqueId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {cRMScriptUniqueId};
    			eventArgs.ReturnType = typeof(CRMScriptResult);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateScriptByUniqueId", false, ref sender, ref eventArgs);
    			cRMScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start ValidateScriptByUniqueId
        		CRMScriptResult ret = CRMScriptServiceFacade.ValidateScriptByUniqueId(cRMScriptUniqueId);
			// End ValidateScriptByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScriptByUniqueId", false, ref sender, ref eventArgs);
    			ret = (CRMScriptResult)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
        		return ret;
        	}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ValidateScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

	/// <summary>
	/// Loads a trigger script entity by integer id through
	/// TriggerScriptEntityImplementation.GetFromId, with the same substitution points as
	/// GetCRMScriptEntity.
	/// </summary>
	public TriggerScriptEntity GetTriggerScriptEntity(int triggerScriptEntityId)
	{
		using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "GetTriggerScriptEntity", "triggerScriptEntityId", triggerScriptEntityId))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {triggerScriptEntityId};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTriggerScriptEntity", false, ref sender, ref eventArgs);
    			// A Before handler can change which entity is loaded. For example, changing 3 to 4
    			// returns entity 4, while the log context still holds 3 as the logged argument.
    			triggerScriptEntityId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start GetTriggerScriptEntity
				TriggerScriptEntity ret = TriggerScriptEntityImplementation.GetFromId(triggerScriptEntityId); 
			// End GetTriggerScriptEntity

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetTriggerScriptEntity", false, ref sender, ref eventArgs);
    			ret = (TriggerScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetTriggerScriptEntityAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".GetTriggerScriptEntity failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
	}

  /// <summary>
  /// Looks up a trigger script entity by its string unique id through
  /// TriggerScriptEntityImplementation.GetTriggerScriptByUniqueId.
  /// </summary>
  public TriggerScriptEntity GetTriggerScriptByUniqueId(string triggerScriptUniqueId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "GetTriggerScriptByUniqueId", new string [] { "triggerScriptUniqueId" }, new object[] { triggerScriptUniqueId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {triggerScriptUniqueId};
    			eventArgs.ReturnType = typeof(TriggerScriptEntity);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeGetTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			triggerScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start GetTriggerScriptByUniqueId
	TriggerScriptEntity ret = TriggerScriptEntityImplementation.GetTriggerScriptByUniqueId(triggerScriptUniqueId);
			// End GetTriggerScriptByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			// After handlers can substitute the found entity or null; the cast only fails for
    			// an object of another type.
    			ret = (TriggerScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterGetTriggerScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".GetTriggerScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Saves a trigger script entity under the given unique id through
  /// TriggerScriptEntityImplementation.SaveTriggerScriptByUniqueId. The identifier and entity sit
  /// at indexes 0 and 1, and both can be replaced before the call.
  /// </summary>
  public TriggerScriptEntity SaveTriggerScriptByUniqueId(string triggerScriptUniqueId, TriggerScriptEntity entity)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "SaveTriggerScriptByUniqueId", new string [] { "triggerScriptUniqueId", "entity" }, new object[] { triggerScriptUniqueId, entity }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string), typeof(TriggerScriptEntity)};
    			eventArgs.Arguments = new object[] {triggerScriptUniqueId, entity};
    			eventArgs.ReturnType = typeof(TriggerScriptEntity);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			triggerScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    			// Both values must stay in their slots: a handler that leaves fewer than two
    			// elements or a non-entity at index 1 makes this read fail.
    			entity = (TriggerScriptEntity) ((object[])eventArgs.Arguments)[1];
    				
	    	// Start SaveTriggerScriptByUniqueId
	TriggerScriptEntity ret = TriggerScriptEntityImplementation.SaveTriggerScriptByUniqueId(triggerScriptUniqueId, entity);
			// End SaveTriggerScriptByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			ret = (TriggerScriptEntity)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterSaveTriggerScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
    			return ret;
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".SaveTriggerScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Deletes the trigger script with the given unique id through
  /// TriggerScriptEntityImplementation.DeleteTriggerScriptByUniqueId, using the void envelope with
  /// no result read back.
  /// </summary>
  public void DeleteTriggerScriptByUniqueId(string triggerScriptUniqueId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "DeleteTriggerScriptByUniqueId", new string [] { "triggerScriptUniqueId" }, new object[] { triggerScriptUniqueId }))
    	{
    		try
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {triggerScriptUniqueId};
    			eventArgs.ReturnType = typeof(void);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			triggerScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start DeleteTriggerScriptByUniqueId
	TriggerScriptEntityImplementation.DeleteTriggerScriptByUniqueId(triggerScriptUniqueId);
			// End DeleteTriggerScriptByUniqueId

	
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteTriggerScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    		}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".DeleteTriggerScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Validates the trigger script with the given integer id through
  /// CRMScriptServiceFacade.ValidateTriggerScript and returns the possibly substituted
  /// CRMScriptResult.
  /// </summary>
  public CRMScriptResult ValidateTriggerScript(int triggerScriptId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ValidateTriggerScript", new string [] { "triggerScriptId" }, new object[] { triggerScriptId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(int)};
    			eventArgs.Arguments = new object[] {triggerScriptId};
    			eventArgs.ReturnType = typeof(CRMScriptResult);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateTriggerScript", false, ref sender, ref eventArgs);
    			triggerScriptId = (int) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start ValidateTriggerScript
        		CRMScriptResult ret = CRMScriptServiceFacade.ValidateTriggerScript(triggerScriptId);
			// End ValidateTriggerScript

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateTriggerScript", false, ref sender, ref eventArgs);
    			ret = (CRMScriptResult)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateTriggerScriptAsync", true, ref sender, ref eventArgs);
    			
    			
        		return ret;
        	}
    		catch(Exception ex)
    		{
    			throw new SoException("Service call " + SERVICE_NAME + ".ValidateTriggerScript failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }

  /// <summary>
  /// Unique-id counterpart of ValidateTriggerScript, delegating to
  /// CRMScriptServiceFacade.ValidateTriggerScriptByUniqueId.
  /// </summary>
  public CRMScriptResult ValidateTriggerScriptByUniqueId(string triggerScriptUniqueId)
  {
    using (ServiceLogContext logCtx = ServiceLogger.DeferredLogCall(SERVICE_NAME, "ValidateTriggerScriptByUniqueId", new string [] { "triggerScriptUniqueId" }, new object[] { triggerScriptUniqueId }))
    	{
    		try 
    		{
    			object sender = null;
    			ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
    			
    			eventArgs.ArgumentTypes = new System.Type[] {typeof(string)};
    			eventArgs.Arguments = new object[] {triggerScriptUniqueId};
    			eventArgs.ReturnType = typeof(CRMScriptResult);
    			ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			triggerScriptUniqueId = (string) ((object[])eventArgs.Arguments)[0];
    				
	    	// Start ValidateTriggerScriptByUniqueId
        		CRMScriptResult ret = CRMScriptServiceFacade.ValidateTriggerScriptByUniqueId(triggerScriptUniqueId);
			// End ValidateTriggerScriptByUniqueId

	
    			
    			eventArgs.ReturnValue = ret;
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateTriggerScriptByUniqueId", false, ref sender, ref eventArgs);
    			ret = (CRMScriptResult)eventArgs.ReturnValue;
    			
    			logCtx.SetReturnValue(ret);
    			
    			ZenreTix.Events.SoEventManager.SendEvent("AfterValidateTriggerScriptByUniqueIdAsync", true, ref sender, ref eventArgs);
    			
    			
        		return ret;
        	}
    		catch(Exception ex)
    		{
    			// Like every catch in this class, this runs while logCtx is still open, and the
    			// SoException keeps the original exception as its inner exception, so the cause
    			// can be traced.
    			throw new SoException("Service call " + SERVICE_NAME + ".ValidateTriggerScriptByUniqueId failed with exception" + Environment.NewLine + logCtx.GetCrashInformation(), ex);
    		}
    	}
  }
}
}
