using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation {
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocal(typeof(IPreviewsAgent))]
    public class PreviewsAgentLocal : IPreviewsAgent

    {
        public PreviewsAgentLocal() {
        }


        /*
        <summary>
        Get textual (HTML) content for a preview element.</summary>
        */
        public string GetPreview(string previewHint) {
            using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Previews", "GetPreview", new string[] { "previewHint" }, new object[] { previewHint })) {
                try {
                    Object ___result = null;
                    SendEventArguments soSENDEVENTARGS = new SendEventArguments();
                    soSENDEVENTARGS.ArgumentTypes = new Type[] {
                typeof(System.String)};
                    soSENDEVENTARGS.Arguments = new object[] {
                previewHint};
                    soSENDEVENTARGS.ReturnType = typeof(System.String);
                    SoEventManager.SendEvent("BeforeGetPreview", false, ref ___result, ref soSENDEVENTARGS);

                    String ___returnvalue = PreviewsImplementation.GetPreview((System.String)((object[])soSENDEVENTARGS.Arguments)[0]);
                    soSENDEVENTARGS.ReturnValue = (System.String)___returnvalue;
                    SoEventManager.SendEvent("AfterGetPreview", false, ref ___result, ref soSENDEVENTARGS);

                    ___returnvalue = (System.String)soSENDEVENTARGS.ReturnValue;

                    ___soLOGCONTEXT.SetReturnValue(___returnvalue);
                    SoEventManager.SendEvent("AfterGetPreviewAsync", true, ref ___result, ref soSENDEVENTARGS);
                    return ___returnvalue;
                }
                catch (Exception ___t) {
                    throw new ZenreTix.Exceptions.SoException("Service call Previews.GetPreview failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
                }
            }
        }

    }
}
