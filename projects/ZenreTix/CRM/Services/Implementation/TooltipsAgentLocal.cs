using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation {
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocal(typeof(ITooltipsAgent))]
    public class TooltipsAgentLocal : ITooltipsAgent

    {
        public TooltipsAgentLocal() {
        }


        /*
        <summary>
        Get textual (HTML) content for a tooltip element.</summary>
        */
        public string GetTooltip(string tooltipHint) {
            using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Tooltips", "GetTooltip", new string[] { "tooltipHint" }, new object[] { tooltipHint })) {
                try {
                    Object ___result = null;
                    SendEventArguments soSENDEVENTARGS = new SendEventArguments();
                    soSENDEVENTARGS.ArgumentTypes = new Type[] {
                typeof(System.String)};
                    soSENDEVENTARGS.Arguments = new object[] {
                tooltipHint};
                    soSENDEVENTARGS.ReturnType = typeof(System.String);
                    SoEventManager.SendEvent("BeforeGetTooltip", false, ref ___result, ref soSENDEVENTARGS);

                    String ___returnvalue = TooltipsImplementation.GetTooltip((System.String)((object[])soSENDEVENTARGS.Arguments)[0]);
                    soSENDEVENTARGS.ReturnValue = (System.String)___returnvalue;
                    SoEventManager.SendEvent("AfterGetTooltip", false, ref ___result, ref soSENDEVENTARGS);

                    ___returnvalue = (System.String)soSENDEVENTARGS.ReturnValue;

                    ___soLOGCONTEXT.SetReturnValue(___returnvalue);
                    SoEventManager.SendEvent("AfterGetTooltipAsync", true, ref ___result, ref soSENDEVENTARGS);
                    return ___returnvalue;
                }
                catch (Exception ___t) {
                    throw new ZenreTix.Exceptions.SoException("Service call Tooltips.GetTooltip failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
                }
            }
        }

    }
}
