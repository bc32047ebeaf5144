using System;
using System.ServiceModel;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;
using ZenreTix.Events;
namespace ZenreTix.CRM.Services.Implementation
{
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(ISentryAgent))]
	public class SentryAgentLocal : ISentryAgent, IAgent
	{
		public SentryAgentLocal()
		{
		}


		public ZenreTix.CRM.Security.TableRight GetNewTableRight(string tableName)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "GetNewTableRight", new [] {"tableName"},new object[] {tableName}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new [] { typeof(string) };
					arguments.Arguments = new object[] { tableName };
					arguments.ReturnType = typeof(ZenreTix.CRM.Security.TableRight);
					SoEventManager.SendEvent("BeforeGetNewTableRight", false, ref originalSender, ref arguments);
					var result = SentryImplementation.GetNewTableRight((System.String)((object[])arguments.Arguments)[0]);
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetNewTableRight", false, ref originalSender, ref arguments);
					result = (ZenreTix.CRM.Security.TableRight)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetNewTableRightAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.GetNewTableRight failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public ZenreTix.CRM.Security.TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "GetTableRightByOwnership", new [] {"tableName", "contactGroupId", "contactAssociateId"},new object[] {tableName, contactGroupId, contactAssociateId}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new [] { typeof(string), typeof(int), typeof(int) };
					arguments.Arguments = new object[] { tableName, contactGroupId, contactAssociateId };
					arguments.ReturnType = typeof(ZenreTix.CRM.Security.TableRight);
					SoEventManager.SendEvent("BeforeGetTableRightByOwnership", false, ref originalSender, ref arguments);
					var result = SentryImplementation.GetTableRightByOwnership((System.String)((object[])arguments.Arguments)[0], (System.Int32)((object[])arguments.Arguments)[1], (System.Int32)((object[])arguments.Arguments)[2]);
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTableRightByOwnership", false, ref originalSender, ref arguments);
					result = (ZenreTix.CRM.Security.TableRight)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetTableRightByOwnershipAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.GetTableRightByOwnership failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public string[] GetFunctionRights()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "GetFunctionRights", new string[]{},new object[]{}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new Type[] {};
					arguments.Arguments = new object[] {};
					arguments.ReturnType = typeof(string[]);
					SoEventManager.SendEvent("BeforeGetFunctionRights", false, ref originalSender, ref arguments);
					var result = SentryImplementation.GetFunctionRights();
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetFunctionRights", false, ref originalSender, ref arguments);
					result = (string[])arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetFunctionRightsAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.GetFunctionRights failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public bool HasFunctionRight(string functionRight)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "HasFunctionRight", new [] {"functionRight"},new object[] {functionRight}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new [] { typeof(string) };
					arguments.Arguments = new object[] { functionRight };
					arguments.ReturnType = typeof(System.Boolean);
					SoEventManager.SendEvent("BeforeHasFunctionRight", false, ref originalSender, ref arguments);
					var result = SentryImplementation.HasFunctionRight((System.String)((object[])arguments.Arguments)[0]);
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterHasFunctionRight", false, ref originalSender, ref arguments);
					result = (System.Boolean)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterHasFunctionRightAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.HasFunctionRight failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "CanCreateAppointmentInAssociateDiaries", new [] {"associateIds"},new object[] {associateIds}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new [] { typeof(int[]) };
					arguments.Arguments = new object[] { associateIds };
					arguments.ReturnType = typeof(System.Boolean);
					SoEventManager.SendEvent("BeforeCanCreateAppointmentInAssociateDiaries", false, ref originalSender, ref arguments);
					var result = SentryImplementation.CanCreateAppointmentInAssociateDiaries((System.Int32[])((object[])arguments.Arguments)[0]);
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterCanCreateAppointmentInAssociateDiaries", false, ref originalSender, ref arguments);
					result = (System.Boolean)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCanCreateAppointmentInAssociateDiariesAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.CanCreateAppointmentInAssociateDiaries failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public bool CanCreateAppointmentInAllDiaries()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "CanCreateAppointmentInAllDiaries", new string[]{},new object[]{}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new Type[] {};
					arguments.Arguments = new object[] {};
					arguments.ReturnType = typeof(System.Boolean);
					SoEventManager.SendEvent("BeforeCanCreateAppointmentInAllDiaries", false, ref originalSender, ref arguments);
					var result = SentryImplementation.CanCreateAppointmentInAllDiaries();
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterCanCreateAppointmentInAllDiaries", false, ref originalSender, ref arguments);
					result = (System.Boolean)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCanCreateAppointmentInAllDiariesAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.CanCreateAppointmentInAllDiaries failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}

		public ZenreTix.CRM.Security.TableRight GetTableRightByContactOwnership(string tableName, int contactId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall( "Sentry", "GetTableRightByContactOwnership", new [] {"tableName", "contactId"},new object[] {tableName, contactId}))
			{
				try {
					object originalSender = null;
					var arguments = new SendEventArguments();
					arguments.ArgumentTypes = new [] { typeof(string), typeof(int) };
					arguments.Arguments = new object[] { tableName, contactId };
					arguments.ReturnType = typeof(ZenreTix.CRM.Security.TableRight);
					SoEventManager.SendEvent("BeforeGetTableRightByContactOwnership", false, ref originalSender, ref arguments);
					var result = SentryImplementation.GetTableRightByContactOwnership((System.String)((object[])arguments.Arguments)[0], (System.Int32)((object[])arguments.Arguments)[1]);
					arguments.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetTableRightByContactOwnership", false, ref originalSender, ref arguments);
					result = (ZenreTix.CRM.Security.TableRight)arguments.ReturnValue;
					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetTableRightByContactOwnershipAsync", true, ref originalSender, ref arguments);
					return result;
				}
				catch (Exception e) { throw new SoException("Service call Sentry.GetTableRightByContactOwnership failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), e); }
			}
		}


	}
}
