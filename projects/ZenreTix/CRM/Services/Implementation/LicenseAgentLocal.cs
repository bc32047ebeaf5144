namespace ZenreTix.CRM.Services.Implementation {
    using System;
    using System.ServiceModel;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Messages;
    using ZenreTix.Events;
    using ZenreTix.License;
    using ZenreTix.Logging;
    using ZenreTix.Util.Logging;

    using System.CodeDom.Compiler;



    using System.ComponentModel;

    using ZenreTix;
    using System.Web;
    using System.Xml.Serialization;
    using System.Security.Principal;
    using ZenreTix.CRM.Services.Security.AsyncServices;
    using ZenreTix.Security;
    using ZenreTix.CRM.Services.Reflection;

    
    #pragma warning disable 1591 // Supress missing xml comments in generated code

    // CodeGenerator class    
    [ZenreTix.CRM.Services.Reflection.AgentLocal(typeof(ZenreTix.CRM.Services.ILicenseAgent))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    public class LicenseAgentLocal : ZenreTix.CRM.Services.ILicenseAgent, ZenreTix.CRM.Services.IAgent
    {
        
        public LicenseAgentLocal()
        {
            
        }
        public ZenreTix.License.ExtendedLicenseInfo[] GetLicenseForAllOwnersFromDB()
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetLicenseForAllOwnersFromDB", new string[] {  }, new object[] {  }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] {  };
					e.Arguments = new object[] {  };
					e.ReturnType = typeof(ZenreTix.License.ExtendedLicenseInfo[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLicenseForAllOwnersFromDB", false, ref sender, ref e);
	
					ZenreTix.License.ExtendedLicenseInfo[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetLicenseForAllOwnersFromDB();
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseForAllOwnersFromDB", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ExtendedLicenseInfo[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseForAllOwnersFromDBAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetLicenseForAllOwnersFromDB failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromLicenseServer(string @ownerName)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetLicenseFromLicenseServer", new string[] { "ownerName" }, new object[] { @ownerName }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { @ownerName };
					e.ReturnType = typeof(ZenreTix.License.ExtendedLicenseInfo);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLicenseFromLicenseServer", false, ref sender, ref e);
	
					ZenreTix.License.ExtendedLicenseInfo ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetLicenseFromLicenseServer((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromLicenseServer", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ExtendedLicenseInfo)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromLicenseServerAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetLicenseFromLicenseServer failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public string GetModuleLicenseHistoryFromLicenseServer(ZenreTix.License.ExtendedLicenseInfo licenseInfo, ZenreTix.License.ExtendedModuleLicense moduleLicense)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetModuleLicenseHistoryFromLicenseServer", new string[] { "licenseInfo", "moduleLicense" }, new object[] { licenseInfo, moduleLicense }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(ZenreTix.License.ExtendedLicenseInfo), typeof(ZenreTix.License.ExtendedModuleLicense) };
					e.Arguments = new object[] { licenseInfo, moduleLicense };
					e.ReturnType = typeof(string);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetModuleLicenseHistoryFromLicenseServer", false, ref sender, ref e);
	
					string ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetModuleLicenseHistoryFromLicenseServer((ZenreTix.License.ExtendedLicenseInfo)((object[])e.Arguments)[0], (ZenreTix.License.ExtendedModuleLicense)((object[])e.Arguments)[1]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetModuleLicenseHistoryFromLicenseServer", false, ref sender, ref e);
					ReturnValue = (string)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetModuleLicenseHistoryFromLicenseServerAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetModuleLicenseHistoryFromLicenseServer failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseResult ValidateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo licenseInfo)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "ValidateLicenseInfo", new string[] { "licenseInfo" }, new object[] { licenseInfo }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(ZenreTix.License.ExtendedLicenseInfo) };
					e.Arguments = new object[] { licenseInfo };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseResult);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeValidateLicenseInfo", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseResult ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.ValidateLicenseInfo((ZenreTix.License.ExtendedLicenseInfo)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterValidateLicenseInfo", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseResult)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterValidateLicenseInfoAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.ValidateLicenseInfo failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseResult ActivateLicenseInfo(ZenreTix.License.ExtendedLicenseInfo newLicense)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "ActivateLicenseInfo", new string[] { "newLicense" }, new object[] { newLicense }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(ZenreTix.License.ExtendedLicenseInfo) };
					e.Arguments = new object[] { newLicense };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseResult);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeActivateLicenseInfo", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseResult ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.ActivateLicenseInfo((ZenreTix.License.ExtendedLicenseInfo)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterActivateLicenseInfo", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseResult)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterActivateLicenseInfoAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.ActivateLicenseInfo failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.CheckLicenseStatusResult GetLicenseStatusFromLicenseServer(string @ownerName)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetLicenseStatusFromLicenseServer", new string[] { "ownerName" }, new object[] { @ownerName }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { @ownerName };
					e.ReturnType = typeof(ZenreTix.License.CheckLicenseStatusResult);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLicenseStatusFromLicenseServer", false, ref sender, ref e);
	
					ZenreTix.License.CheckLicenseStatusResult ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetLicenseStatusFromLicenseServer((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseStatusFromLicenseServer", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.CheckLicenseStatusResult)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseStatusFromLicenseServerAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetLicenseStatusFromLicenseServer failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromDB(string @ownerName)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetLicenseFromDB", new string[] { "ownerName" }, new object[] { @ownerName }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { @ownerName };
					e.ReturnType = typeof(ZenreTix.License.ExtendedLicenseInfo);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLicenseFromDB", false, ref sender, ref e);
	
					ZenreTix.License.ExtendedLicenseInfo ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetLicenseFromDB((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromDB", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ExtendedLicenseInfo)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromDBAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetLicenseFromDB failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseResult ChangeSerialNumber(string newCompanyName, string newSerialNumber)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "ChangeSerialNumber", new string[] { "newCompanyName", "newSerialNumber" }, new object[] { newCompanyName, newSerialNumber }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					e.Arguments = new object[] { newCompanyName, newSerialNumber };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseResult);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeSerialNumber", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseResult ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.ChangeSerialNumber((string)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterChangeSerialNumber", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseResult)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterChangeSerialNumberAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.ChangeSerialNumber failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseOwner[] GetUserLicenses(int associateId)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetUserLicenses", new string[] { "associateId" }, new object[] { associateId }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(int) };
					e.Arguments = new object[] { associateId };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseOwner[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserLicenses", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseOwner[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetUserLicenses((int)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserLicenses", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseOwner[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserLicensesAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetUserLicenses failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseOwner[] GetSatelliteLicenses(int satelliteId)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetSatelliteLicenses", new string[] { "satelliteId" }, new object[] { satelliteId }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(int) };
					e.Arguments = new object[] { satelliteId };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseOwner[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetSatelliteLicenses", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseOwner[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetSatelliteLicenses((int)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetSatelliteLicenses", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseOwner[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetSatelliteLicensesAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetSatelliteLicenses failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.LicenseResult RemoveLicenseFromDB(string moduleOwner)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "RemoveLicenseFromDB", new string[] { "moduleOwner" }, new object[] { moduleOwner }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { moduleOwner };
					e.ReturnType = typeof(ZenreTix.CRM.Services.LicenseResult);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeRemoveLicenseFromDB", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.LicenseResult ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.RemoveLicenseFromDB((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveLicenseFromDB", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.LicenseResult)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterRemoveLicenseFromDBAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.RemoveLicenseFromDB failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.ExtendedLicenseInfo GetLicenseFromFile(string fileContent)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetLicenseFromFile", new string[] { "fileContent" }, new object[] { fileContent }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { fileContent };
					e.ReturnType = typeof(ZenreTix.License.ExtendedLicenseInfo);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetLicenseFromFile", false, ref sender, ref e);
	
					ZenreTix.License.ExtendedLicenseInfo ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetLicenseFromFile((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromFile", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ExtendedLicenseInfo)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetLicenseFromFileAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetLicenseFromFile failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public string GetShopUrl(string ownerName)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetShopUrl", new string[] { "ownerName" }, new object[] { ownerName }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { @ownerName };
					e.ReturnType = typeof(string);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetShopUrl", false, ref sender, ref e);
	
					string ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetShopUrl((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetShopUrl", false, ref sender, ref e);
					ReturnValue = (string)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetShopUrlAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetShopUrl failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.SelectableMDOListItem[] GetUserLicensesMDOList()
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetUserLicensesMDOList", new string[] {  }, new object[] {  }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] {  };
					e.Arguments = new object[] {  };
					e.ReturnType = typeof(ZenreTix.CRM.Services.SelectableMDOListItem[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetUserLicensesMDOList", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.SelectableMDOListItem[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetUserLicensesMDOList();
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserLicensesMDOList", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.SelectableMDOListItem[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetUserLicensesMDOListAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetUserLicensesMDOList failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.ModuleLicense GetModuleLicenseFromDB(string ownerName, string moduleName)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetModuleLicenseFromDB", new string[] { "ownerName", "moduleName" }, new object[] { ownerName, moduleName }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string), typeof(string) };
					e.Arguments = new object[] { ownerName, moduleName };
					e.ReturnType = typeof(ZenreTix.License.ModuleLicense);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetModuleLicenseFromDB", false, ref sender, ref e);
	
					ZenreTix.License.ModuleLicense ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetModuleLicenseFromDB((string)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetModuleLicenseFromDB", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ModuleLicense)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetModuleLicenseFromDBAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetModuleLicenseFromDB failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.License.ExtendedLicenseInfo AddLicenseFromFile(string fileContent)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "AddLicenseFromFile", new string[] { "fileContent" }, new object[] { fileContent }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(string) };
					e.Arguments = new object[] { fileContent };
					e.ReturnType = typeof(ZenreTix.License.ExtendedLicenseInfo);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeAddLicenseFromFile", false, ref sender, ref e);
	
					ZenreTix.License.ExtendedLicenseInfo ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.AddLicenseFromFile((string)((object[])e.Arguments)[0]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterAddLicenseFromFile", false, ref sender, ref e);
					ReturnValue = (ZenreTix.License.ExtendedLicenseInfo)e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterAddLicenseFromFileAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.AddLicenseFromFile failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.ModuleLicenseLink[] GetThirdPartyLicenseAssignments(int @associateId, string moduleOwner)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "GetThirdPartyLicenseAssignments", new string[] { "associateId", "moduleOwner" }, new object[] { @associateId, moduleOwner }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					e.Arguments = new object[] { @associateId, moduleOwner };
					e.ReturnType = typeof(ZenreTix.CRM.Services.ModuleLicenseLink[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeGetThirdPartyLicenseAssignments", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.ModuleLicenseLink[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.GetThirdPartyLicenseAssignments((int)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetThirdPartyLicenseAssignments", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.ModuleLicenseLink[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterGetThirdPartyLicenseAssignmentsAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.GetThirdPartyLicenseAssignments failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.ModuleLicenseLink[] AssignThirdPartyLicenses(int @associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "AssignThirdPartyLicenses", new string[] { "associateId", "moduleOwner", "moduleLicenseNames" }, new object[] { @associateId, moduleOwner, moduleLicenseNames }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string[]) };
					e.Arguments = new object[] { @associateId, moduleOwner, moduleLicenseNames };
					e.ReturnType = typeof(ZenreTix.CRM.Services.ModuleLicenseLink[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeAssignThirdPartyLicenses", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.ModuleLicenseLink[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.AssignThirdPartyLicenses((int)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (string[])((object[])e.Arguments)[2]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterAssignThirdPartyLicenses", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.ModuleLicenseLink[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterAssignThirdPartyLicensesAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.AssignThirdPartyLicenses failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
        public ZenreTix.CRM.Services.ModuleLicenseLink[] UnassignThirdPartyLicenses(int @associateId, string moduleOwner, string[] moduleLicenseNames)
        {
            using (ZenreTix.CRM.Services.Implementation.ServiceLogContext ServiceLogContext__ = ServiceLogger.DeferredLogCall("License", "UnassignThirdPartyLicenses", new string[] { "associateId", "moduleOwner", "moduleLicenseNames" }, new object[] { @associateId, moduleOwner, moduleLicenseNames }))
            {
				try
				{
					object sender = null;
					ZenreTix.Events.SendEventArguments e = new ZenreTix.Events.SendEventArguments();
					e.ArgumentTypes = new Type[] { typeof(int), typeof(string), typeof(string[]) };
					e.Arguments = new object[] { @associateId, moduleOwner, moduleLicenseNames };
					e.ReturnType = typeof(ZenreTix.CRM.Services.ModuleLicenseLink[]);
						
					// Allow the hooking of events before and after the call.
					ZenreTix.Events.SoEventManager.SendEvent("BeforeUnassignThirdPartyLicenses", false, ref sender, ref e);
	
					ZenreTix.CRM.Services.ModuleLicenseLink[] ReturnValue = ZenreTix.CRM.Services.Implementation.LicenseImplementation.UnassignThirdPartyLicenses((int)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (string[])((object[])e.Arguments)[2]);
	
					// Send all modules that requested the result an AfterEvent 
					e.ReturnValue = ReturnValue;	
					ZenreTix.Events.SoEventManager.SendEvent("AfterUnassignThirdPartyLicenses", false, ref sender, ref e);
					ReturnValue = (ZenreTix.CRM.Services.ModuleLicenseLink[])e.ReturnValue;
					ServiceLogContext__.SetReturnValue(ReturnValue);
					ZenreTix.Events.SoEventManager.SendEvent("AfterUnassignThirdPartyLicensesAsync", true, ref sender, ref e);
					
					return ReturnValue;
				}
				catch (Exception e) {
                    throw new ZenreTix.Exceptions.SoException("Service call License.UnassignThirdPartyLicenses failed with exception" + Environment.NewLine + ServiceLogContext__.GetCrashInformation(), e);
				}
            }

        }
    }
}
