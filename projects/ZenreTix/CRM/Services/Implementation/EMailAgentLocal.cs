using System;
using System.IO;
using System.ServiceModel;
using ZenreTix.CRM.Grid;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Exceptions;
using ZenreTix.Plugins.Events;
using ZenreTix.Events;
using ZenreTix.Data;

#pragma warning disable 1591   //Disable warnings about missing source docs

namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
    [AgentLocalAttribute(typeof(IEMailAgent))]
	public class EMailAgentLocal : IEMailAgent
	{
		public EMailAgentLocal()
		{
		}

		public ZenreTix.CRM.Services.EMailAccount CreateDefaultEMailAccount()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAccount);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailAccount", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailAccount returnValue = EMailAccountImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailAccount", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAccount) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailAccountAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAccount SaveEMailAccount(ZenreTix.CRM.Services.EMailAccount eMailAccount)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SaveEMailAccount", "EMailAccount", eMailAccount))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailAccount) };
					    sendEventArguments.Arguments = new object[] { eMailAccount };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAccount);
				    SoEventManager.SendEvent("BeforeSaveEMailAccount", false, ref senderObject, ref sendEventArguments);
					    eMailAccount = (ZenreTix.CRM.Services.EMailAccount) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAccount returnValue = EMailAccountImplementation.Save(eMailAccount);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSaveEMailAccount", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAccount) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveEMailAccountAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SaveEMailAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void DeleteEMailAccount(System.Int32 eMailAccountId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "Delete", "eMailAccountId", eMailAccountId))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { eMailAccountId };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeDeleteEMailAccount", false, ref senderObject, ref sendEventArguments);
					    eMailAccountId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    EMailAccountImplementation.Delete(eMailAccountId);

				    SoEventManager.SendEvent("AfterDeleteEMailAccount", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterDeleteEMailAccountAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.DeleteEMailAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAddress CreateDefaultEMailAddress()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAddress);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailAddress", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailAddress returnValue = EMailAddressImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAddress) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAppointment CreateDefaultEMailAppointment()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAppointment);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailAppointment", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailAppointment returnValue = EMailAppointmentImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailAppointment", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAppointment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailAppointmentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailAppointment failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment CreateDefaultEMailAttachment()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailAttachment", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailAttachmentImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailAttachment", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailAttachmentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailAttachment failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailConnectionInfo CreateDefaultEMailConnectionInfo()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailConnectionInfo);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailConnectionInfo", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailConnectionInfo returnValue = EMailConnectionInfoImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailConnectionInfo", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailConnectionInfo) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailConnectionInfoAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailConnectionInfo failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailConnectionInfoExtended", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailConnectionInfoExtended returnValue = EMailConnectionInfoExtendedImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailConnectionInfoExtended", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailConnectionInfoExtendedAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailConnectionInfoExtended failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailCustomHeader CreateDefaultEMailCustomHeader()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailCustomHeader);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailCustomHeader", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailCustomHeader returnValue = EMailCustomHeaderImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailCustomHeader", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailCustomHeader) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailCustomHeaderAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailCustomHeader failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity CreateDefaultEMailEntity()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailEntity", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailEntity", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailEntityAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailEntity failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEnvelope CreateDefaultEMailEnvelope()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEnvelope);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailEnvelope", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailEnvelope returnValue = EMailEnvelopeImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailEnvelope", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEnvelope) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailEnvelopeAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailEnvelope failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailFolder CreateDefaultEMailFolder()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailFolder);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailFolder", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailFolder returnValue = EMailFolderImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailFolder", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailFolder) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailFolderAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailSOInfo CreateDefaultEMailSOInfo()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateDefault"))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailSOInfo);
				    SoEventManager.SendEvent("BeforeCreateDefaultEMailSOInfo", false, ref senderObject, ref sendEventArguments);

					    ZenreTix.CRM.Services.EMailSOInfo returnValue = EMailSOInfoImplementation.CreateDefault();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateDefaultEMailSOInfo", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailSOInfo) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultEMailSOInfoAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateDefaultEMailSOInfo failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAccount GetEMailAccount(System.Int32 eMailAccountId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailAccount", "eMailAccountId", eMailAccountId))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { eMailAccountId };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeGetEMailAccount", false, ref senderObject, ref sendEventArguments);
					    eMailAccountId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAccount returnValue = EMailAccountImplementation.GetFromId(eMailAccountId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailAccount", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAccount) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailAccountAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAccount GetEMailAccountFromEMailAddress(System.String fromAddress)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailAccountFromEMailAddress", new string[] { "fromAddress" }, new object[] { fromAddress }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { fromAddress };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAccount);
				    SoEventManager.SendEvent("BeforeGetEMailAccountFromEMailAddress", false, ref senderObject, ref sendEventArguments);
					    fromAddress = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAccount returnValue = EMailAccountImplementation.GetEMailAccountFromEMailAddress(fromAddress);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailAccountFromEMailAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAccount) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailAccountFromEMailAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailAccountFromEMailAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Int32 GetCurrentAccountId()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetCurrentAccountId", new string[] { }, new object[] { }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {};
					    sendEventArguments.Arguments = new object[] {};
					    sendEventArguments.ReturnType = typeof(System.Int32);
				    SoEventManager.SendEvent("BeforeGetCurrentAccountId", false, ref senderObject, ref sendEventArguments);
					    System.Int32 returnValue = EMailAccountImplementation.GetCurrentAccountId();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetCurrentAccountId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Int32) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetCurrentAccountIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetCurrentAccountId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAccount GetCurrentAccount()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetCurrentAccount", new string[] { }, new object[] { }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {};
					    sendEventArguments.Arguments = new object[] {};
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAccount);
				    SoEventManager.SendEvent("BeforeGetCurrentAccount", false, ref senderObject, ref sendEventArguments);
					    ZenreTix.CRM.Services.EMailAccount returnValue = EMailAccountImplementation.GetCurrentAccount();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetCurrentAccount", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAccount) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetCurrentAccountAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetCurrentAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.PersonEntity[] GetPersonEntitiesFromEmailAddress(System.String emailAddress)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetPersonEntitiesFromEmailAddress", new string[] { "emailAddress" }, new object[] { emailAddress }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { emailAddress };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.PersonEntity[]);
				    SoEventManager.SendEvent("BeforeGetPersonEntitiesFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    emailAddress = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.PersonEntity[] returnValue = EMailAddressImplementation.GetPersonEntitiesFromEmailAddress(emailAddress);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetPersonEntitiesFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.PersonEntity[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetPersonEntitiesFromEmailAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetPersonEntitiesFromEmailAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.Person[] GetPersonsFromEmailAddress(System.String emailAddress)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetPersonsFromEmailAddress", new string[] { "emailAddress" }, new object[] { emailAddress }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { emailAddress };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person[]);
				    SoEventManager.SendEvent("BeforeGetPersonsFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    emailAddress = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.Person[] returnValue = EMailAddressImplementation.GetPersonsFromEmailAddress(emailAddress);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetPersonsFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.Person[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetPersonsFromEmailAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetPersonsFromEmailAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean HasMXRecord(System.String mailDomain)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "HasMXRecord", new string[] { "mailDomain" }, new object[] { mailDomain }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { mailDomain };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeHasMXRecord", false, ref senderObject, ref sendEventArguments);
					    mailDomain = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    System.Boolean returnValue = EMailAddressImplementation.HasMXRecord(mailDomain);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterHasMXRecord", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterHasMXRecordAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.HasMXRecord failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromId(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32 messageServerId, System.Boolean lookupAddresses, ZenreTix.Data.EMailFlags flags, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromId", new string[] { "connectionInfo", "messageServerId", "lookupAddresses", "flags", "includeAttachments" }, new object[] { connectionInfo, messageServerId, lookupAddresses, flags, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32), 
						    typeof(System.Boolean), 
						    typeof(ZenreTix.Data.EMailFlags), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerId, lookupAddresses, flags, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromId", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    lookupAddresses = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    flags = (ZenreTix.Data.EMailFlags) ((object[]) sendEventArguments.Arguments)[3];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[4];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromId((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2], (ZenreTix.Data.EMailFlags) ((object[]) sendEventArguments.Arguments)[3], (System.Boolean) ((object[]) sendEventArguments.Arguments)[4]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity[] SendEMails(ZenreTix.CRM.Services.EMailConnectionInfo outgoingConnectionInfo, ZenreTix.CRM.Services.EMailEntity[] emails, ZenreTix.CRM.Services.EMailConnectionInfo sentItemsConnectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SendEMails", new string[] { "outgoingConnectionInfo", "emails", "sentItemsConnectionInfo" }, new object[] { outgoingConnectionInfo, emails, sentItemsConnectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(ZenreTix.CRM.Services.EMailEntity[]), 
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { outgoingConnectionInfo, emails, sentItemsConnectionInfo };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity[]);
				    SoEventManager.SendEvent("BeforeSendEMails", false, ref senderObject, ref sendEventArguments);
					    ZenreTix.CRM.Services.EMailEntity[] returnValue = EMailEntityImplementation.SendEMails((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (ZenreTix.CRM.Services.EMailEntity[]) ((object[]) sendEventArguments.Arguments)[1], (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSendEMails", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSendEMailsAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SendEMails failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity SaveEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, ZenreTix.CRM.Services.EMailEntity email)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SaveEMail", new string[] { "connectionInfo", "email" }, new object[] { connectionInfo, email }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, email };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeSaveEMail", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.SaveEMail((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSaveEMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveEMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SaveEMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean AuthenticateIncoming(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "AuthenticateIncoming", new string[] { "connectionInfo" }, new object[] { connectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { connectionInfo };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeAuthenticateIncoming", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    System.Boolean returnValue = EMailEntityImplementation.AuthenticateIncoming((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterAuthenticateIncoming", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAuthenticateIncomingAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.AuthenticateIncoming failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean AuthenticateOutgoing(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "AuthenticateOutgoing", new string[] { "connectionInfo" }, new object[] { connectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { connectionInfo };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeAuthenticateOutgoing", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    System.Boolean returnValue = EMailEntityImplementation.AuthenticateOutgoing((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterAuthenticateOutgoing", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAuthenticateOutgoingAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.AuthenticateOutgoing failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String[] GetFolderList(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Boolean includeItemCount)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetFolderList", new string[] { "connectionInfo", "includeItemCount" }, new object[] { connectionInfo, includeItemCount }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, includeItemCount };
					    sendEventArguments.ReturnType = typeof(System.String[]);
				    SoEventManager.SendEvent("BeforeGetFolderList", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    includeItemCount = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    System.String[] returnValue = EMailEntityImplementation.GetFolderList((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetFolderList", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetFolderListAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetFolderList failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetAttachment(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32 messageServerId, System.String attachmentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetAttachment", new string[] { "connectionInfo", "messageServerId", "attachmentId" }, new object[] { connectionInfo, messageServerId, attachmentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerId, attachmentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetAttachment", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetAttachment((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetAttachment", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetAttachmentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetAttachment failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void MarkAsRead(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32[] messageServerIds, System.Boolean read)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "MarkAsRead", new string[] { "connectionInfo", "messageServerIds", "read" }, new object[] { connectionInfo, messageServerIds, read }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerIds, read };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeMarkAsRead", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1];
					    read = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    EMailEntityImplementation.MarkAsRead((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2]);

				    SoEventManager.SendEvent("AfterMarkAsRead", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterMarkAsReadAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.MarkAsRead failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Int32 GetFolderEMailCount(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Boolean onlyUnread)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetFolderEMailCount", new string[] { "connectionInfo", "onlyUnread" }, new object[] { connectionInfo, onlyUnread }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, onlyUnread };
					    sendEventArguments.ReturnType = typeof(System.Int32);
				    SoEventManager.SendEvent("BeforeGetFolderEMailCount", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    onlyUnread = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    System.Int32 returnValue = EMailEntityImplementation.GetFolderEMailCount((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetFolderEMailCount", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Int32) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetFolderEMailCountAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetFolderEMailCount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void Delete(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32[] messageServerIds, System.String moveToFolder)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "Delete", new string[] { "connectionInfo", "messageServerIds", "moveToFolder" }, new object[] { connectionInfo, messageServerIds, moveToFolder }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32[]), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerIds, moveToFolder };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeDelete", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1];
					    moveToFolder = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    EMailEntityImplementation.Delete((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2]);

				    SoEventManager.SendEvent("AfterDelete", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterDeleteAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.Delete failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void MoveToFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32[] messageServerIds, System.String targetFolder)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "MoveToFolder", new string[] { "connectionInfo", "messageServerIds", "targetFolder" }, new object[] { connectionInfo, messageServerIds, targetFolder }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32[]), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerIds, targetFolder };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeMoveToFolder", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1];
					    targetFolder = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    EMailEntityImplementation.MoveToFolder((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2]);

				    SoEventManager.SendEvent("AfterMoveToFolder", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterMoveToFolderAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.MoveToFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void EmptyFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.String moveToFolder)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "EmptyFolder", new string[] { "connectionInfo", "moveToFolder" }, new object[] { connectionInfo, moveToFolder }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, moveToFolder };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeEmptyFolder", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    moveToFolder = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.EmptyFolder((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterEmptyFolder", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterEmptyFolderAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.EmptyFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.IO.Stream GetEMailAsStream(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32 messageServerId, System.Boolean stripAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailAsStream", new string[] { "connectionInfo", "messageServerId", "stripAttachments" }, new object[] { connectionInfo, messageServerId, stripAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerId, stripAttachments };
					    sendEventArguments.ReturnType = typeof(System.IO.Stream);
				    SoEventManager.SendEvent("BeforeGetEMailAsStream", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    stripAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    System.IO.Stream returnValue = EMailEntityImplementation.GetEMailAsStream((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailAsStream", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.IO.Stream) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailAsStreamAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailAsStream failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAddress[] FindAddress(System.String address)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "FindAddress", new string[] { "address" }, new object[] { address }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { address };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAddress[]);
				    SoEventManager.SendEvent("BeforeFindAddress", false, ref senderObject, ref sendEventArguments);
					    address = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAddress[] returnValue = EMailEntityImplementation.FindAddress(address);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterFindAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAddress[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterFindAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.FindAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentId(System.Int32 documentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromDocumentId", new string[] { "documentId" }, new object[] { documentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { documentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromDocumentId", false, ref senderObject, ref sendEventArguments);
					    documentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromDocumentId(documentId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromDocumentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromDocumentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromDocumentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentId(System.Int32 documentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedEMailFromDocumentId", new string[] { "documentId" }, new object[] { documentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { documentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedEMailFromDocumentId", false, ref senderObject, ref sendEventArguments);
					    documentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetUnsanitizedEMailFromDocumentId(documentId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedEMailFromDocumentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromAttachmentId(System.Int32 emailId, System.String[] attachmentIds, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromAttachmentId", new string[] { "emailId", "attachmentIds", "includeAttachments" }, new object[] { emailId, attachmentIds, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { emailId, attachmentIds, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromAttachmentId", false, ref senderObject, ref sendEventArguments);
					    emailId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromAttachmentId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromAttachmentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromAttachmentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromAttachmentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromAttachmentId(System.Int32 emailId, System.String[] attachmentIds, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedEMailFromAttachmentId", new string[] { "emailId", "attachmentIds", "includeAttachments" }, new object[] { emailId, attachmentIds, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { emailId, attachmentIds, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedEMailFromAttachmentId", false, ref senderObject, ref sendEventArguments);
					    emailId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetUnsanitizedEMailFromAttachmentId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromAttachmentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromAttachmentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedEMailFromAttachmentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentAttachmentId(System.Int32 docId, System.String[] attachmentIds, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromDocumentAttachmentId", new string[] { "docId", "attachmentIds", "includeAttachments" }, new object[] { docId, attachmentIds, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { docId, attachmentIds, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromDocumentAttachmentId", false, ref senderObject, ref sendEventArguments);
					    docId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromDocumentAttachmentId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromDocumentAttachmentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromDocumentAttachmentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromDocumentAttachmentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(System.Int32 docId, System.String[] attachmentIds, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedEMailFromDocumentAttachmentId", new string[] { "docId", "attachmentIds", "includeAttachments" }, new object[] { docId, attachmentIds, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { docId, attachmentIds, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedEMailFromDocumentAttachmentId", false, ref senderObject, ref sendEventArguments);
					    docId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetUnsanitizedEMailFromDocumentAttachmentId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentAttachmentId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentAttachmentIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedEMailFromDocumentAttachmentId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEnvelope[] GetEMailEnvelopes(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.Int32[] messageServerIds)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailEnvelopes", new string[] { "connectionInfo", "messageServerIds" }, new object[] { connectionInfo, messageServerIds }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.Int32[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, messageServerIds };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEnvelope[]);
				    SoEventManager.SendEvent("BeforeGetEMailEnvelopes", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    messageServerIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailEnvelope[] returnValue = EMailEntityImplementation.GetEMailEnvelopes((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailEnvelopes", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEnvelope[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailEnvelopesAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailEnvelopes failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void SetSubscription(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, ZenreTix.CRM.Services.EMailFolder[] folders)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SetSubscription", new string[] { "connectionInfo", "folders" }, new object[] { connectionInfo, folders }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(ZenreTix.CRM.Services.EMailFolder[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, folders };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeSetSubscription", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    folders = (ZenreTix.CRM.Services.EMailFolder[]) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.SetSubscription((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (ZenreTix.CRM.Services.EMailFolder[]) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterSetSubscription", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterSetSubscriptionAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SetSubscription failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void CreateFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateFolder", new string[] { "connectionInfo" }, new object[] { connectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { connectionInfo };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeCreateFolder", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    EMailEntityImplementation.CreateFolder((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterCreateFolder", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterCreateFolderAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void DeleteFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "DeleteFolder", new string[] { "connectionInfo" }, new object[] { connectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { connectionInfo };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeDeleteFolder", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    EMailEntityImplementation.DeleteFolder((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterDeleteFolder", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterDeleteFolderAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.DeleteFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity CreateEMailFromDocumentEntity(ZenreTix.CRM.Services.DocumentEntity documentEntity)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateEMailFromDocumentEntity", new string[] { "documentEntity" }, new object[] { documentEntity }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.DocumentEntity) };
					    sendEventArguments.Arguments = new object[] { documentEntity };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeCreateEMailFromDocumentEntity", false, ref senderObject, ref sendEventArguments);
					    documentEntity = (ZenreTix.CRM.Services.DocumentEntity) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.CreateEMailFromDocumentEntity((ZenreTix.CRM.Services.DocumentEntity) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateEMailFromDocumentEntity", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateEMailFromDocumentEntityAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateEMailFromDocumentEntity failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity CreateEMailFromMimeMessage(System.String mimeMessage)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateEMailFromMimeMessage", new string[] { "mimeMessage" }, new object[] { mimeMessage }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { mimeMessage };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeCreateEMailFromMimeMessage", false, ref senderObject, ref sendEventArguments);
					    mimeMessage = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.CreateEMailFromMimeMessage(mimeMessage);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateEMailFromMimeMessage", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateEMailFromMimeMessageAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateEMailFromMimeMessage failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailFolder[] GetFolderInfo(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.String[] folders)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetFolderInfo", new string[] { "connectionInfo", "folders" }, new object[] { connectionInfo, folders }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, folders };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailFolder[]);
				    SoEventManager.SendEvent("BeforeGetFolderInfo", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    folders = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailFolder[] returnValue = EMailEntityImplementation.GetFolderInfo((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetFolderInfo", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailFolder[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetFolderInfoAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetFolderInfo failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean GetFolderHasNewEMail(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetFolderHasNewEMail", new string[] { "connectionInfo" }, new object[] { connectionInfo }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo) };
					    sendEventArguments.Arguments = new object[] { connectionInfo };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeGetFolderHasNewEMail", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    System.Boolean returnValue = EMailEntityImplementation.GetFolderHasNewEMail((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetFolderHasNewEMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetFolderHasNewEMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetFolderHasNewEMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAddress[] GetEMailAddresses(System.Int32[] emailIds)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailAddresses", new string[] { "emailIds" }, new object[] { emailIds }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32[]) };
					    sendEventArguments.Arguments = new object[] { emailIds };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAddress[]);
				    SoEventManager.SendEvent("BeforeGetEMailAddresses", false, ref senderObject, ref sendEventArguments);
					    emailIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAddress[] returnValue = EMailEntityImplementation.GetEMailAddresses(emailIds);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailAddresses", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAddress[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailAddressesAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailAddresses failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Int32 RefreshFolder(ZenreTix.CRM.Services.EMailConnectionInfo connectionInfo, System.String[] folders)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "RefreshFolder", new string[] { "connectionInfo", "folders" }, new object[] { connectionInfo, folders }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfo), 
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfo, folders };
					    sendEventArguments.ReturnType = typeof(System.Int32);
				    SoEventManager.SendEvent("BeforeRefreshFolder", false, ref senderObject, ref sendEventArguments);
					    connectionInfo = (ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0];
					    folders = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    System.Int32 returnValue = EMailEntityImplementation.RefreshFolder((ZenreTix.CRM.Services.EMailConnectionInfo) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterRefreshFolder", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Int32) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterRefreshFolderAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.RefreshFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromTemp(System.String fileName)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromTemp", new string[] { "fileName" }, new object[] { fileName }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { fileName };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromTemp", false, ref senderObject, ref sendEventArguments);
					    fileName = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromTemp(fileName);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromTemp", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromTempAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromTemp failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean Authenticate(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "Authenticate", new string[] { "connectionInfoExtended" }, new object[] { connectionInfoExtended }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended) };
					    sendEventArguments.Arguments = new object[] { connectionInfoExtended };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeAuthenticate", false, ref senderObject, ref sendEventArguments);
					    connectionInfoExtended = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0];
					    System.Boolean returnValue = EMailEntityImplementation.Authenticate((ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterAuthenticate", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAuthenticateAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.Authenticate failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String[] GetEmailMessageIds(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEmailMessageIds", new string[] { "connectionInfoExtended" }, new object[] { connectionInfoExtended }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended) };
					    sendEventArguments.Arguments = new object[] { connectionInfoExtended };
					    sendEventArguments.ReturnType = typeof(System.String[]);
				    SoEventManager.SendEvent("BeforeGetEmailMessageIds", false, ref senderObject, ref sendEventArguments);
					    connectionInfoExtended = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0];
					    System.String[] returnValue = EMailEntityImplementation.GetEmailMessageIds((ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEmailMessageIds", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEmailMessageIdsAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEmailMessageIds failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String[] GetEmailsAsString(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, System.String[] messageIds)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEmailsAsString", new string[] { "connectionInfoExtended", "messageIds" }, new object[] { connectionInfoExtended, messageIds }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended), 
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfoExtended, messageIds };
					    sendEventArguments.ReturnType = typeof(System.String[]);
				    SoEventManager.SendEvent("BeforeGetEmailsAsString", false, ref senderObject, ref sendEventArguments);
					    connectionInfoExtended = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0];
					    messageIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    System.String[] returnValue = EMailEntityImplementation.GetEmailsAsString((ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEmailsAsString", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEmailsAsStringAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEmailsAsString failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void DeleteExtended(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, System.String[] messageIds)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "DeleteExtended", new string[] { "connectionInfoExtended", "messageIds" }, new object[] { connectionInfoExtended, messageIds }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended), 
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfoExtended, messageIds };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeDeleteExtended", false, ref senderObject, ref sendEventArguments);
					    connectionInfoExtended = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0];
					    messageIds = (System.String[]) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.DeleteExtended((ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0], (System.String[]) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterDeleteExtended", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterDeleteExtendedAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.DeleteExtended failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void RelayMessage(ZenreTix.CRM.Services.EMailConnectionInfoExtended connectionInfoExtended, System.String rfc822, System.String from, System.String[] recipients)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "RelayMessage", new string[] { "connectionInfoExtended", "rfc822", "from", "recipients" }, new object[] { connectionInfoExtended, rfc822, from, recipients }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailConnectionInfoExtended), 
						    typeof(System.String), 
						    typeof(System.String), 
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { connectionInfoExtended, rfc822, from, recipients };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeRelayMessage", false, ref senderObject, ref sendEventArguments);
					    connectionInfoExtended = (ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0];
					    rfc822 = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    from = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    recipients = (System.String[]) ((object[]) sendEventArguments.Arguments)[3];
					    EMailEntityImplementation.RelayMessage((ZenreTix.CRM.Services.EMailConnectionInfoExtended) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2], (System.String[]) ((object[]) sendEventArguments.Arguments)[3]);

				    SoEventManager.SendEvent("AfterRelayMessage", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterRelayMessageAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.RelayMessage failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMail(System.Int32 id, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMail", new string[] { "id", "includeAttachments" }, new object[] { id, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { id, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMail", false, ref senderObject, ref sendEventArguments);
					    id = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMail((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMail(System.Int32 id, System.Boolean includeAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedEMail", new string[] { "id", "includeAttachments" }, new object[] { id, includeAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { id, includeAttachments };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedEMail", false, ref senderObject, ref sendEventArguments);
					    id = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    includeAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetUnsanitizedEMail((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedEMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedEMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedEMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void MarkEmailsAsRead(System.Int32[] ids, System.Boolean read)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "MarkEmailsAsRead", new string[] { "ids", "read" }, new object[] { ids, read }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32[]), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { ids, read };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeMarkEmailsAsRead", false, ref senderObject, ref sendEventArguments);
					    ids = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[0];
					    read = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.MarkEmailsAsRead((System.Int32[]) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterMarkEmailsAsRead", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterMarkEmailsAsReadAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.MarkEmailsAsRead failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void DeleteEmails(System.Int32[] ids, System.String moveToFolder)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "DeleteEmails", new string[] { "ids", "moveToFolder" }, new object[] { ids, moveToFolder }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32[]), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { ids, moveToFolder };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeDeleteEmails", false, ref senderObject, ref sendEventArguments);
					    ids = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[0];
					    moveToFolder = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.DeleteEmails((System.Int32[]) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterDeleteEmails", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterDeleteEmailsAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.DeleteEmails failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void MoveEmailsToTrash(System.Int32[] ids)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "MoveEmailsToTrash", new string[] { "ids" }, new object[] { ids }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32[]) };
					    sendEventArguments.Arguments = new object[] { ids };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeMoveEmailsToTrash", false, ref senderObject, ref sendEventArguments);
					    ids = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[0];
					    EMailEntityImplementation.MoveEmailsToTrash((System.Int32[]) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterMoveEmailsToTrash", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterMoveEmailsToTrashAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.MoveEmailsToTrash failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity Save(ZenreTix.CRM.Services.EMailEntity email)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "Save", new string[] { "email" }, new object[] { email }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { email };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeSave", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.Save(email);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSave", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.Save failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity SaveToMailServer(ZenreTix.CRM.Services.EMailEntity email)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SaveToMailServer", new string[] { "email" }, new object[] { email }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { email };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeSaveToMailServer", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.SaveToMailServer(email);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSaveToMailServer", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveToMailServerAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SaveToMailServer failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity[] Send(ZenreTix.CRM.Services.EMailEntity[] emails)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "Send", new string[] { "emails" }, new object[] { emails }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity[]) };
					    sendEventArguments.Arguments = new object[] { emails };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity[]);
				    SoEventManager.SendEvent("BeforeSend", false, ref senderObject, ref sendEventArguments);
					    emails = (ZenreTix.CRM.Services.EMailEntity[]) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity[] returnValue = EMailEntityImplementation.Send(emails);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSend", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSendAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.Send failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity CreateForwardEmail(ZenreTix.CRM.Services.EMailEntity email)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateForwardEmail", new string[] { "email" }, new object[] { email }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { email };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeCreateForwardEmail", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.CreateForwardEmail(email);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateForwardEmail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateForwardEmailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateForwardEmail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(System.String name, System.String emailAddress)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "FindContactOrPersonByEmailName", new string[] { "name", "emailAddress" }, new object[] { name, emailAddress }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { name, emailAddress };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ContactOrPersonFromEmail[]);
				    SoEventManager.SendEvent("BeforeFindContactOrPersonByEmailName", false, ref senderObject, ref sendEventArguments);
					    name = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    emailAddress = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.ContactOrPersonFromEmail[] returnValue = EMailEntityImplementation.FindContactOrPersonByEmailName((System.String) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterFindContactOrPersonByEmailName", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.ContactOrPersonFromEmail[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterFindContactOrPersonByEmailNameAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.FindContactOrPersonByEmailName failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(System.String name, System.String emailAddress, System.Int32 numberOfContacts, System.Int32 numberOfPersons)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "FindContactOrPersonByEmailNameWithLimit", new string[] { "name", "emailAddress", "numberOfContacts", "numberOfPersons" }, new object[] { name, emailAddress, numberOfContacts, numberOfPersons }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String), 
						    typeof(System.String), 
						    typeof(System.Int32), 
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { name, emailAddress, numberOfContacts, numberOfPersons };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.ContactOrPersonFromEmail[]);
				    SoEventManager.SendEvent("BeforeFindContactOrPersonByEmailNameWithLimit", false, ref senderObject, ref sendEventArguments);
					    name = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    emailAddress = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    numberOfContacts = (System.Int32) ((object[]) sendEventArguments.Arguments)[2];
					    numberOfPersons = (System.Int32) ((object[]) sendEventArguments.Arguments)[3];
					    ZenreTix.CRM.Services.ContactOrPersonFromEmail[] returnValue = EMailEntityImplementation.FindContactOrPersonByEmailNameWithLimit((System.String) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1], (System.Int32) ((object[]) sendEventArguments.Arguments)[2], (System.Int32) ((object[]) sendEventArguments.Arguments)[3]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterFindContactOrPersonByEmailNameWithLimit", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.ContactOrPersonFromEmail[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterFindContactOrPersonByEmailNameWithLimitAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.FindContactOrPersonByEmailNameWithLimit failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String RefreshFolderForAssociate(System.String[] folders)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "RefreshFolderForAssociate", new string[] { "folders" }, new object[] { folders }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String[]) };
					    sendEventArguments.Arguments = new object[] { folders };
					    sendEventArguments.ReturnType = typeof(System.String);
				    SoEventManager.SendEvent("BeforeRefreshFolderForAssociate", false, ref senderObject, ref sendEventArguments);
					    folders = (System.String[]) ((object[]) sendEventArguments.Arguments)[0];
					    System.String returnValue = EMailEntityImplementation.RefreshFolderForAssociate((System.String[]) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterRefreshFolderForAssociate", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterRefreshFolderForAssociateAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.RefreshFolderForAssociate failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEnvelope[] GetNewMail(System.Int32[] folders)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetNewMail", new string[] { "folders" }, new object[] { folders }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32[]) };
					    sendEventArguments.Arguments = new object[] { folders };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEnvelope[]);
				    SoEventManager.SendEvent("BeforeGetNewMail", false, ref senderObject, ref sendEventArguments);
					    folders = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEnvelope[] returnValue = EMailEntityImplementation.GetNewMail((System.Int32[]) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetNewMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEnvelope[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetNewMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetNewMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailFolder[] CacheFolderList()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CacheFolderList", new string[] { }, new object[] { }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {};
					    sendEventArguments.Arguments = new object[] {};
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailFolder[]);
				    SoEventManager.SendEvent("BeforeCacheFolderList", false, ref senderObject, ref sendEventArguments);
					    ZenreTix.CRM.Services.EMailFolder[] returnValue = EMailEntityImplementation.CacheFolderList();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCacheFolderList", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailFolder[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCacheFolderListAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CacheFolderList failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void MoveEmailsToFolder(System.Int32 folderId, System.Int32[] emailItemIds)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "MoveEmailsToFolder", new string[] { "folderId", "emailItemIds" }, new object[] { folderId, emailItemIds }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.Int32[]) };
					    sendEventArguments.Arguments = new object[] { folderId, emailItemIds };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeMoveEmailsToFolder", false, ref senderObject, ref sendEventArguments);
					    folderId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    emailItemIds = (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.MoveEmailsToFolder((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.Int32[]) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterMoveEmailsToFolder", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterMoveEmailsToFolderAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.MoveEmailsToFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetMailFromMessageId(System.String messageId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetMailFromMessageId", new string[] { "messageId" }, new object[] { messageId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { messageId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetMailFromMessageId", false, ref senderObject, ref sendEventArguments);
					    messageId = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetMailFromMessageId(messageId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetMailFromMessageId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetMailFromMessageIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetMailFromMessageId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetMailFromInReplyTo(System.String messageId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetMailFromInReplyTo", new string[] { "messageId" }, new object[] { messageId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { messageId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetMailFromInReplyTo", false, ref senderObject, ref sendEventArguments);
					    messageId = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetMailFromInReplyTo(messageId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetMailFromInReplyTo", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetMailFromInReplyToAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetMailFromInReplyTo failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String SendAndSaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity email, System.Boolean stripAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SendAndSaveEmailToTmpDocument", new string[] { "email", "stripAttachments" }, new object[] { email, stripAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { email, stripAttachments };
					    sendEventArguments.ReturnType = typeof(System.String);
				    SoEventManager.SendEvent("BeforeSendAndSaveEmailToTmpDocument", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    stripAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    System.String returnValue = EMailEntityImplementation.SendAndSaveEmailToTmpDocument((ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSendAndSaveEmailToTmpDocument", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSendAndSaveEmailToTmpDocumentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SendAndSaveEmailToTmpDocument failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String SaveEmailToTmpDocument(ZenreTix.CRM.Services.EMailEntity email, System.Int32 folderId, System.Boolean stripAttachments)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SaveEmailToTmpDocument", new string[] { "email", "folderId", "stripAttachments" }, new object[] { email, folderId, stripAttachments }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity), 
						    typeof(System.Int32), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { email, folderId, stripAttachments };
					    sendEventArguments.ReturnType = typeof(System.String);
				    SoEventManager.SendEvent("BeforeSaveEmailToTmpDocument", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    folderId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    stripAttachments = (System.Boolean) ((object[]) sendEventArguments.Arguments)[2];
					    System.String returnValue = EMailEntityImplementation.SaveEmailToTmpDocument((ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1], (System.Boolean) ((object[]) sendEventArguments.Arguments)[2]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSaveEmailToTmpDocument", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveEmailToTmpDocumentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SaveEmailToTmpDocument failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity SaveDraft(ZenreTix.CRM.Services.EMailEntity entity)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SaveDraft", new string[] { "entity" }, new object[] { entity }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { entity };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeSaveDraft", false, ref senderObject, ref sendEventArguments);
					    entity = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.SaveDraft(entity);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterSaveDraft", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveDraftAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SaveDraft failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void SetRepliedAt(System.String messageId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SetRepliedAt", new string[] { "messageId" }, new object[] { messageId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { messageId };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeSetRepliedAt", false, ref senderObject, ref sendEventArguments);
					    messageId = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    EMailEntityImplementation.SetRepliedAt((System.String) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterSetRepliedAt", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterSetRepliedAtAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SetRepliedAt failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(System.Int32 documentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailFromDocumentIdWithoutAttachmentStream", new string[] { "documentId" }, new object[] { documentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { documentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetEMailFromDocumentIdWithoutAttachmentStream", false, ref senderObject, ref sendEventArguments);
					    documentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetEMailFromDocumentIdWithoutAttachmentStream(documentId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailFromDocumentIdWithoutAttachmentStream", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailFromDocumentIdWithoutAttachmentStreamAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailFromDocumentIdWithoutAttachmentStream failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(System.Int32 documentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream", new string[] { "documentId" }, new object[] { documentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { documentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailEntity);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream", false, ref senderObject, ref sendEventArguments);
					    documentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailEntity returnValue = EMailEntityImplementation.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(documentId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailEntity) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetAttachmentFromId(System.Int32 mailItemId, System.String attachmentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetAttachmentFromId", new string[] { "mailItemId", "attachmentId" }, new object[] { mailItemId, attachmentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { mailItemId, attachmentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetAttachmentFromId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetAttachmentFromIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetAttachmentFromId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetPreviewAttachmentFromId(System.Int32 mailItemId, System.String attachmentId, System.String attachmentType, System.String attachmentFilename)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetPreviewAttachmentFromId", new string[] { "mailItemId", "attachmentId", "attachmentType", "attachmentFilename" }, new object[] { mailItemId, attachmentId, attachmentType, attachmentFilename }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String), 
						    typeof(System.String), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { mailItemId, attachmentId, attachmentType, attachmentFilename };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetPreviewAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    attachmentType = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    attachmentFilename = (System.String) ((object[]) sendEventArguments.Arguments)[3];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetPreviewAttachmentFromId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2], (System.String) ((object[]) sendEventArguments.Arguments)[3], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetPreviewAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetPreviewAttachmentFromIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetPreviewAttachmentFromId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetUnsanitizedPreviewAttachmentFromId(System.Int32 mailItemId, System.String attachmentId, System.String attachmentType, System.String attachmentFilename)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedPreviewAttachmentFromId", new string[] { "mailItemId", "attachmentId", "attachmentType", "attachmentFilename" }, new object[] { mailItemId, attachmentId, attachmentType, attachmentFilename }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String), 
						    typeof(System.String), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { mailItemId, attachmentId, attachmentType, attachmentFilename };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedPreviewAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    attachmentType = (System.String) ((object[]) sendEventArguments.Arguments)[2];
					    attachmentFilename = (System.String) ((object[]) sendEventArguments.Arguments)[3];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetUnsanitizedPreviewAttachmentFromId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1], (System.String) ((object[]) sendEventArguments.Arguments)[2], (System.String) ((object[]) sendEventArguments.Arguments)[3], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedPreviewAttachmentFromId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedPreviewAttachmentFromIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedPreviewAttachmentFromId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetPreviewAttachmentFromDocId(System.Int32 docId, System.String attachmentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetPreviewAttachmentFromDocId", new string[] { "docId", "attachmentId" }, new object[] { docId, attachmentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { docId, attachmentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetPreviewAttachmentFromDocId", false, ref senderObject, ref sendEventArguments);
					    docId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetPreviewAttachmentFromDocId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1], true);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetPreviewAttachmentFromDocId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetPreviewAttachmentFromDocIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetPreviewAttachmentFromDocId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(System.Int32 docId, System.String attachmentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetUnsanitizedPreviewAttachmentFromDocId", new string[] { "docId", "attachmentId" }, new object[] { docId, attachmentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.String) };
					    sendEventArguments.Arguments = new object[] { docId, attachmentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAttachment);
				    SoEventManager.SendEvent("BeforeGetUnsanitizedPreviewAttachmentFromDocId", false, ref senderObject, ref sendEventArguments);
					    docId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    attachmentId = (System.String) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.EMailAttachment returnValue = EMailEntityImplementation.GetUnsanitizedPreviewAttachmentFromDocId((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.String) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetUnsanitizedPreviewAttachmentFromDocId", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAttachment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUnsanitizedPreviewAttachmentFromDocIdAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetUnsanitizedPreviewAttachmentFromDocId failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean TestAuthenticate()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "TestAuthenticate", new string[] { }, new object[] { }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {};
					    sendEventArguments.Arguments = new object[] {};
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeTestAuthenticate", false, ref senderObject, ref sendEventArguments);
					    System.Boolean returnValue = EMailEntityImplementation.TestAuthenticate();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterTestAuthenticate", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterTestAuthenticateAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.TestAuthenticate failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void ToggleSubscription(System.Int32 folderId, System.Boolean subscriptionStatus)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "ToggleSubscription", new string[] { "folderId", "subscriptionStatus" }, new object[] { folderId, subscriptionStatus }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.Boolean) };
					    sendEventArguments.Arguments = new object[] { folderId, subscriptionStatus };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeToggleSubscription", false, ref senderObject, ref sendEventArguments);
					    folderId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    subscriptionStatus = (System.Boolean) ((object[]) sendEventArguments.Arguments)[1];
					    EMailEntityImplementation.ToggleSubscription((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.Boolean) ((object[]) sendEventArguments.Arguments)[1]);

				    SoEventManager.SendEvent("AfterToggleSubscription", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterToggleSubscriptionAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.ToggleSubscription failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Boolean HasNewMail(System.Int32 mailItemId, System.Int32 folderId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "HasNewMail", new string[] { "mailItemId", "folderId" }, new object[] { mailItemId, folderId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32), 
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { mailItemId, folderId };
					    sendEventArguments.ReturnType = typeof(System.Boolean);
				    SoEventManager.SendEvent("BeforeHasNewMail", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    folderId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    System.Boolean returnValue = EMailEntityImplementation.HasNewMail((System.Int32) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterHasNewMail", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Boolean) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterHasNewMailAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.HasNewMail failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.Int32 LatestItemIdByFolder(System.Int32 folderId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "LatestItemIdByFolder", new string[] { "folderId" }, new object[] { folderId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { folderId };
					    sendEventArguments.ReturnType = typeof(System.Int32);
				    SoEventManager.SendEvent("BeforeLatestItemIdByFolder", false, ref senderObject, ref sendEventArguments);
					    folderId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    System.Int32 returnValue = EMailEntityImplementation.LatestItemIdByFolder((System.Int32) ((object[]) sendEventArguments.Arguments)[0]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterLatestItemIdByFolder", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.Int32) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterLatestItemIdByFolderAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.LatestItemIdByFolder failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.String CreateInlineHtmlHeader(ZenreTix.CRM.Services.EMailEntity email)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "CreateInlineHtmlHeader", new string[] { "email" }, new object[] { email }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.EMailEntity) };
					    sendEventArguments.Arguments = new object[] { email };
					    sendEventArguments.ReturnType = typeof(System.String);
				    SoEventManager.SendEvent("BeforeCreateInlineHtmlHeader", false, ref senderObject, ref sendEventArguments);
					    email = (ZenreTix.CRM.Services.EMailEntity) ((object[]) sendEventArguments.Arguments)[0];
					    System.String returnValue = EMailEntityImplementation.CreateInlineHtmlHeader(email);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterCreateInlineHtmlHeader", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.String) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateInlineHtmlHeaderAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.CreateInlineHtmlHeader failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailAppointment GetEmailAppointment(System.Int32 mailItemId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEmailAppointment", new string[] { "mailItemId" }, new object[] { mailItemId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { mailItemId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.EMailAppointment);
				    SoEventManager.SendEvent("BeforeGetEmailAppointment", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailAppointment returnValue = EMailEntityImplementation.GetEmailAppointment(mailItemId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEmailAppointment", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailAppointment) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEmailAppointmentAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEmailAppointment failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.RecurrenceInfo GetEmailAppointmentRecurrence(System.Int32 mailItemId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEmailAppointmentRecurrence", new string[] { "mailItemId" }, new object[] { mailItemId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { mailItemId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.RecurrenceInfo);
				    SoEventManager.SendEvent("BeforeGetEmailAppointmentRecurrence", false, ref senderObject, ref sendEventArguments);
					    mailItemId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.RecurrenceInfo returnValue = EMailEntityImplementation.GetEmailAppointmentRecurrence(mailItemId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEmailAppointmentRecurrence", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.RecurrenceInfo) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEmailAppointmentRecurrenceAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEmailAppointmentRecurrence failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.Person GetParticipantInfoFromEmailAddress(System.String emailAddress, System.Int32 appointmentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetParticipantInfoFromEmailAddress", new string[] { "emailAddress", "appointmentId" }, new object[] { emailAddress, appointmentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.String), 
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { emailAddress, appointmentId };
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.Person);
				    SoEventManager.SendEvent("BeforeGetParticipantInfoFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    emailAddress = (System.String) ((object[]) sendEventArguments.Arguments)[0];
					    appointmentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[1];
					    ZenreTix.CRM.Services.Person returnValue = EMailEntityImplementation.GetParticipantInfoFromEmailAddress((System.String) ((object[]) sendEventArguments.Arguments)[0], (System.Int32) ((object[]) sendEventArguments.Arguments)[1]);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetParticipantInfoFromEmailAddress", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.Person) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetParticipantInfoFromEmailAddressAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetParticipantInfoFromEmailAddress failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public System.IO.Stream GetEmailDocumentAsMimeStream(System.Int32 documentId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEmailDocumentAsMimeStream", new string[] { "documentId" }, new object[] { documentId }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { documentId };
					    sendEventArguments.ReturnType = typeof(System.IO.Stream);
				    SoEventManager.SendEvent("BeforeGetEmailDocumentAsMimeStream", false, ref senderObject, ref sendEventArguments);
					    documentId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    System.IO.Stream returnValue = EMailEntityImplementation.GetEmailDocumentAsMimeStream(documentId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEmailDocumentAsMimeStream", false, ref senderObject, ref sendEventArguments);
					    returnValue = (System.IO.Stream) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEmailDocumentAsMimeStreamAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEmailDocumentAsMimeStream failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.EMailSOInfo GetEMailSOInfo(System.Int32 eMailSOInfoId)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetEMailSOInfo", "eMailSOInfoId", eMailSOInfoId))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(System.Int32) };
					    sendEventArguments.Arguments = new object[] { eMailSOInfoId };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeGetEMailSOInfo", false, ref senderObject, ref sendEventArguments);
					    eMailSOInfoId = (System.Int32) ((object[]) sendEventArguments.Arguments)[0];
					    ZenreTix.CRM.Services.EMailSOInfo returnValue = EMailSOInfoImplementation.GetFromId(eMailSOInfoId);

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetEMailSOInfo", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.EMailSOInfo) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetEMailSOInfoAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetEMailSOInfo failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public ZenreTix.CRM.Services.SyncUserAccount[] GetReadySyncEmailAccounts()
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "GetReadySyncEmailAccounts", new string[] { }, new object[] { }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {};
					    sendEventArguments.Arguments = new object[] {};
					    sendEventArguments.ReturnType = typeof(ZenreTix.CRM.Services.SyncUserAccount[]);
				    SoEventManager.SendEvent("BeforeGetReadySyncEmailAccounts", false, ref senderObject, ref sendEventArguments);
					    ZenreTix.CRM.Services.SyncUserAccount[] returnValue = SyncUserAccountImplementation.GetReadySyncEmailAccounts();

				    sendEventArguments.ReturnValue = returnValue;
				    SoEventManager.SendEvent("AfterGetReadySyncEmailAccounts", false, ref senderObject, ref sendEventArguments);
					    returnValue = (ZenreTix.CRM.Services.SyncUserAccount[]) sendEventArguments.ReturnValue;
					
	                serviceLoggingContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetReadySyncEmailAccountsAsync", true, ref senderObject, ref sendEventArguments);

				    return returnValue;
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.GetReadySyncEmailAccounts failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void SyncEmailAccount(ZenreTix.CRM.Services.SyncUserAccount syncUserAccount)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SyncEmailAccount", new string[] { "syncUserAccount" }, new object[] { syncUserAccount }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.SyncUserAccount) };
					    sendEventArguments.Arguments = new object[] { syncUserAccount };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeSyncEmailAccount", false, ref senderObject, ref sendEventArguments);
					    syncUserAccount = (ZenreTix.CRM.Services.SyncUserAccount) ((object[]) sendEventArguments.Arguments)[0];
					    SyncUserAccountImplementation.SyncEmailAccount((ZenreTix.CRM.Services.SyncUserAccount) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterSyncEmailAccount", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterSyncEmailAccountAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SyncEmailAccount failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}

		public void SyncEmailAccounts(ZenreTix.CRM.Services.SyncUserAccount[] syncUserAccounts)
		{
            using (ServiceLogContext serviceLoggingContext = ServiceLogger.DeferredLogCall("EMail", "SyncEmailAccounts", new string[] { "syncUserAccounts" }, new object[] { syncUserAccounts }))
            {
			    try
			    {
				    object senderObject = null;
				    SendEventArguments sendEventArguments = new SendEventArguments();
					    sendEventArguments.ArgumentTypes = new Type[] {
						    typeof(ZenreTix.CRM.Services.SyncUserAccount[]) };
					    sendEventArguments.Arguments = new object[] { syncUserAccounts };
					    sendEventArguments.ReturnType = typeof(void);
				    SoEventManager.SendEvent("BeforeSyncEmailAccounts", false, ref senderObject, ref sendEventArguments);
					    syncUserAccounts = (ZenreTix.CRM.Services.SyncUserAccount[]) ((object[]) sendEventArguments.Arguments)[0];
					    SyncUserAccountImplementation.SyncEmailAccounts((ZenreTix.CRM.Services.SyncUserAccount[]) ((object[]) sendEventArguments.Arguments)[0]);

				    SoEventManager.SendEvent("AfterSyncEmailAccounts", false, ref senderObject, ref sendEventArguments);
					
	                SoEventManager.SendEvent("AfterSyncEmailAccountsAsync", true, ref senderObject, ref sendEventArguments);
			    }
			    catch (Exception e)
			    {
				    throw new SoException("Service call EMail.SyncEmailAccounts failed with exception" + Environment.NewLine + serviceLoggingContext.GetCrashInformation(), e);
			    }
            }
		}
	}
}
