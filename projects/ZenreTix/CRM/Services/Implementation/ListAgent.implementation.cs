/*
 * Exposes List service operations for document templates, plugins, external apps, headings,
 * hierarchies and domains. Each call is forwarded to a static business-layer method on
 * DocumentTemplateEntityImplementation, DocumentTemplateListImplementation,
 * ExtAppEntityImplementation, HeadingEntityImplementation or HierarchyEntityImplementation. Every
 * method runs the same pipeline: it opens a deferred log call and packs its arguments into a
 * SendEventArguments. It then raises a Before event and calls the business layer with values read
 * back out of that object, then raises an After event. Methods with a result then take the
 * possibly replaced return value, record it in the log, raise an Async event and return it. The
 * eventState object and the SendEventArguments are passed by ref to all three events of one call,
 * and any exception is rethrown as SoException with the log's crash information.
 */
namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using ZenreTix.Events;
    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;

    
    /// <summary>
    /// ServiceFacade layer corresponding to service List
    /// </summary>
    public partial class ListAgentLocal : IListAgent
    {
        /// <summary>
        /// Service method GetDocumentTemplateExtension
        /// </summary>
        public string GetDocumentTemplateExtension(int documentTemplateId)
        {
            // The logger receives the service name, the method name and two parallel arrays, where
            // position i of the names matches position i of the values. The values are captured
            // before any event handler runs, so the log keeps what the caller passed even if a
            // Before handler later swaps the arguments.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateExtension", new string[] { "documentTemplateId" }, new object[] { documentTemplateId })) 
            {
                // The try covers the events as well as the business call, so a failing event
                // handler surfaces through the same SoException as a failing business method.
                try {
                    // Starts null and is handed by ref to all three SendEvent calls below.
                    // Whatever a handler stores here during the Before event is therefore visible
                    // to the After and Async handlers of this same call, but not to other calls.
                    object eventState = null;
                    // Carries argument types, argument values and the return slot through the
                    // event pipeline. It is passed by ref, so a handler may substitute the whole
                    // object, and every later read goes through this variable rather than through
                    // the method's own parameters.
                    var networkContext = new SendEventArguments();
                    // ArgumentTypes must stay index-aligned with Arguments: here the single entry
                    // typeof(int) describes documentTemplateId at index 0.
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    networkContext.Arguments = new object[] { documentTemplateId };
                    networkContext.ReturnType = typeof(string);
                    // The Before event is raised with false ahead of the business call. Because
                    // the argument is read back from networkContext afterwards, a handler that
                    // writes 7 into Arguments[0] when the caller passed 5 makes the lookup use
                    // template 7.
                    SoEventManager.SendEvent("BeforeGetDocumentTemplateExtension", false, ref eventState, ref networkContext);
                
                    // The id is unboxed from the object array. A handler that left anything but a
                    // boxed int at index 0 causes an InvalidCastException here, and a null causes
                    // a NullReferenceException; the catch below wraps both.
                    string _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateExtension((int)networkContext.Arguments[0]);
                
                    // Exposes the business result to After handlers, which may read or overwrite
                    // it.
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetDocumentTemplateExtension", false, ref eventState, ref networkContext);
                    // Reads the value again after the After event, so a replacement set by a
                    // handler is what gets logged and returned. The string cast lets null through
                    // but throws if a handler stored a non-string.
                    _result = (string)networkContext.ReturnValue;
                    // Logging sits between the After and Async events, so the log shows the value
                    // after After handlers ran, not the raw business result.
                    logContext.SetReturnValue(_result);
                    // This is the only event of the call raised with true. _result is not read
                    // again afterwards, so a change an Async handler makes to ReturnValue never
                    // reaches the caller.
                    SoEventManager.SendEvent("AfterGetDocumentTemplateExtensionAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    // The message joins a fixed text, the platform newline and the log context's
                    // crash information, and keeps the caught exception as InnerException. The
                    // throw happens inside the using block, so GetCrashInformation runs before
                    // logContext is disposed.
                    throw new SoException("Service call List.GetDocumentTemplateExtension failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method SetDocumentTemplateFromDocumentTemplate
        /// </summary>
        public DocumentTemplateEntity SetDocumentTemplateFromDocumentTemplate(int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
        {
            // Both name and value arrays have two entries in parameter order; the entity is handed
            // to the logger as a reference, not as a separate value.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SetDocumentTemplateFromDocumentTemplate", new string[] { "sourceDocumentTemplateId", "documentTemplateEntity" }, new object[] { sourceDocumentTemplateId, documentTemplateEntity })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    // Index 0 holds the source template id and index 1 the target entity, and the
                    // two type entries follow that same order.
                    networkContext.ArgumentTypes = new Type[] { typeof(int), typeof(DocumentTemplateEntity) };
                    networkContext.Arguments = new object[] { sourceDocumentTemplateId, documentTemplateEntity };
                    networkContext.ReturnType = typeof(DocumentTemplateEntity);
                    // A Before handler may replace either argument, for instance supplying a
                    // different DocumentTemplateEntity at index 1, and the business call below
                    // will then work on the replacement.
                    SoEventManager.SendEvent("BeforeSetDocumentTemplateFromDocumentTemplate", false, ref eventState, ref networkContext);
                
                    // Index 0 is unboxed and must hold a boxed int. Index 1 is a reference cast,
                    // so a null entity passes straight through to the business layer, while an
                    // object of another type throws InvalidCastException.
                    DocumentTemplateEntity _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.SetDocumentTemplateFromDocumentTemplate((int)networkContext.Arguments[0], (DocumentTemplateEntity)networkContext.Arguments[1]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterSetDocumentTemplateFromDocumentTemplate", false, ref eventState, ref networkContext);
                    // The entity returned to the caller is whatever After handlers left in
                    // ReturnValue, which need not be the instance the business layer produced.
                    _result = (DocumentTemplateEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterSetDocumentTemplateFromDocumentTemplateAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    // Any failure, including a bad cast of a handler-supplied argument, is
                    // reported under the SetDocumentTemplateFromDocumentTemplate name.
                    throw new SoException("Service call List.SetDocumentTemplateFromDocumentTemplate failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetDocumentTemplateStreamFromId
        /// </summary>
        public System.IO.Stream GetDocumentTemplateStreamFromId(int documentTemplateId, string languageCode)
        {
            // languageCode is logged exactly as passed, including null.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateStreamFromId", new string[] { "documentTemplateId", "languageCode" }, new object[] { documentTemplateId, languageCode })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    // The int id sits at index 0 and the language code at index 1.
                    networkContext.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
                    networkContext.Arguments = new object[] { documentTemplateId, languageCode };
                    networkContext.ReturnType = typeof(System.IO.Stream);
                    // Handlers of this event can change the id or language code before the stream
                    // is fetched.
                    SoEventManager.SendEvent("BeforeGetDocumentTemplateStreamFromId", false, ref eventState, ref networkContext);
                
                    // The string at index 1 is a reference cast, so null reaches the business
                    // layer unchanged. The id at index 0 must still be a boxed int.
                    System.IO.Stream _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTemplateStreamFromId((int)networkContext.Arguments[0], (string)networkContext.Arguments[1]);
                
                    // The Stream object itself is stored in ReturnValue, so After handlers receive
                    // the same instance the caller will get unless they replace it.
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetDocumentTemplateStreamFromId", false, ref eventState, ref networkContext);
                    // Any Stream subtype a handler substitutes, such as a wrapper around the
                    // original, passes this cast and becomes the returned stream.
                    _result = (System.IO.Stream)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    // Async handlers see the same stream object that is about to be returned.
                    SoEventManager.SendEvent("AfterGetDocumentTemplateStreamFromIdAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetDocumentTemplateStreamFromId failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method SaveDocumentTemplateStream
        /// </summary>
        public ZenreTix.CRM.Documents.TemplateInfo SaveDocumentTemplateStream(int documentTemplateId, System.IO.Stream content, string languageCode, int pluginId)
        {
            // The content stream object is passed to the logger together with the id, language
            // code and plugin id, in parameter order.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SaveDocumentTemplateStream", new string[] { "documentTemplateId", "content", "languageCode", "pluginId" }, new object[] { documentTemplateId, content, languageCode, pluginId })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    // There are four type entries matching indices 0 to 3: the template id, the
                    // content stream, the language code and the plugin id.
                    networkContext.ArgumentTypes = new Type[] { typeof(int), typeof(System.IO.Stream), typeof(string), typeof(int) };
                    // content is stored by reference, so a Before handler that reads from it
                    // consumes data from the same stream the business layer will receive, unless
                    // it restores the position.
                    networkContext.Arguments = new object[] { documentTemplateId, content, languageCode, pluginId };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Documents.TemplateInfo);
                    // Handlers here can also redirect the save to another template or plugin by
                    // replacing index 0 or index 3.
                    SoEventManager.SendEvent("BeforeSaveDocumentTemplateStream", false, ref eventState, ref networkContext);
                
                    // Indices 0 and 3 are unboxed ints. Indices 1 and 2 are reference casts that
                    // accept null, and mismatched types fail inside the try.
                    ZenreTix.CRM.Documents.TemplateInfo _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.SaveDocumentTemplateStream((int)networkContext.Arguments[0], (System.IO.Stream)networkContext.Arguments[1], (string)networkContext.Arguments[2], (int)networkContext.Arguments[3]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterSaveDocumentTemplateStream", false, ref eventState, ref networkContext);
                    // The TemplateInfo after After handlers is the one logged and returned.
                    _result = (ZenreTix.CRM.Documents.TemplateInfo)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterSaveDocumentTemplateStreamAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    // The wrapped message names List.SaveDocumentTemplateStream and appends the
                    // crash information gathered by the log context.
                    throw new SoException("Service call List.SaveDocumentTemplateStream failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetPluginList
        /// </summary>
        public ZenreTix.CRM.Services.StringDictionary GetPluginList()
        {
            // With no parameters, both the name array and the value array passed to the logger are
            // empty.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetPluginList", new string[] {  }, new object[] {  })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] {  };
                    // Arguments is empty, so Before handlers have nothing to substitute for this
                    // call. Only the return value can be changed by handlers.
                    networkContext.Arguments = new object[] {  };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
                    SoEventManager.SendEvent("BeforeGetPluginList", false, ref eventState, ref networkContext);
                
                    // Called without arguments, so the result depends only on the business layer
                    // and any handler replacing it afterwards.
                    ZenreTix.CRM.Services.StringDictionary _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetPluginList();
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetPluginList", false, ref eventState, ref networkContext);
                    // An After handler may return a different StringDictionary, for example a
                    // filtered plugin list; any other type fails this cast and is wrapped below.
                    _result = (ZenreTix.CRM.Services.StringDictionary)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetPluginListAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetPluginList failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetPluginCapabilities
        /// </summary>
        public ZenreTix.CRM.Services.StringDictionary GetPluginCapabilities(int pluginId)
        {
            // The single plugin id is logged before any handler can alter it.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetPluginCapabilities", new string[] { "pluginId" }, new object[] { pluginId })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    // The plugin id is boxed at index 0, and a handler must keep it a boxed int
                    // for the unboxing below to succeed.
                    networkContext.Arguments = new object[] { pluginId };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.StringDictionary);
                    SoEventManager.SendEvent("BeforeGetPluginCapabilities", false, ref eventState, ref networkContext);
                
                    // The capabilities are looked up for the id left in Arguments[0], which may
                    // differ from pluginId if a Before handler changed it.
                    ZenreTix.CRM.Services.StringDictionary _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetPluginCapabilities((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetPluginCapabilities", false, ref eventState, ref networkContext);
                    // The capabilities dictionary seen by the caller is the one After handlers
                    // left in ReturnValue.
                    _result = (ZenreTix.CRM.Services.StringDictionary)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetPluginCapabilitiesAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetPluginCapabilities failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetDocumentTypesForPlugin
        /// </summary>
        public ZenreTix.CRM.Services.IntStringDictionary GetDocumentTypesForPlugin(int pluginId)
        {
            // The pluginId is logged here with a single-entry name array and value array.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTypesForPlugin", new string[] { "pluginId" }, new object[] { pluginId })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    networkContext.Arguments = new object[] { pluginId };
                    // The declared return type is IntStringDictionary, unlike the StringDictionary
                    // used by the two plugin methods above.
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.IntStringDictionary);
                    SoEventManager.SendEvent("BeforeGetDocumentTypesForPlugin", false, ref eventState, ref networkContext);
                
                    // Document types are resolved for the id in Arguments[0] after Before handlers
                    // had their chance to change it.
                    ZenreTix.CRM.Services.IntStringDictionary _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateEntityImplementation.GetDocumentTypesForPlugin((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetDocumentTypesForPlugin", false, ref eventState, ref networkContext);
                    // This cast requires handlers to leave an IntStringDictionary or null in
                    // ReturnValue.
                    _result = (ZenreTix.CRM.Services.IntStringDictionary)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetDocumentTypesForPluginAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetDocumentTypesForPlugin failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetDocumentTemplateList
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            // This overload takes one parameter name and one value directly instead of parallel
            // arrays.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplateList", "documentTemplateIds", documentTemplateIds)) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int[]) };
                    // The id array is stored by reference, so a handler that changes its elements
                    // also changes the array the caller still holds.
                    networkContext.Arguments = new object[] { documentTemplateIds };
                    networkContext.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetDocumentTemplateList", false, ref eventState, ref networkContext);
                
                    // The array is read back with a reference cast, so a null array from the
                    // caller or from a handler reaches the business layer unchanged.
                    ZenreTix.CRM.Services.DocumentTemplate[] _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateListImplementation.GetDocumentTemplateList((int[])networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetDocumentTemplateList", false, ref eventState, ref networkContext);
                    // After handlers may hand back a different DocumentTemplate array, for example
                    // a shorter one, and that array is what the caller receives.
                    _result = (ZenreTix.CRM.Services.DocumentTemplate[])networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetDocumentTemplateListAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetDocumentTemplateList failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetDocumentTemplates
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplate[] GetDocumentTemplates()
        {
            // No arguments are logged for this parameterless listing.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetDocumentTemplates", new string[] {  }, new object[] {  })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] {  };
                    networkContext.Arguments = new object[] {  };
                    // The return slot is declared as a DocumentTemplate array, matching the method
                    // signature.
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.DocumentTemplate[]);
                    SoEventManager.SendEvent("BeforeGetDocumentTemplates", false, ref eventState, ref networkContext);
                
                    // The list comes from DocumentTemplateListImplementation, the same class used
                    // by GetDocumentTemplateList above.
                    ZenreTix.CRM.Services.DocumentTemplate[] _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateListImplementation.GetDocumentTemplates();
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetDocumentTemplates", false, ref eventState, ref networkContext);
                    // The array returned is the one After handlers left, so they can add, drop or
                    // reorder templates before the log records it.
                    _result = (ZenreTix.CRM.Services.DocumentTemplate[])networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetDocumentTemplatesAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetDocumentTemplates failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetAllDocumentTemplates
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            // The includeDeleted flag is logged as the caller passed it.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetAllDocumentTemplates", new string[] { "includeDeleted" }, new object[] { includeDeleted })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(bool) };
                    // The bool is boxed at index 0, and a handler may flip it to change whether
                    // deleted templates are included.
                    networkContext.Arguments = new object[] { includeDeleted };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.DocumentTemplateEntity[]);
                    SoEventManager.SendEvent("BeforeGetAllDocumentTemplates", false, ref eventState, ref networkContext);
                
                    // The flag is unboxed, so a handler must leave a boxed bool at index 0; a null
                    // or another type fails before the business call runs.
                    ZenreTix.CRM.Services.DocumentTemplateEntity[] _result = ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateListImplementation.GetAllDocumentTemplates((bool)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetAllDocumentTemplates", false, ref eventState, ref networkContext);
                    // The result is cast as a DocumentTemplateEntity array, a different element
                    // type from the DocumentTemplate arrays returned by the two methods above.
                    _result = (ZenreTix.CRM.Services.DocumentTemplateEntity[])networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetAllDocumentTemplatesAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetAllDocumentTemplates failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method SetDocumentPluginForAllDocumentTemplates
        /// </summary>
        public void SetDocumentPluginForAllDocumentTemplates(int documentPluginId)
        {
            // Only the plugin id is logged, because this method has no return value to record
            // later.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "SetDocumentPluginForAllDocumentTemplates", new string[] { "documentPluginId" }, new object[] { documentPluginId })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    // A Before handler changing index 0 changes which plugin gets applied to the
                    // templates.
                    networkContext.Arguments = new object[] { documentPluginId };
                    // typeof(void) matches this method's signature.
                    networkContext.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeSetDocumentPluginForAllDocumentTemplates", false, ref eventState, ref networkContext);
                
                    // The business call's outcome is not captured, and ReturnValue is never
                    // assigned in this method.
                    ZenreTix.CRM.Services.Implementation.BL.DocumentTemplateListImplementation.SetDocumentPluginForAllDocumentTemplates((int)networkContext.Arguments[0]);
                
                    // After and Async events are still raised in order, with the same eventState,
                    // even though there is no result to inspect or replace.
                    SoEventManager.SendEvent("AfterSetDocumentPluginForAllDocumentTemplates", false, ref eventState, ref networkContext);
                    SoEventManager.SendEvent("AfterSetDocumentPluginForAllDocumentTemplatesAsync", true, ref eventState, ref networkContext);
                }
                catch (Exception ex) { 
                    // Because nothing is returned, this wrapped exception is the caller's only
                    // sign that the update failed.
                    throw new SoException("Service call List.SetDocumentPluginForAllDocumentTemplates failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetExtAppEntity
        /// </summary>
        public ZenreTix.CRM.Services.ExtAppEntity GetExtAppEntity(int extAppEntityId)
        {
            // This uses the single name and value overload for the logger, like
            // GetDocumentTemplateList.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetExtAppEntity", "extAppEntityId", extAppEntityId)) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    // The entity id at index 0 is the only argument handlers can change.
                    networkContext.Arguments = new object[] { extAppEntityId };
                    networkContext.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetExtAppEntity", false, ref eventState, ref networkContext);
                
                    // The entity is loaded through ExtAppEntityImplementation.GetFromId using the
                    // possibly replaced id.
                    ZenreTix.CRM.Services.ExtAppEntity _result = ZenreTix.CRM.Services.Implementation.BL.ExtAppEntityImplementation.GetFromId((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetExtAppEntity", false, ref eventState, ref networkContext);
                    // After handlers may supply a different ExtAppEntity or null, and either
                    // passes this cast.
                    _result = (ZenreTix.CRM.Services.ExtAppEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetExtAppEntityAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetExtAppEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetHeadingEntity
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            // The heading id is logged through the single name and value overload.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetHeadingEntity", "headingEntityId", headingEntityId)) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    networkContext.Arguments = new object[] { headingEntityId };
                    networkContext.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetHeadingEntity", false, ref eventState, ref networkContext);
                
                    // The heading is fetched through HeadingEntityImplementation.GetFromId with
                    // the id from Arguments[0].
                    ZenreTix.CRM.Services.HeadingEntity _result = ZenreTix.CRM.Services.Implementation.BL.HeadingEntityImplementation.GetFromId((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetHeadingEntity", false, ref eventState, ref networkContext);
                    // A handler-supplied value of another type fails this cast, and the failure is
                    // reported under GetHeadingEntity.
                    _result = (ZenreTix.CRM.Services.HeadingEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetHeadingEntityAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetHeadingEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method CreateDefaultHeadingFromListDefinition
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            // The list definition id is logged with parallel arrays, unlike GetHeadingEntity
            // directly above.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "CreateDefaultHeadingFromListDefinition", new string[] { "udListDefinitionId" }, new object[] { udListDefinitionId })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    networkContext.Arguments = new object[] { udListDefinitionId };
                    // The declared return type is HeadingEntity, matching the signature.
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.HeadingEntity);
                    SoEventManager.SendEvent("BeforeCreateDefaultHeadingFromListDefinition", false, ref eventState, ref networkContext);
                
                    // Unlike GetHeadingEntity, this calls CreateDefaultHeadingFromListDefinition,
                    // and the id at index 0 names a list definition rather than a heading.
                    ZenreTix.CRM.Services.HeadingEntity _result = ZenreTix.CRM.Services.Implementation.BL.HeadingEntityImplementation.CreateDefaultHeadingFromListDefinition((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterCreateDefaultHeadingFromListDefinition", false, ref eventState, ref networkContext);
                    // The heading returned to the caller is the one left by After handlers, which
                    // may differ from the one the business layer created.
                    _result = (ZenreTix.CRM.Services.HeadingEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterCreateDefaultHeadingFromListDefinitionAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.CreateDefaultHeadingFromListDefinition failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetHierarchyEntity
        /// </summary>
        public ZenreTix.CRM.Services.HierarchyEntity GetHierarchyEntity(int hierarchyEntityId)
        {
            // The hierarchy id is logged through the single name and value overload.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetHierarchyEntity", "hierarchyEntityId", hierarchyEntityId)) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(int) };
                    networkContext.Arguments = new object[] { hierarchyEntityId };
                    networkContext.ReturnType = typeof(void);
                    SoEventManager.SendEvent("BeforeGetHierarchyEntity", false, ref eventState, ref networkContext);
                
                    // The hierarchy is loaded through HierarchyEntityImplementation.GetFromId
                    // using the id after Before handlers.
                    ZenreTix.CRM.Services.HierarchyEntity _result = ZenreTix.CRM.Services.Implementation.BL.HierarchyEntityImplementation.GetFromId((int)networkContext.Arguments[0]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetHierarchyEntity", false, ref eventState, ref networkContext);
                    // Both null and any HierarchyEntity a handler substitutes pass this cast.
                    _result = (ZenreTix.CRM.Services.HierarchyEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetHierarchyEntityAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetHierarchyEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetAllDomains
        /// </summary>
        public ZenreTix.Data.Domain[] GetAllDomains()
        {
            // The empty arrays record a call with no arguments.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetAllDomains", new string[] {  }, new object[] {  })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] {  };
                    networkContext.Arguments = new object[] {  };
                    // The return slot declares an array of ZenreTix.Data.Domain values.
                    networkContext.ReturnType = typeof(ZenreTix.Data.Domain[]);
                    SoEventManager.SendEvent("BeforeGetAllDomains", false, ref eventState, ref networkContext);
                
                    // Domains come from HierarchyEntityImplementation, the same class that serves
                    // the hierarchy lookups around this method.
                    ZenreTix.Data.Domain[] _result = ZenreTix.CRM.Services.Implementation.BL.HierarchyEntityImplementation.GetAllDomains();
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetAllDomains", false, ref eventState, ref networkContext);
                    // A handler may narrow the domain list by storing a different Domain array,
                    // and that array is what is logged and returned.
                    _result = (ZenreTix.Data.Domain[])networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetAllDomainsAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetAllDomains failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetAllInDomain
        /// </summary>
        public ZenreTix.CRM.Services.HierarchyEntity[] GetAllInDomain(ZenreTix.Data.Domain domain, bool children)
        {
            // Domain and children are logged in parameter order.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetAllInDomain", new string[] { "domain", "children" }, new object[] { domain, children })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    networkContext.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.Domain), typeof(bool) };
                    // Index 0 holds the domain and index 1 the children flag, and handlers may
                    // replace either before the query runs.
                    networkContext.Arguments = new object[] { domain, children };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.HierarchyEntity[]);
                    SoEventManager.SendEvent("BeforeGetAllInDomain", false, ref eventState, ref networkContext);
                
                    // The children flag is unboxed, so it must stay a boxed bool. The domain is
                    // cast back to ZenreTix.Data.Domain.
                    ZenreTix.CRM.Services.HierarchyEntity[] _result = ZenreTix.CRM.Services.Implementation.BL.HierarchyEntityImplementation.GetAllInDomain((ZenreTix.Data.Domain)networkContext.Arguments[0], (bool)networkContext.Arguments[1]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetAllInDomain", false, ref eventState, ref networkContext);
                    // The HierarchyEntity array seen by the caller is the one After handlers left
                    // in ReturnValue.
                    _result = (ZenreTix.CRM.Services.HierarchyEntity[])networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetAllInDomainAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    throw new SoException("Service call List.GetAllInDomain failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
        
        /// <summary>
        /// Service method GetHierarchyFromPath
        /// </summary>
        public ZenreTix.CRM.Services.HierarchyEntity GetHierarchyFromPath(ZenreTix.Data.Domain domain, String path, bool children)
        {
            // Domain, path and children are logged in parameter order, with path kept as the
            // caller passed it.
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("List", "GetHierarchyFromPath", new string[] { "domain", "path", "children" }, new object[] { domain, path, children })) 
            {
                try {
                    object eventState = null;
                    var networkContext = new SendEventArguments();
                    // typeof(string) is the same type as the String used in the signature and in
                    // the cast below, so the type entry and the cast agree.
                    networkContext.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.Domain), typeof(string), typeof(bool) };
                    // The path at index 1 can be rewritten by a Before handler to resolve a
                    // different node in the same or a replaced domain.
                    networkContext.Arguments = new object[] { domain, path, children };
                    networkContext.ReturnType = typeof(ZenreTix.CRM.Services.HierarchyEntity);
                    SoEventManager.SendEvent("BeforeGetHierarchyFromPath", false, ref eventState, ref networkContext);
                
                    // The domain is cast from index 0, the path from index 1 with a reference cast
                    // that lets null through, and the children flag is unboxed from index 2.
                    ZenreTix.CRM.Services.HierarchyEntity _result = ZenreTix.CRM.Services.Implementation.BL.HierarchyEntityImplementation.GetHierarchyFromPath((ZenreTix.Data.Domain)networkContext.Arguments[0], (String)networkContext.Arguments[1], (bool)networkContext.Arguments[2]);
                
                    networkContext.ReturnValue = _result;
                    SoEventManager.SendEvent("AfterGetHierarchyFromPath", false, ref eventState, ref networkContext);
                    // The hierarchy node returned after the After event may be a handler's
                    // replacement, or null if a handler cleared it.
                    _result = (ZenreTix.CRM.Services.HierarchyEntity)networkContext.ReturnValue;
                    logContext.SetReturnValue(_result);
                    SoEventManager.SendEvent("AfterGetHierarchyFromPathAsync", true, ref eventState, ref networkContext);
                    return _result;
                }
                catch (Exception ex) { 
                    // A failed path lookup or a bad handler-supplied argument is reported under
                    // the GetHierarchyFromPath name, with the original exception kept inside.
                    throw new SoException("Service call List.GetHierarchyFromPath failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
    }
}
