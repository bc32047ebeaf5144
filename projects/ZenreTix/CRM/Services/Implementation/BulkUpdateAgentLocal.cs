using System;
using System.ServiceModel;
using System.CodeDom.Compiler;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Exceptions;
using ZenreTix.Instrumentation;
using ZenreTix.Web.Helpers;
using ZenreTix.Web;
using ZenreTix.CRM.Services.Implementation.BL;

using ZenreTix.Events;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Services.Implementation
{
	[GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal(typeof(IBulkUpdateAgent))]
	public class BulkUpdateAgentLocal : IBulkUpdateAgent
	{
		public BulkUpdateAgentLocal()
		{
		}

		public ZenreTix.CRM.Services.FieldValueInfo[] GetAvailableFields(string tablename)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"GetAvailableFields", new string[] { "tablename" }, new object[] { tablename }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(string) };
					eventData.Arguments = new object[] { tablename };
					eventData.ReturnType = typeof(ZenreTix.CRM.Services.FieldValueInfo[]);
					SoEventManager.SendEvent("BeforeGetAvailableFields", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.GetAvailableFields(
						(string)((object[])eventData.Arguments)[0]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetAvailableFields", false, ref originalSender, ref eventData);
					result = (ZenreTix.CRM.Services.FieldValueInfo[])eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterGetAvailableFieldsAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.GetAvailableFields failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
		public ZenreTix.CRM.Services.FieldValueInfo[] GetStoredFields(string tablename, string context)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"GetStoredFields", new string[] { "tablename", "context" }, new object[] { tablename, context }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(string), typeof(string) };
					eventData.Arguments = new object[] { tablename, context };
					eventData.ReturnType = typeof(ZenreTix.CRM.Services.FieldValueInfo[]);
					SoEventManager.SendEvent("BeforeGetStoredFields", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.GetStoredFields(
						(string)((object[])eventData.Arguments)[0],
						(string)((object[])eventData.Arguments)[1]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetStoredFields", false, ref originalSender, ref eventData);
					result = (ZenreTix.CRM.Services.FieldValueInfo[])eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterGetStoredFieldsAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.GetStoredFields failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
		public int ExecuteBySelectionId(ZenreTix.CRM.Services.FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"ExecuteBySelectionId", new string[] { "fieldValueInfos", "tableName", "context", "selectionId", "isShadow" }, new object[] { fieldValueInfos, tableName, context, selectionId, isShadow }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(ZenreTix.CRM.Services.FieldValueInfo[]), typeof(string), typeof(string), typeof(int), typeof(bool) };
					eventData.Arguments = new object[] { fieldValueInfos, tableName, context, selectionId, isShadow };
					eventData.ReturnType = typeof(int);
					SoEventManager.SendEvent("BeforeExecuteBySelectionId", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.ExecuteBySelectionId(
						(ZenreTix.CRM.Services.FieldValueInfo[])((object[])eventData.Arguments)[0],
						(string)((object[])eventData.Arguments)[1],
						(string)((object[])eventData.Arguments)[2],
						(int)((object[])eventData.Arguments)[3],
						(bool)((object[])eventData.Arguments)[4]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterExecuteBySelectionId", false, ref originalSender, ref eventData);
					result = (int)eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterExecuteBySelectionIdAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.ExecuteBySelectionId failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}

		public int ExecuteByEntityIds(ZenreTix.CRM.Services.FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"ExecuteByEntityIds", new string[] { "fieldValueInfos", "tableName", "context", "ids" }, new object[] { fieldValueInfos, tableName, context, ids }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(ZenreTix.CRM.Services.FieldValueInfo[]), typeof(string), typeof(string), typeof(string) };
					eventData.Arguments = new object[] { fieldValueInfos, tableName, context, ids };
					eventData.ReturnType = typeof(int);
					SoEventManager.SendEvent("BeforeExecuteByEntityIds", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.ExecuteByEntityIds(
						(ZenreTix.CRM.Services.FieldValueInfo[])((object[])eventData.Arguments)[0],
						(string)((object[])eventData.Arguments)[1],
						(string)((object[])eventData.Arguments)[2],
						(string)((object[])eventData.Arguments)[3]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterExecuteByEntityIds", false, ref originalSender, ref eventData);
					result = (int)eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterExecuteByEntityIdsAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.ExecuteByEntityIds failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}

		public string[] GetJobResultsFromStorageAsJson()
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"GetJobResultsFromStorageAsJson", new string[] { }, new object[] { }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new Type[] { };
					eventData.Arguments = new object[] { };
					eventData.ReturnType = typeof(string[]);
					SoEventManager.SendEvent("BeforeGetJobResultsFromStorageAsJson", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.GetJobResultsFromStorageAsJson(
						);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetJobResultsFromStorageAsJson", false, ref originalSender, ref eventData);
					result = (string[])eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterGetJobResultsFromStorageAsJsonAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.GetJobResultsFromStorageAsJson failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
		public bool RemoveStoredFields(string tableName, string context)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"RemoveStoredFields", new string[] { "tableName", "context" }, new object[] { tableName, context }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(string), typeof(string) };
					eventData.Arguments = new object[] { tableName, context };
					eventData.ReturnType = typeof(bool);
					SoEventManager.SendEvent("BeforeRemoveStoredFields", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.RemoveStoredFields(
						(string)((object[])eventData.Arguments)[0],
						(string)((object[])eventData.Arguments)[1]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterRemoveStoredFields", false, ref originalSender, ref eventData);
					result = (bool)eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterRemoveStoredFieldsAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.RemoveStoredFields failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
		public ZenreTix.CRM.Services.FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"RemoveStoredFieldsAndGetDefaultFields", new string[] { "tableName", "context" }, new object[] { tableName, context }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(string), typeof(string) };
					eventData.Arguments = new object[] { tableName, context };
					eventData.ReturnType = typeof(ZenreTix.CRM.Services.FieldValueInfo[]);
					SoEventManager.SendEvent("BeforeRemoveStoredFieldsAndGetDefaultFields", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.RemoveStoredFieldsAndGetDefaultFields(
						(string)((object[])eventData.Arguments)[0],
						(string)((object[])eventData.Arguments)[1]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterRemoveStoredFieldsAndGetDefaultFields", false, ref originalSender, ref eventData);
					result = (ZenreTix.CRM.Services.FieldValueInfo[])eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterRemoveStoredFieldsAndGetDefaultFieldsAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.RemoveStoredFieldsAndGetDefaultFields failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
		public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
		{
			using (ServiceLogContext serviceLog = ServiceLogger.DeferredLogCall("BulkUpdate",
				"GetJobResultAsJsonFromBinaryObjectId", new string[] { "tableName", "binaryObjectId" }, new object[] { tableName, binaryObjectId }))
			{

				try
				{
					object originalSender = null;
					var eventData = new SendEventArguments();
					eventData.ArgumentTypes = new[] { typeof(string), typeof(int) };
					eventData.Arguments = new object[] { tableName, binaryObjectId };
					eventData.ReturnType = typeof(string);
					SoEventManager.SendEvent("BeforeGetJobResultAsJsonFromBinaryObjectId", false, ref originalSender, ref eventData);

					var result = BL.FieldValueInfoImplementation.GetJobResultAsJsonFromBinaryObjectId(
						(string)((object[])eventData.Arguments)[0],
						(int)((object[])eventData.Arguments)[1]);

					eventData.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetJobResultAsJsonFromBinaryObjectId", false, ref originalSender, ref eventData);
					result = (string)eventData.ReturnValue;

					serviceLog.SetReturnValue(result);

					SoEventManager.SendEvent("AfterGetJobResultAsJsonFromBinaryObjectIdAsync", true, ref originalSender, ref eventData);
					return result;
				}
				catch (Exception e)
				{
					throw new SoException("Service call BulkUpdate.GetJobResultAsJsonFromBinaryObjectId failed with exception"
												+ Environment.NewLine + serviceLog.GetCrashInformation(), e);
				}
			}
		}
	}
}
