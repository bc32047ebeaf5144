namespace ZenreTix.CRM.Services.Implementation
{
    using System;
    using ZenreTix.Data;
    using ZenreTix.Exceptions;
    using ZenreTix.Collections;
    using ZenreTix.Data.SoProviders;
	using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.Implementation.BL;

    /// <summary>
    /// ConfigurationAgent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocalAttribute(typeof(IConfigurationAgent))]
	public class ConfigurationAgentLocal : IConfigurationAgent {

		private DiaryViewEntityImplementation _diaryViewEntityImplementation = new DiaryViewEntityImplementation();

		#region Service Methods the Agent

		public ZenreTix.CRM.Services.ConfigurableScreenDelta CreateDefaultConfigurableScreenDelta() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "CreateDefault")) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta);
					Events.SoEventManager.SendEvent("BeforeCreateDefaultConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.CreateDefault();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterCreateDefaultConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterCreateDefaultConfigurableScreenDeltaAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.CreateDefaultConfigurableScreenDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.ConfigurableScreenDelta SaveConfigurableScreenDelta(ZenreTix.CRM.Services.ConfigurableScreenDelta configurableScreenDelta) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveConfigurableScreenDelta", "ConfigurableScreenDelta", configurableScreenDelta)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{configurableScreenDelta};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta);
					Events.SoEventManager.SendEvent("BeforeSaveConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.Save(
								((ZenreTix.CRM.Services.ConfigurableScreenDelta) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveConfigurableScreenDeltaAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveConfigurableScreenDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void DeleteConfigurableScreenDelta(int configurableScreenDeltaId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "Delete", "configurableScreenDeltaId", configurableScreenDeltaId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{configurableScreenDeltaId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeDeleteConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.Delete(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					Events.SoEventManager.SendEvent("AfterDeleteConfigurableScreenDelta", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterDeleteConfigurableScreenDeltaAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.DeleteConfigurableScreenDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.DiaryViewEntity CreateDefaultDiaryViewEntity() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "CreateDefault")) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.DiaryViewEntity);
					Events.SoEventManager.SendEvent("BeforeCreateDefaultDiaryViewEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.DiaryViewEntity ___value = this._diaryViewEntityImplementation.CreateDefault();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterCreateDefaultDiaryViewEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.DiaryViewEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterCreateDefaultDiaryViewEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.CreateDefaultDiaryViewEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.DiaryViewEntity SaveDiaryViewEntity(ZenreTix.CRM.Services.DiaryViewEntity diaryViewEntity) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveDiaryViewEntity", "DiaryViewEntity", diaryViewEntity)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{diaryViewEntity};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.DiaryViewEntity)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.DiaryViewEntity);
					Events.SoEventManager.SendEvent("BeforeSaveDiaryViewEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.DiaryViewEntity ___value = this._diaryViewEntityImplementation.Save(
								((ZenreTix.CRM.Services.DiaryViewEntity) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveDiaryViewEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.DiaryViewEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveDiaryViewEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveDiaryViewEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void DeleteDiaryViewEntity(int diaryViewEntityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "Delete", "diaryViewEntityId", diaryViewEntityId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{diaryViewEntityId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeDeleteDiaryViewEntity", false, ref __attr, ref __eventArgs);
					
					this._diaryViewEntityImplementation.Delete(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					Events.SoEventManager.SendEvent("AfterDeleteDiaryViewEntity", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterDeleteDiaryViewEntityAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.DeleteDiaryViewEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.SystemEventEntity CreateDefaultSystemEventEntity() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "CreateDefault")) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.SystemEventEntity);
					Events.SoEventManager.SendEvent("BeforeCreateDefaultSystemEventEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.SystemEventEntity ___value = ZenreTix.CRM.Services.Implementation.BL.SystemEventEntityImplementation.CreateDefault();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterCreateDefaultSystemEventEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.SystemEventEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterCreateDefaultSystemEventEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.CreateDefaultSystemEventEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.SystemEventEntity SaveSystemEventEntity(ZenreTix.CRM.Services.SystemEventEntity systemEventEntity) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveSystemEventEntity", "SystemEventEntity", systemEventEntity)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{systemEventEntity};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.SystemEventEntity)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.SystemEventEntity);
					Events.SoEventManager.SendEvent("BeforeSaveSystemEventEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.SystemEventEntity ___value = ZenreTix.CRM.Services.Implementation.BL.SystemEventEntityImplementation.Save(
								((ZenreTix.CRM.Services.SystemEventEntity) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveSystemEventEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.SystemEventEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveSystemEventEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveSystemEventEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void DeleteSystemEventEntity(int systemEventEntityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "Delete", "systemEventEntityId", systemEventEntityId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{systemEventEntityId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeDeleteSystemEventEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.SystemEventEntityImplementation.Delete(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					Events.SoEventManager.SendEvent("AfterDeleteSystemEventEntity", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterDeleteSystemEventEntityAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.DeleteSystemEventEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.ConfigurableScreenDelta GetConfigurableScreenDelta(int configurableScreenDeltaId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetConfigurableScreenDelta", "configurableScreenDeltaId", configurableScreenDeltaId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{configurableScreenDeltaId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeGetConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.GetFromId(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDelta", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDeltaAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetConfigurableScreenDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetScreenConfigurationDeltas() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetScreenConfigurationDeltas", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetScreenConfigurationDeltas", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.GetScreenConfigurationDeltas();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetScreenConfigurationDeltas", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetScreenConfigurationDeltasAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetScreenConfigurationDeltas failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetScreenConfigurationDelta(ZenreTix.Data.DeltaType deltaType, ZenreTix.Data.DeltaState deltaState) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetScreenConfigurationDelta", new string[]{"deltaType", "deltaState"}, new object[]{deltaType, deltaState})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{deltaType, deltaState};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.Data.DeltaType), typeof(ZenreTix.Data.DeltaState)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetScreenConfigurationDelta", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.GetScreenConfigurationDelta(
								((ZenreTix.Data.DeltaType) ((object[])__eventArgs.Arguments)[0]),
								((ZenreTix.Data.DeltaState) ((object[])__eventArgs.Arguments)[1]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetScreenConfigurationDelta", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetScreenConfigurationDeltaAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetScreenConfigurationDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ZenreTix.CRM.Services.ConfigurableScreenDelta configurableScreenDelta) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetConfigurableScreenDeltasByDelta", new string[]{"configurableScreenDelta"}, new object[]{configurableScreenDelta})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{configurableScreenDelta};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta[]);
					Events.SoEventManager.SendEvent("BeforeGetConfigurableScreenDeltasByDelta", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta[] ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.GetConfigurableScreenDeltasByDelta(
								((ZenreTix.CRM.Services.ConfigurableScreenDelta) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDeltasByDelta", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDeltasByDeltaAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetConfigurableScreenDeltasByDelta failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(ZenreTix.CRM.Services.DeltaQuery deltaQuery) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetConfigurableScreenDeltasByQuery", new string[]{"deltaQuery"}, new object[]{deltaQuery})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{deltaQuery};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.DeltaQuery)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta[]);
					Events.SoEventManager.SendEvent("BeforeGetConfigurableScreenDeltasByQuery", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta[] ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.GetConfigurableScreenDeltasByQuery(
								((ZenreTix.CRM.Services.DeltaQuery) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDeltasByQuery", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetConfigurableScreenDeltasByQueryAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetConfigurableScreenDeltasByQuery failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void RebuildUdefDeltas() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "RebuildUdefDeltas", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeRebuildUdefDeltas", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.RebuildUdefDeltas();

					// After event
					Events.SoEventManager.SendEvent("AfterRebuildUdefDeltas", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterRebuildUdefDeltasAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.RebuildUdefDeltas failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void RebuildWebpanelDeltas() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "RebuildWebpanelDeltas", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeRebuildWebpanelDeltas", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.RebuildWebpanelDeltas();

					// After event
					Events.SoEventManager.SendEvent("AfterRebuildWebpanelDeltas", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterRebuildWebpanelDeltasAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.RebuildWebpanelDeltas failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.ConfigurableScreenDelta SaveAndPublish(ZenreTix.CRM.Services.ConfigurableScreenDelta configurableScreenDelta) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveAndPublish", new string[]{"configurableScreenDelta"}, new object[]{configurableScreenDelta})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{configurableScreenDelta};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.ConfigurableScreenDelta);
					Events.SoEventManager.SendEvent("BeforeSaveAndPublish", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.ConfigurableScreenDelta ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurableScreenDeltaImplementation.SaveAndPublish(
								((ZenreTix.CRM.Services.ConfigurableScreenDelta) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveAndPublish", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.ConfigurableScreenDelta) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveAndPublishAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveAndPublish failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetApplicationConfiguration(string application, string instance) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetApplicationConfiguration", new string[]{"application", "instance"}, new object[]{application, instance})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetApplicationConfiguration", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetApplicationConfiguration(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetApplicationConfiguration", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetApplicationConfigurationAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetApplicationConfiguration failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetPageConfiguration(string application, string instance, string page) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetPageConfiguration", new string[]{"application", "instance", "page"}, new object[]{application, instance, page})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance, page};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetPageConfiguration", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetPageConfiguration(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((string) ((object[])__eventArgs.Arguments)[2]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetPageConfiguration", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetPageConfigurationAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetPageConfiguration failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetObjectMapping(string application, string instance) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetObjectMapping", new string[]{"application", "instance"}, new object[]{application, instance})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetObjectMapping", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetObjectMapping(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetObjectMapping", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetObjectMappingAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetObjectMapping failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetFilterList(string application, string instance) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetFilterList", new string[]{"application", "instance"}, new object[]{application, instance})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetFilterList", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetFilterList(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetFilterList", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetFilterListAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetFilterList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void ClearConfigurationCache(string application, string instance, bool forAllAssociates) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "ClearConfigurationCache", new string[]{"application", "instance", "forAllAssociates"}, new object[]{application, instance, forAllAssociates})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance, forAllAssociates};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(bool)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeClearConfigurationCache", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.ClearConfigurationCache(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((bool) ((object[])__eventArgs.Arguments)[2]));

					// After event
					Events.SoEventManager.SendEvent("AfterClearConfigurationCache", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterClearConfigurationCacheAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.ClearConfigurationCache failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetAnyConfiguration(string application, string instance, string item, string type) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetAnyConfiguration", new string[]{"application", "instance", "item", "type"}, new object[]{application, instance, item, type})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance, item, type};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetAnyConfiguration", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetAnyConfiguration(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((string) ((object[])__eventArgs.Arguments)[2]),
								((string) ((object[])__eventArgs.Arguments)[3]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetAnyConfiguration", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetAnyConfigurationAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetAnyConfiguration failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetEMarketingUrl(string language) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetEMarketingUrl", new string[]{"language"}, new object[]{language})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{language};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetEMarketingUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetEMarketingUrl(
								((string) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetEMarketingUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetEMarketingUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetEMarketingUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCsProgramUrl(string language, string programName, string action, string extraParameters) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCsProgramUrl", new string[]{"language", "programName", "action", "extraParameters"}, new object[]{language, programName, action, extraParameters})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{language, programName, action, extraParameters};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCsProgramUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCsProgramUrl(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((string) ((object[])__eventArgs.Arguments)[2]),
								((string) ((object[])__eventArgs.Arguments)[3]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCsProgramUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCsProgramUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCsProgramUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCSAuthUrl(string language, string programName, string action, string extraParameters) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCSAuthUrl", new string[]{"language", "programName", "action", "extraParameters"}, new object[]{language, programName, action, extraParameters})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{language, programName, action, extraParameters};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCSAuthUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCSAuthUrl(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((string) ((object[])__eventArgs.Arguments)[2]),
								((string) ((object[])__eventArgs.Arguments)[3]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCSAuthUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCSAuthUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCSAuthUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCSRegistryValue(int entry) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCSRegistryValue", new string[]{"entry"}, new object[]{entry})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{entry};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCSRegistryValue", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCSRegistryValue(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCSRegistryValue", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCSRegistryValueAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCSRegistryValue failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCSWwwFolder() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCSWwwFolder", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCSWwwFolder", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCSWwwFolder();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCSWwwFolder", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCSWwwFolderAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCSWwwFolder failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetRefreshedPageConfiguration(string application, string instance, string page) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetRefreshedPageConfiguration", new string[]{"application", "instance", "page"}, new object[]{application, instance, page})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{application, instance, page};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetRefreshedPageConfiguration", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetRefreshedPageConfiguration(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((string) ((object[])__eventArgs.Arguments)[2]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetRefreshedPageConfiguration", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetRefreshedPageConfigurationAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetRefreshedPageConfiguration failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetWwwUrl(string client) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWwwUrl", new string[]{"client"}, new object[]{client})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{client};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetWwwUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetWwwUrl(
								((string) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWwwUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWwwUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWwwUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetHelpDispatcherUrl() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetHelpDispatcherUrl", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetHelpDispatcherUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetHelpDispatcherUrl();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetHelpDispatcherUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetHelpDispatcherUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetHelpDispatcherUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetWwwUrlForSMWeb() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWwwUrlForSMWeb", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetWwwUrlForSMWeb", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetWwwUrlForSMWeb();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWwwUrlForSMWeb", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWwwUrlForSMWebAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWwwUrlForSMWeb failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCsCgiUrlInternal() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCsCgiUrlInternal", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCsCgiUrlInternal", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCsCgiUrlInternal();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCsCgiUrlInternal", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCsCgiUrlInternalAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCsCgiUrlInternal failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCRMUrl(string soProtocol, string currents, bool frameless) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCRMUrl", new string[]{"soProtocol", "currents", "frameless"}, new object[]{soProtocol, currents, frameless})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{soProtocol, currents, frameless};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string), typeof(string), typeof(bool)};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCRMUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCRMUrl(
								((string) ((object[])__eventArgs.Arguments)[0]),
								((string) ((object[])__eventArgs.Arguments)[1]),
								((bool) ((object[])__eventArgs.Arguments)[2]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCRMUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCRMUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCRMUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public int GetEmailNumberOfDays() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetEmailNumberOfDays", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(int);
					Events.SoEventManager.SendEvent("BeforeGetEmailNumberOfDays", false, ref __attr, ref __eventArgs);
					
					int ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetEmailNumberOfDays();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetEmailNumberOfDays", false, ref __attr, ref __eventArgs);
					___value = (int) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetEmailNumberOfDaysAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetEmailNumberOfDays failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public string GetCustomerUrl() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetCustomerUrl", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(string);
					Events.SoEventManager.SendEvent("BeforeGetCustomerUrl", false, ref __attr, ref __eventArgs);
					
					string ___value = ZenreTix.CRM.Services.Implementation.BL.ConfigurationImplementation.GetCustomerUrl();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetCustomerUrl", false, ref __attr, ref __eventArgs);
					___value = (string) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetCustomerUrlAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetCustomerUrl failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.DiaryViewEntity GetDiaryViewEntity(int diaryViewEntityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetDiaryViewEntity", "diaryViewEntityId", diaryViewEntityId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{diaryViewEntityId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeGetDiaryViewEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.DiaryViewEntity ___value = this._diaryViewEntityImplementation.GetFromId(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetDiaryViewEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.DiaryViewEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetDiaryViewEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetDiaryViewEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.SystemEventEntity GetSystemEventEntity(int systemEventEntityId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetSystemEventEntity", "systemEventEntityId", systemEventEntityId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{systemEventEntityId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeGetSystemEventEntity", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.SystemEventEntity ___value = ZenreTix.CRM.Services.Implementation.BL.SystemEventEntityImplementation.GetFromId(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetSystemEventEntity", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.SystemEventEntity) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetSystemEventEntityAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetSystemEventEntity failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public bool ExistsSystemEvent(string key) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "ExistsSystemEvent", new string[]{"key"}, new object[]{key})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{key};
					__eventArgs.ArgumentTypes = new Type[]{typeof(string)};
					__eventArgs.ReturnType = typeof(bool);
					Events.SoEventManager.SendEvent("BeforeExistsSystemEvent", false, ref __attr, ref __eventArgs);
					
					bool ___value = ZenreTix.CRM.Services.Implementation.BL.SystemEventEntityImplementation.ExistsSystemEvent(
								((string) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterExistsSystemEvent", false, ref __attr, ref __eventArgs);
					___value = (bool) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterExistsSystemEventAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.ExistsSystemEvent failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize GetWindowPosSize(int windowPosSizeId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWindowPosSize", "windowPosSizeId", windowPosSizeId)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{windowPosSizeId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeGetWindowPosSize", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeImplementation.GetWindowPosSize(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWindowPosSize", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizeAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWindowPosSize failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize SaveWindowPosSize(ZenreTix.CRM.Services.WindowPosSize windowPosSize) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveWindowPosSize", new string[]{"windowPosSize"}, new object[]{windowPosSize})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{windowPosSize};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.WindowPosSize)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WindowPosSize);
					Events.SoEventManager.SendEvent("BeforeSaveWindowPosSize", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeImplementation.SaveWindowPosSize(
								((ZenreTix.CRM.Services.WindowPosSize) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveWindowPosSize", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveWindowPosSizeAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveWindowPosSize failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public void DeleteWindowPosSize(int windowPosSizeId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "DeleteWindowPosSize", new string[]{"windowPosSizeId"}, new object[]{windowPosSizeId})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{windowPosSizeId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeDeleteWindowPosSize", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeImplementation.DeleteWindowPosSize(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					Events.SoEventManager.SendEvent("AfterDeleteWindowPosSize", false, ref __attr, ref __eventArgs);

					Events.SoEventManager.SendEvent("AfterDeleteWindowPosSizeAsync", true, ref __attr, ref __eventArgs);
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.DeleteWindowPosSize failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWindowPosSizeList", "windowPosSizeIds", windowPosSizeIds)) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{windowPosSizeIds};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int[])};
					__eventArgs.ReturnType = typeof(void);
					Events.SoEventManager.SendEvent("BeforeGetWindowPosSizeList", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize[] ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeListImplementation.GetWindowPosSizeList(
								((int[]) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizeList", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizeListAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWindowPosSizeList failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize[] GetMyWindowPosSizes() {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetMyWindowPosSizes", new string[]{}, new object[]{})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{};
					__eventArgs.ArgumentTypes = new Type[]{};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WindowPosSize[]);
					Events.SoEventManager.SendEvent("BeforeGetMyWindowPosSizes", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize[] ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeListImplementation.GetMyWindowPosSizes();

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetMyWindowPosSizes", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetMyWindowPosSizesAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetMyWindowPosSizes failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize[] GetWindowPosSizesOnPersonId(int personId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWindowPosSizesOnPersonId", new string[]{"personId"}, new object[]{personId})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{personId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WindowPosSize[]);
					Events.SoEventManager.SendEvent("BeforeGetWindowPosSizesOnPersonId", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize[] ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeListImplementation.GetWindowPosSizesOnPersonId(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizesOnPersonId", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizesOnPersonIdAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWindowPosSizesOnPersonId failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "GetWindowPosSizesOnAssociateId", new string[]{"associateId"}, new object[]{associateId})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{associateId};
					__eventArgs.ArgumentTypes = new Type[]{typeof(int)};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WindowPosSize[]);
					Events.SoEventManager.SendEvent("BeforeGetWindowPosSizesOnAssociateId", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize[] ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeListImplementation.GetWindowPosSizesOnAssociateId(
								((int) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizesOnAssociateId", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterGetWindowPosSizesOnAssociateIdAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.GetWindowPosSizesOnAssociateId failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		public ZenreTix.CRM.Services.WindowPosSize[] SaveWindowPosSizes(ZenreTix.CRM.Services.WindowPosSize[] windowPosSizes) {
			using (ServiceLogContext __logContext = ServiceLogger.DeferredLogCall("Configuration", "SaveWindowPosSizes", new string[]{"windowPosSizes"}, new object[]{windowPosSizes})) {
				try {
					object __attr = null;
					
					// Before event
					Events.SendEventArguments __eventArgs = new Events.SendEventArguments();
					__eventArgs.Arguments = new object[]{windowPosSizes};
					__eventArgs.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.WindowPosSize[])};
					__eventArgs.ReturnType = typeof(ZenreTix.CRM.Services.WindowPosSize[]);
					Events.SoEventManager.SendEvent("BeforeSaveWindowPosSizes", false, ref __attr, ref __eventArgs);
					
					ZenreTix.CRM.Services.WindowPosSize[] ___value = ZenreTix.CRM.Services.Implementation.BL.WindowPosSizeListImplementation.SaveWindowPosSizes(
								((ZenreTix.CRM.Services.WindowPosSize[]) ((object[])__eventArgs.Arguments)[0]));

					// After event
					__eventArgs.ReturnValue = ___value;
					Events.SoEventManager.SendEvent("AfterSaveWindowPosSizes", false, ref __attr, ref __eventArgs);
					___value = (ZenreTix.CRM.Services.WindowPosSize[]) __eventArgs.ReturnValue;

					__logContext.SetReturnValue(___value);
					Events.SoEventManager.SendEvent("AfterSaveWindowPosSizesAsync", true, ref __attr, ref __eventArgs);
					return ___value;
				} catch (System.Exception __ex) {
					throw new SoException("Service call Configuration.SaveWindowPosSizes failed with exception" + Environment.NewLine + __logContext.GetCrashInformation(), __ex);
				}
			}
		}

		#endregion

	}
}
