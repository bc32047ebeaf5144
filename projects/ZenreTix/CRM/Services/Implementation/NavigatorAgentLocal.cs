using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation {
	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(INavigatorAgent))]
	public class NavigatorAgentLocal : INavigatorAgent

{	
		public	NavigatorAgentLocal() 
		{
		}


/*
<summary>
The method returns a NavigatorCompany with the matching id.
</summary>
*/
		public NavigatorCompany GetNavigatorCompany(int navigatorCompanyId)
		{
			using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Navigator", "GetNavigatorCompany", "navigatorCompanyId", navigatorCompanyId)) {
			try {

			Object ___result = null;
			SendEventArguments soSENDEVENTARGS = new SendEventArguments();
			soSENDEVENTARGS.ArgumentTypes = new Type[] {
				typeof(System.Int32)};
			soSENDEVENTARGS.Arguments = new object[] {
				navigatorCompanyId};
			soSENDEVENTARGS.ReturnType = typeof(void);
			SoEventManager.SendEvent("BeforeGetNavigatorCompany", false, ref ___result, ref soSENDEVENTARGS);

			NavigatorCompany ___returnvalue = NavigatorCompanyImplementation.GetNavigatorCompany((System.Int32)((object[])soSENDEVENTARGS.Arguments)[0]);
			soSENDEVENTARGS.ReturnValue = (NavigatorCompany)___returnvalue;
			SoEventManager.SendEvent("AfterGetNavigatorCompany", false, ref ___result, ref soSENDEVENTARGS);

			___returnvalue = (NavigatorCompany)soSENDEVENTARGS.ReturnValue;

			___soLOGCONTEXT.SetReturnValue(___returnvalue);
			SoEventManager.SendEvent("AfterGetNavigatorCompanyAsync", true, ref ___result, ref soSENDEVENTARGS);
			return ___returnvalue;
			}
			catch (Exception ___t) {
				throw new ZenreTix.Exceptions.SoException("Service call Navigator.GetNavigatorCompany failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
			}
			}
		}



/*
<summary>
The method returns an array with all NavigatorCompany instances.
</summary>
*/
		public NavigatorCompany[] GetAllNavigatorCompany()
		{
			using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Navigator", "GetAllNavigatorCompany")) {
			try {

			Object ___result = null;
			SendEventArguments soSENDEVENTARGS = new SendEventArguments();
			soSENDEVENTARGS.ArgumentTypes = new Type[] {
				};
			soSENDEVENTARGS.Arguments = new object[] {
				};
			soSENDEVENTARGS.ReturnType = typeof(void);
			SoEventManager.SendEvent("BeforeGetAllNavigatorCompany", false, ref ___result, ref soSENDEVENTARGS);

			NavigatorCompany[] ___returnvalue = NavigatorCompanyListImplementation.GetAllNavigatorCompany();
			soSENDEVENTARGS.ReturnValue = (NavigatorCompany[])___returnvalue;
			SoEventManager.SendEvent("AfterGetAllNavigatorCompany", false, ref ___result, ref soSENDEVENTARGS);

			___returnvalue = (NavigatorCompany[])soSENDEVENTARGS.ReturnValue;

			___soLOGCONTEXT.SetReturnValue(___returnvalue);
			SoEventManager.SendEvent("AfterGetAllNavigatorCompanyAsync", true, ref ___result, ref soSENDEVENTARGS);
			return ___returnvalue;
			}
			catch (Exception ___t) {
				throw new ZenreTix.Exceptions.SoException("Service call Navigator.GetAllNavigatorCompany failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
			}
			}
		}



/*
<summary>
The method returns a list of NavigatorCompany instances based on the array
of NavigatorCompany ids in the input parameter.
</summary>
*/
		public NavigatorCompany[] GetNavigatorCompanyList(int[] navigatorCompanyIds)
		{
			using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Navigator", "GetNavigatorCompanyList", "navigatorCompanyIds", navigatorCompanyIds)) {
			try {

			Object ___result = null;
			SendEventArguments soSENDEVENTARGS = new SendEventArguments();
			soSENDEVENTARGS.ArgumentTypes = new Type[] {
				typeof(System.Int32[])};
			soSENDEVENTARGS.Arguments = new object[] {
				navigatorCompanyIds};
			soSENDEVENTARGS.ReturnType = typeof(void);
			SoEventManager.SendEvent("BeforeGetNavigatorCompanyList", false, ref ___result, ref soSENDEVENTARGS);

			NavigatorCompany[] ___returnvalue = NavigatorCompanyListImplementation.GetNavigatorCompanyList((System.Int32[])((object[])soSENDEVENTARGS.Arguments)[0]);
			soSENDEVENTARGS.ReturnValue = (NavigatorCompany[])___returnvalue;
			SoEventManager.SendEvent("AfterGetNavigatorCompanyList", false, ref ___result, ref soSENDEVENTARGS);

			___returnvalue = (NavigatorCompany[])soSENDEVENTARGS.ReturnValue;

			___soLOGCONTEXT.SetReturnValue(___returnvalue);
			SoEventManager.SendEvent("AfterGetNavigatorCompanyListAsync", true, ref ___result, ref soSENDEVENTARGS);
			return ___returnvalue;
			}
			catch (Exception ___t) {
				throw new ZenreTix.Exceptions.SoException("Service call Navigator.GetNavigatorCompanyList failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
			}
			}
		}



/*
<summary>
The method returns an array of NavigatorCompany instances, based on the name parameter.
</summary>
*/
		public NavigatorCompany[] GetNavigatorCompanies(string name)
		{
			using (ServiceLogContext ___soLOGCONTEXT = ServiceLogger.DeferredLogCall("Navigator", "GetNavigatorCompanies", new String[]{"name" }, new Object[]{name })) {
			try {

			Object ___result = null;
			SendEventArguments soSENDEVENTARGS = new SendEventArguments();
			soSENDEVENTARGS.ArgumentTypes = new Type[] {
				typeof(System.String)};
			soSENDEVENTARGS.Arguments = new object[] {
				name};
			soSENDEVENTARGS.ReturnType = typeof(NavigatorCompany[]);
			SoEventManager.SendEvent("BeforeGetNavigatorCompanies", false, ref ___result, ref soSENDEVENTARGS);

			NavigatorCompany[] ___returnvalue = NavigatorCompanyListImplementation.GetNavigatorCompanies((System.String)((object[])soSENDEVENTARGS.Arguments)[0]);
			soSENDEVENTARGS.ReturnValue = (NavigatorCompany[])___returnvalue;
			SoEventManager.SendEvent("AfterGetNavigatorCompanies", false, ref ___result, ref soSENDEVENTARGS);

			___returnvalue = (NavigatorCompany[])soSENDEVENTARGS.ReturnValue;

			___soLOGCONTEXT.SetReturnValue(___returnvalue);
			SoEventManager.SendEvent("AfterGetNavigatorCompaniesAsync", true, ref ___result, ref soSENDEVENTARGS);
			return ___returnvalue;
			}
			catch (Exception ___t) {
				throw new ZenreTix.Exceptions.SoException("Service call Navigator.GetNavigatorCompanies failed with exception" + Environment.NewLine + ___soLOGCONTEXT.GetCrashInformation(), ___t);
			}
			}
		}

	}
}
