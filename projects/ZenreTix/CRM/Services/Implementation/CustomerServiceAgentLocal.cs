using System;
using System.CodeDom.Compiler;

namespace ZenreTix.CRM.Services.Implementation {
	using System;
	using System.ServiceModel;
	using ZenreTix.CRM.Services;
	using ZenreTix.Exceptions;
	using ZenreTix.Events;
	using ZenreTix.Data;
	using ZenreTix.Admin;
	using ZenreTix.CRM.Services.Reflection;
	using ZenreTix;
	using Ical;
	using Ical.Net;


	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(ICustomerServiceAgent))]
	public class CustomerServiceAgentLocal: ICustomerServiceAgent, IAgent {

		public CustomerServiceAgentLocal() {
		}

		public CustomerCenterConfig CreateDefaultCustomerCenterConfig() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CreateDefault")) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ReturnType = typeof(ZenreTix.CRM.Services.CustomerCenterConfig);
					SoEventManager.SendEvent("BeforeCreateDefaultCustomerCenterConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CustomerCenterConfig _result = ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.CreateDefault();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCreateDefaultCustomerCenterConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CustomerCenterConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCreateDefaultCustomerCenterConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CreateDefaultCustomerCenterConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public CustomerCenterConfig SaveCustomerCenterConfig(CustomerCenterConfig customerCenterConfig) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SaveCustomerCenterConfig", "CustomerCenterConfig", customerCenterConfig)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.CustomerCenterConfig) };
					args.Arguments = new object[] { customerCenterConfig };
					args.ReturnType = typeof(ZenreTix.CRM.Services.CustomerCenterConfig);
					SoEventManager.SendEvent("BeforeSaveCustomerCenterConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CustomerCenterConfig _result = ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.Save((ZenreTix.CRM.Services.CustomerCenterConfig)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterSaveCustomerCenterConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CustomerCenterConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterSaveCustomerCenterConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SaveCustomerCenterConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void DeleteCustomerCenterConfig(int customerCenterConfigId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "Delete", "customerCenterConfigId", customerCenterConfigId)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32) };
					args.Arguments = new object[] { customerCenterConfigId };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteCustomerCenterConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.Delete((Int32)((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteCustomerCenterConfig", false, ref _sender, ref args);
					SoEventManager.SendEvent("AfterDeleteCustomerCenterConfigAsync", true, ref _sender, ref args);
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.DeleteCustomerCenterConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public MailboxEntity CreateDefaultMailboxEntity() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CreateDefault")) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ReturnType = typeof(ZenreTix.CRM.Services.MailboxEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultMailboxEntity", false, ref _sender, ref args);
					ZenreTix.CRM.Services.MailboxEntity _result = ZenreTix.CRM.Services.Implementation.BL.MailboxEntityImplementation.CreateDefault();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCreateDefaultMailboxEntity", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.MailboxEntity)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCreateDefaultMailboxEntityAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CreateDefaultMailboxEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public MailboxEntity SaveMailboxEntity(MailboxEntity mailboxEntity) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SaveMailboxEntity", "MailboxEntity", mailboxEntity)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.MailboxEntity) };
					args.Arguments = new object[] { mailboxEntity };
					args.ReturnType = typeof(ZenreTix.CRM.Services.MailboxEntity);
					SoEventManager.SendEvent("BeforeSaveMailboxEntity", false, ref _sender, ref args);
					ZenreTix.CRM.Services.MailboxEntity _result = ZenreTix.CRM.Services.Implementation.BL.MailboxEntityImplementation.Save((ZenreTix.CRM.Services.MailboxEntity)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterSaveMailboxEntity", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.MailboxEntity)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterSaveMailboxEntityAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SaveMailboxEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SmsConfig CreateDefaultSmsConfig() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CreateDefault")) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ReturnType = typeof(ZenreTix.CRM.Services.SmsConfig);
					SoEventManager.SendEvent("BeforeCreateDefaultSmsConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SmsConfig _result = ZenreTix.CRM.Services.Implementation.BL.SmsConfigImplementation.CreateDefaultSmsConfig();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCreateDefaultSmsConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SmsConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCreateDefaultSmsConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CreateDefaultSmsConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SmsConfig SaveSmsConfig(SmsConfig smsConfig) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SaveSmsConfig", "SmsConfig", smsConfig)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.SmsConfig) };
					args.Arguments = new object[] { smsConfig };
					args.ReturnType = typeof(ZenreTix.CRM.Services.SmsConfig);
					SoEventManager.SendEvent("BeforeSaveSmsConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SmsConfig _result = ZenreTix.CRM.Services.Implementation.BL.SmsConfigImplementation.SaveSmsConfig((ZenreTix.CRM.Services.SmsConfig)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterSaveSmsConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SmsConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterSaveSmsConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SaveSmsConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}


		public void DeleteChatSessions(Int32[] ids) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "DeleteChatSessions", new String[] { "ids" }, new Object[] { ids })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32[]) };
					args.Arguments = new object[] { ids };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteChatSessions", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Implementation.BL.ChatSessionImplementation.DeleteChatSessions((Int32[])((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteChatSessions", false, ref _sender, ref args);
					SoEventManager.SendEvent("AfterDeleteChatSessionsAsync", true, ref _sender, ref args);
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.DeleteChatSessions failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ChatSession[] ChatSessionsForUser() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "ChatSessionsForUser", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ChatSession[]);
					SoEventManager.SendEvent("BeforeChatSessionsForUser", false, ref _sender, ref args);
					ZenreTix.CRM.Services.ChatSession[] _result = ZenreTix.CRM.Services.Implementation.BL.ChatSessionImplementation.ChatSessionsForUser();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterChatSessionsForUser", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.ChatSession[])args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterChatSessionsForUserAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.ChatSessionsForUser failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}


		public void UpdateFeatureToggles(CsFeatureToggle[] featureToggles) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "UpdateFeatureToggles", new String[] { "featureToggles" }, new Object[] { featureToggles })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.CsFeatureToggle[]) };
					args.Arguments = new object[] { featureToggles };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeUpdateFeatureToggles", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Implementation.BL.CsFeatureToggleImplementation.UpdateFeatureToggles((ZenreTix.CRM.Services.CsFeatureToggle[])((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterUpdateFeatureToggles", false, ref _sender, ref args);
					SoEventManager.SendEvent("AfterUpdateFeatureTogglesAsync", true, ref _sender, ref args);
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.UpdateFeatureToggles failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool EventHandlerExists(ZenreTix.Data.EventHandlerType eventHandlerType) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "EventHandlerExists", new String[] { "eventHandlerType" }, new Object[] { eventHandlerType })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.EventHandlerType) };
					args.Arguments = new object[] { eventHandlerType };
					args.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeEventHandlerExists", false, ref _sender, ref args);
					bool _result = ZenreTix.CRM.Services.Implementation.BL.CsFeatureToggleImplementation.EventHandlerExists((ZenreTix.Data.EventHandlerType)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterEventHandlerExists", false, ref _sender, ref args);
					_result = (System.Boolean)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterEventHandlerExistsAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.EventHandlerExists failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public CsSessionKey CreateSession(String remoteIp) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CreateSession", new String[] { "remoteIp" }, new Object[] { remoteIp })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(String) };
					args.Arguments = new object[] { remoteIp };
					args.ReturnType = typeof(ZenreTix.CRM.Services.CsSessionKey);
					SoEventManager.SendEvent("BeforeCreateSession", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CsSessionKey _result = ZenreTix.CRM.Services.Implementation.BL.CsSessionKeyImplementation.CreateSession((String)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCreateSession", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CsSessionKey)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCreateSessionAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CreateSession failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void RemoveSession(Int32 loginId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "RemoveSession", new String[] { "loginId" }, new Object[] { loginId })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32) };
					args.Arguments = new object[] { loginId };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeRemoveSession", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Implementation.BL.CsSessionKeyImplementation.RemoveSession((Int32)((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterRemoveSession", false, ref _sender, ref args);
					SoEventManager.SendEvent("AfterRemoveSessionAsync", true, ref _sender, ref args);
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.RemoveSession failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool SessionIsValid(String csSessionKey) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SessionIsValid", new String[] { "csSessionKey" }, new Object[] { csSessionKey })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(String) };
					args.Arguments = new object[] { csSessionKey };
					args.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeSessionIsValid", false, ref _sender, ref args);
					bool _result = ZenreTix.CRM.Services.Implementation.BL.CsSessionKeyImplementation.SessionIsValid((String)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterSessionIsValid", false, ref _sender, ref args);
					_result = (System.Boolean)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterSessionIsValidAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SessionIsValid failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool HasChatNotify() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "HasChatNotify", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeHasChatNotify", false, ref _sender, ref args);
					bool _result = ZenreTix.CRM.Services.Implementation.BL.CsSessionKeyImplementation.HasChatNotify();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterHasChatNotify", false, ref _sender, ref args);
					_result = (System.Boolean)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterHasChatNotifyAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.HasChatNotify failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public string CheckSymmetricEncryption(String encryptedString) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CheckSymmetricEncryption", new String[] { "encryptedString" }, new Object[] { encryptedString })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(String) };
					args.Arguments = new object[] { encryptedString };
					args.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeCheckSymmetricEncryption", false, ref _sender, ref args);
					string _result = ZenreTix.CRM.Services.Implementation.BL.CsSessionKeyImplementation.CheckSymmetricEncryption((String)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCheckSymmetricEncryption", false, ref _sender, ref args);
					_result = (System.String)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCheckSymmetricEncryptionAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CheckSymmetricEncryption failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public CustomerCenterConfig GetCustomerCenterConfig(int customerCenterConfigId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetCustomerCenterConfig", "customerCenterConfigId", customerCenterConfigId)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32) };
					args.Arguments = new object[] { customerCenterConfigId };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetCustomerCenterConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CustomerCenterConfig _result = ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.GetFromId((Int32)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetCustomerCenterConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CustomerCenterConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetCustomerCenterConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetCustomerCenterConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public CustomerCenterConfig[] GetAllCustomerCenterConfigs() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetAllCustomerCenterConfigs", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.CustomerCenterConfig[]);
					SoEventManager.SendEvent("BeforeGetAllCustomerCenterConfigs", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CustomerCenterConfig[] _result = ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.GetAllCustomerCenterConfigs();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetAllCustomerCenterConfigs", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CustomerCenterConfig[])args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetAllCustomerCenterConfigsAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetAllCustomerCenterConfigs failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] custConfigs) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SaveAllCustomerCenterConfigs", new String[] { "custConfigs" }, new Object[] { custConfigs })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.CustomerCenterConfig[]) };
					args.Arguments = new object[] { custConfigs };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSaveAllCustomerCenterConfigs", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.SaveAllCustomerCenterConfigs((ZenreTix.CRM.Services.CustomerCenterConfig[])((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterSaveAllCustomerCenterConfigs", false, ref _sender, ref args);
					SoEventManager.SendEvent("AfterSaveAllCustomerCenterConfigsAsync", true, ref _sender, ref args);
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SaveAllCustomerCenterConfigs failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public bool CheckIfCustomizedTemplates() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CheckIfCustomizedTemplates", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeCheckIfCustomizedTemplates", false, ref _sender, ref args);
					bool _result = ZenreTix.CRM.Services.Implementation.BL.CustomerCenterConfigImplementation.CheckIfCustomizedTemplates();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCheckIfCustomizedTemplates", false, ref _sender, ref args);
					_result = (System.Boolean)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCheckIfCustomizedTemplatesAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CheckIfCustomizedTemplates failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public string GetProgramUrl(String programName, bool external) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetProgramUrl", new String[] { "programName", "external" }, new Object[] { programName, external })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(String), typeof(bool) };
					args.Arguments = new object[] { programName, external };
					args.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetProgramUrl", false, ref _sender, ref args);
					string _result = ZenreTix.CRM.Services.Implementation.BL.CustomerServiceConfigImplementation.GetProgramUrl((String)((object[])args.Arguments)[0], (System.Boolean)((object[])args.Arguments)[1]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetProgramUrl", false, ref _sender, ref args);
					_result = (System.String)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetProgramUrlAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetProgramUrl failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public string GetFaqForCustomer(Int32 faqEntryId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetFaqForCustomer", new String[] { "faqEntryId" }, new Object[] { faqEntryId })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32) };
					args.Arguments = new object[] { faqEntryId };
					args.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetFaqForCustomer", false, ref _sender, ref args);
					string _result = ZenreTix.CRM.Services.Implementation.BL.CustomerServiceConfigImplementation.GetFaqForCustomer((Int32)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetFaqForCustomer", false, ref _sender, ref args);
					_result = (System.String)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetFaqForCustomerAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetFaqForCustomer failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public CustomerServiceStartup GetCustomerServiceStartup() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetCustomerServiceStartup", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.CustomerServiceStartup);
					SoEventManager.SendEvent("BeforeGetCustomerServiceStartup", false, ref _sender, ref args);
					ZenreTix.CRM.Services.CustomerServiceStartup _result = ZenreTix.CRM.Services.Implementation.BL.CustomerServiceStartupImplementation.GetCustomerServiceStartup();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetCustomerServiceStartup", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.CustomerServiceStartup)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetCustomerServiceStartupAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetCustomerServiceStartup failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public EventData ExecuteEventHandlers(EventData eventData) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "ExecuteEventHandlers", new String[] { "eventData" }, new Object[] { eventData })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.EventData) };
					args.Arguments = new object[] { eventData };
					args.ReturnType = typeof(ZenreTix.CRM.Services.EventData);
					SoEventManager.SendEvent("BeforeExecuteEventHandlers", false, ref _sender, ref args);
					ZenreTix.CRM.Services.EventData _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.ExecuteEventHandlers((ZenreTix.CRM.Services.EventData)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterExecuteEventHandlers", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.EventData)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterExecuteEventHandlersAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.ExecuteEventHandlers failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public Mailbox[] GetMailboxes() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetMailboxes", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.Mailbox[]);
					SoEventManager.SendEvent("BeforeGetMailboxes", false, ref _sender, ref args);
					ZenreTix.CRM.Services.Mailbox[] _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.GetMailboxes();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetMailboxes", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.Mailbox[])args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetMailboxesAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetMailboxes failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public MailboxEntity GetMailboxEntity(int mailboxEntityId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetMailboxEntity", "mailboxEntityId", mailboxEntityId)) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(Int32) };
					args.Arguments = new object[] { mailboxEntityId };
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetMailboxEntity", false, ref _sender, ref args);
					ZenreTix.CRM.Services.MailboxEntity _result = ZenreTix.CRM.Services.Implementation.BL.MailboxEntityImplementation.GetFromId((Int32)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetMailboxEntity", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.MailboxEntity)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetMailboxEntityAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetMailboxEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public ReplyTemplateParsed GetParsedTemplate(int replyTemplateId, int languageId, int personId, int ticketId) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetParsedTemplate", new String[] { "replyTemplateId", "languageId", "personId", "ticketId" }, new Object[] { replyTemplateId, languageId, personId, ticketId })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) };
					args.Arguments = new object[] { replyTemplateId, languageId, personId, ticketId };
					args.ReturnType = typeof(ZenreTix.CRM.Services.ReplyTemplateParsed);
					SoEventManager.SendEvent("BeforeGetParsedTemplate", false, ref _sender, ref args);
					ZenreTix.CRM.Services.ReplyTemplateParsed _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.GetParsedTemplate((int)((object[])args.Arguments)[0], (int)((object[])args.Arguments)[1], (int)((object[])args.Arguments)[2], (int)((object[])args.Arguments)[3]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetParsedTemplate", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.ReplyTemplateParsed)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetParsedTemplateAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetParsedTemplate failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SmsConfig GetSmsConfig() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetSmsConfig", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.SmsConfig);
					SoEventManager.SendEvent("BeforeGetSmsConfig", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SmsConfig _result = ZenreTix.CRM.Services.Implementation.BL.SmsConfigImplementation.GetSmsConfig();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetSmsConfig", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SmsConfig)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetSmsConfigAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetSmsConfig failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SmtpTestResult TestSmtpServer(String smtpUri, String from, bool useStoredPassword) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "TestSmtpServer", new String[] { "smtpUri", "from", "useStoredPassword" }, new Object[] { smtpUri, from, useStoredPassword })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(String), typeof(String), typeof(bool) };
					args.Arguments = new object[] { smtpUri, from, useStoredPassword };
					args.ReturnType = typeof(ZenreTix.CRM.Services.SmtpTestResult);
					SoEventManager.SendEvent("BeforeTestSmtpServer", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SmtpTestResult _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.TestSmtpServer((String)((object[])args.Arguments)[0], (String)((object[])args.Arguments)[1], (System.Boolean)((object[])args.Arguments)[2]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterTestSmtpServer", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SmtpTestResult)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterTestSmtpServerAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.TestSmtpServer failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public StatisticsDataSet[] GetStatistics(StatusScreenPanelType[] functions) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetStatistics", new String[] { "functions" }, new Object[] { functions })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.Data.StatusScreenPanelType[]) };
					args.Arguments = new object[] { functions };
					args.ReturnType = typeof(ZenreTix.CRM.Services.StatisticsDataSet[]);
					SoEventManager.SendEvent("BeforeGetStatistics", false, ref _sender, ref args);
					ZenreTix.CRM.Services.StatisticsDataSet[] _result = ZenreTix.CRM.Services.Implementation.BL.StatisticsDataSetImplementation.GetStatistics((ZenreTix.Data.StatusScreenPanelType[])((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetStatistics", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.StatisticsDataSet[])args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetStatisticsAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetStatistics failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SystemTemplateSettings GetSystemTemplateSettings() {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "GetSystemTemplateSettings", new String[] {  }, new Object[] {  })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] {  };
					args.Arguments = new object[] {  };
					args.ReturnType = typeof(ZenreTix.CRM.Services.SystemTemplateSettings);
					SoEventManager.SendEvent("BeforeGetSystemTemplateSettings", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SystemTemplateSettings _result = ZenreTix.CRM.Services.Implementation.BL.SystemTemplateSettingsImplementation.GetSystemTemplateSettings();
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterGetSystemTemplateSettings", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SystemTemplateSettings)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterGetSystemTemplateSettingsAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.GetSystemTemplateSettings failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public SystemTemplateSettings SaveSystemTemplateSettings(SystemTemplateSettings systemTemplateSettings) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "SaveSystemTemplateSettings", new String[] { "systemTemplateSettings" }, new Object[] { systemTemplateSettings })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(ZenreTix.CRM.Services.SystemTemplateSettings) };
					args.Arguments = new object[] { systemTemplateSettings };
					args.ReturnType = typeof(ZenreTix.CRM.Services.SystemTemplateSettings);
					SoEventManager.SendEvent("BeforeSaveSystemTemplateSettings", false, ref _sender, ref args);
					ZenreTix.CRM.Services.SystemTemplateSettings _result = ZenreTix.CRM.Services.Implementation.BL.SystemTemplateSettingsImplementation.SaveSystemTemplateSettings((ZenreTix.CRM.Services.SystemTemplateSettings)((object[])args.Arguments)[0]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterSaveSystemTemplateSettings", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.SystemTemplateSettings)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterSaveSystemTemplateSettingsAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.SaveSystemTemplateSettings failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public TicketInfo CreateTicketFromMailData(int mailboxId, string data) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "CreateTicketFromMailData", new String[] { "mailboxId", "data" }, new Object[] { mailboxId, data })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					args.Arguments = new object[] { mailboxId, data };
					args.ReturnType = typeof(ZenreTix.CRM.Services.TicketInfo);
					SoEventManager.SendEvent("BeforeCreateTicketFromMailData", false, ref _sender, ref args);
					ZenreTix.CRM.Services.TicketInfo _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.CreateTicketFromMailData((int)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterCreateTicketFromMailData", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.TicketInfo)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterCreateTicketFromMailDataAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.CreateTicketFromMailData failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public TicketInfo AddMessageFromMailData(int ticketId, string data) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "AddMessageFromMailData", new String[] { "ticketId", "data" }, new Object[] { ticketId, data })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(int), typeof(string) };
					args.Arguments = new object[] { ticketId, data };
					args.ReturnType = typeof(ZenreTix.CRM.Services.TicketInfo);
					SoEventManager.SendEvent("BeforeAddMessageFromMailData", false, ref _sender, ref args);
					ZenreTix.CRM.Services.TicketInfo _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.AddMessageFromMailData((int)((object[])args.Arguments)[0], (string)((object[])args.Arguments)[1]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterAddMessageFromMailData", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.TicketInfo)args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterAddMessageFromMailDataAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.AddMessageFromMailData failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}

		public TicketInfo[] FindTicketsByTitleOrId(string titleOrId, int maxRows) {
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("CustomerService", "FindTicketsByTitleOrId", new String[] { "titleOrId", "maxRows" }, new Object[] { titleOrId, maxRows })) {
				try {
					object _sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[] { typeof(string), typeof(int) };
					args.Arguments = new object[] { titleOrId, maxRows };
					args.ReturnType = typeof(ZenreTix.CRM.Services.TicketInfo[]);
					SoEventManager.SendEvent("BeforeFindTicketsByTitleOrId", false, ref _sender, ref args);
					ZenreTix.CRM.Services.TicketInfo[] _result = ZenreTix.CRM.Services.Implementation.CustomerServiceServiceFacade.FindTicketsByTitleOrId((string)((object[])args.Arguments)[0], (int)((object[])args.Arguments)[1]);
					args.ReturnValue = _result;
					SoEventManager.SendEvent("AfterFindTicketsByTitleOrId", false, ref _sender, ref args);
					_result = (ZenreTix.CRM.Services.TicketInfo[])args.ReturnValue;
					logContext.SetReturnValue(_result);
					SoEventManager.SendEvent("AfterFindTicketsByTitleOrIdAsync", true, ref _sender, ref args);
					return _result;
				}
				catch (Exception e) {
					throw new SoException("Service call CustomerService.FindTicketsByTitleOrId failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e);
				}
			}
		}
	}
}
