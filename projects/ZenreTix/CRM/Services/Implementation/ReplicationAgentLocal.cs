using System;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Events;


namespace ZenreTix.CRM.Services.Implementation
{
    [AgentLocal(typeof(IReplicationAgent))]
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    public class ReplicationAgentLocal : IReplicationAgent
    {
        
        public ReplicationAgentLocal()
        {
        }
        
       public Satellite CreateDefaultSatellite()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "CreateDefault"))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ReturnType = typeof(ZenreTix.CRM.Services.Satellite);

					SoEventManager.SendEvent("BeforeCreateDefaultSatellite", false, ref objectInstance, ref args);


					ZenreTix.CRM.Services.Satellite result = SatelliteImplementation.CreateDefault();


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultSatellite", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.Satellite)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultSatelliteAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.CreateDefaultSatellite failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public Satellite SaveSatellite(Satellite satellite)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "SaveSatellite", "Satellite", satellite))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.Satellite)};
					args.Arguments = new object[]{satellite};
					args.ReturnType = typeof(ZenreTix.CRM.Services.Satellite);

					SoEventManager.SendEvent("BeforeSaveSatellite", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.Satellite result = SatelliteImplementation.Save((ZenreTix.CRM.Services.Satellite)((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveSatellite", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.Satellite)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveSatelliteAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.SaveSatellite failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public Area GetArea(int areaId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "GetArea", "areaId", areaId))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int)};
					args.Arguments = new object[]{areaId};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeGetArea", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.Area result = AreaImplementation.GetArea((int)((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetArea", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.Area)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetAreaAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.GetArea failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public void SetFreetextSearchEnabledOnArea(int areaId, bool freetextEnabled)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "SetFreetextSearchEnabledOnArea", new string[]{"areaId", "freetextEnabled"}, new object[]{areaId, freetextEnabled}))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int), typeof(bool)};
					args.Arguments = new object[]{areaId, freetextEnabled};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeSetFreetextSearchEnabledOnArea", false, ref objectInstance, ref args);

					AreaImplementation.SetFreetextSearchEnabledOnArea((int)((object[])args.Arguments)[0], (bool)((object[])args.Arguments)[1]);

					SoEventManager.SendEvent("AfterSetFreetextSearchEnabledOnArea", false, ref objectInstance, ref args);

					SoEventManager.SendEvent("AfterSetFreetextSearchEnabledOnAreaAsync", true, ref objectInstance, ref args);

				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.SetFreetextSearchEnabledOnArea failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public Area[] GetAreaList(int[] areaIds)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "GetAreaList", "areaIds", areaIds))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int[])};
					args.Arguments = new object[]{areaIds};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeGetAreaList", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.Area[] result = AreaListImplementation.GetAreaList((int[])((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAreaList", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.Area[])args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetAreaListAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.GetAreaList failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public Satellite GetSatellite(int satelliteId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "GetSatellite", "satelliteId", satelliteId))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int)};
					args.Arguments = new object[]{satelliteId};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeGetSatellite", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.Satellite result = SatelliteImplementation.GetFromId((int)((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetSatellite", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.Satellite)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetSatelliteAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.GetSatellite failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public LicenseOwner[] GetCentralLicense()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "GetCentralLicense", new string[0], new object[0]))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{};
					args.Arguments = new object[]{};
					args.ReturnType = typeof(ZenreTix.CRM.Services.LicenseOwner[]);

					SoEventManager.SendEvent("BeforeGetCentralLicense", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.LicenseOwner[] result = SatelliteImplementation.GetCentralLicense();


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetCentralLicense", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.LicenseOwner[])args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetCentralLicenseAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.GetCentralLicense failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public LicenseOwner[] SaveCentralLicense(LicenseOwner[] license)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Replication", "SaveCentralLicense", new string[]{"license"}, new object[]{license}))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.LicenseOwner[])};
					args.Arguments = new object[]{license};
					args.ReturnType = typeof(ZenreTix.CRM.Services.LicenseOwner[]);

					SoEventManager.SendEvent("BeforeSaveCentralLicense", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.LicenseOwner[] result = SatelliteImplementation.SaveCentralLicense((ZenreTix.CRM.Services.LicenseOwner[])((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveCentralLicense", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.LicenseOwner[])args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveCentralLicenseAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Replication.SaveCentralLicense failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

    }
}
