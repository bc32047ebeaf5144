using System;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services.Implementation;


namespace ZenreTix.CRM.Services.Implementation
{
	[AgentLocal(typeof(IMarketingAgent))]
	[GeneratedCode("NetServer Generator Tool", "1.0")]
	public class MarketingAgentLocal : IMarketingAgent, IAgent
	{
		public MarketingAgentLocal()
		{
		}    /// <summary>
		/// Create a default FormEntity.
		/// </summary>
		public FormEntity CreateDefaultFormEntity()
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "CreateDefault"))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ReturnType = (typeof(FormEntity));
					SoEventManager.SendEvent("BeforeCreateDefaultFormEntity", false /* async */, ref extraData, ref eventParams);
					FormEntity result = FormEntityImplementation.CreateDefault();

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultFormEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultFormEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.CreateDefaultFormEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Saves formEntity to database either as a new formEntity or if updating an existing formEntity, whatever has been changed in this formEntity.
		/// </summary>
		/// <param name="formEntity"></param>
		public FormEntity SaveFormEntity(FormEntity formEntity)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "SaveFormEntity", "FormEntity", formEntity))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(FormEntity) };
					eventParams.Arguments = new object[] { formEntity };
					eventParams.ReturnType = (typeof(FormEntity));
					SoEventManager.SendEvent("BeforeSaveFormEntity", false /* async */, ref extraData, ref eventParams);
					FormEntity result = FormEntityImplementation.Save(((FormEntity)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveFormEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveFormEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.SaveFormEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Deletes formEntity from database.
		/// </summary>
		/// <param name="formEntityId">The formEntityId to delete.</param>
		public void DeleteFormEntity(int formEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "Delete", "formEntityId", formEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { formEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeDeleteFormEntity", false /* async */, ref extraData, ref eventParams);
					FormEntityImplementation.Delete(((int)(((object[])(eventParams.Arguments))[0])));

					SoEventManager.SendEvent("AfterDeleteFormEntity", false /* async */, ref extraData, ref eventParams);

					SoEventManager.SendEvent("AfterDeleteFormEntityAsync", true /* async */, ref extraData, ref eventParams);
					return;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.DeleteFormEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Create a default FormSubmissionEntity.
		/// </summary>
		public FormSubmissionEntity CreateDefaultFormSubmissionEntity()
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "CreateDefault"))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ReturnType = (typeof(FormSubmissionEntity));
					SoEventManager.SendEvent("BeforeCreateDefaultFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					FormSubmissionEntity result = FormSubmissionEntityImplementation.CreateDefault();

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormSubmissionEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultFormSubmissionEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.CreateDefaultFormSubmissionEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Saves formSubmissionEntity to database either as a new formSubmissionEntity or if updating an existing formSubmissionEntity, whatever has been changed in this formSubmissionEntity.
		/// </summary>
		/// <param name="formSubmissionEntity"></param>
		public FormSubmissionEntity SaveFormSubmissionEntity(FormSubmissionEntity formSubmissionEntity)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "SaveFormSubmissionEntity", "FormSubmissionEntity", formSubmissionEntity))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(FormSubmissionEntity) };
					eventParams.Arguments = new object[] { formSubmissionEntity };
					eventParams.ReturnType = (typeof(FormSubmissionEntity));
					SoEventManager.SendEvent("BeforeSaveFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					FormSubmissionEntity result = FormSubmissionEntityImplementation.Save(((FormSubmissionEntity)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormSubmissionEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveFormSubmissionEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.SaveFormSubmissionEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Deletes formSubmissionEntity from database.
		/// </summary>
		/// <param name="formSubmissionEntityId">The formSubmissionEntityId to delete.</param>
		public void DeleteFormSubmissionEntity(int formSubmissionEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "Delete", "formSubmissionEntityId", formSubmissionEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { formSubmissionEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeDeleteFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					FormSubmissionEntityImplementation.Delete(((int)(((object[])(eventParams.Arguments))[0])));

					SoEventManager.SendEvent("AfterDeleteFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);

					SoEventManager.SendEvent("AfterDeleteFormSubmissionEntityAsync", true /* async */, ref extraData, ref eventParams);
					return;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.DeleteFormSubmissionEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Create a default ShipmentMessageBlockEntity.
		/// </summary>
		public ShipmentMessageBlockEntity CreateDefaultShipmentMessageBlockEntity()
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "CreateDefault"))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ReturnType = (typeof(ShipmentMessageBlockEntity));
					SoEventManager.SendEvent("BeforeCreateDefaultShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageBlockEntity result = ShipmentMessageBlockEntityImplementation.CreateDefault();

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageBlockEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultShipmentMessageBlockEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.CreateDefaultShipmentMessageBlockEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Saves shipmentMessageBlockEntity to database either as a new shipmentMessageBlockEntity or if updating an existing shipmentMessageBlockEntity, whatever has been changed in this shipmentMessageBlockEntity.
		/// </summary>
		/// <param name="shipmentMessageBlockEntity"></param>
		public ShipmentMessageBlockEntity SaveShipmentMessageBlockEntity(ShipmentMessageBlockEntity shipmentMessageBlockEntity)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "SaveShipmentMessageBlockEntity", "ShipmentMessageBlockEntity", shipmentMessageBlockEntity))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(ShipmentMessageBlockEntity) };
					eventParams.Arguments = new object[] { shipmentMessageBlockEntity };
					eventParams.ReturnType = (typeof(ShipmentMessageBlockEntity));
					SoEventManager.SendEvent("BeforeSaveShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageBlockEntity result = ShipmentMessageBlockEntityImplementation.Save(((ShipmentMessageBlockEntity)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageBlockEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveShipmentMessageBlockEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.SaveShipmentMessageBlockEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Deletes shipmentMessageBlockEntity from database.
		/// </summary>
		/// <param name="shipmentMessageBlockEntityId">The shipmentMessageBlockEntityId to delete.</param>
		public void DeleteShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "Delete", "shipmentMessageBlockEntityId", shipmentMessageBlockEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentMessageBlockEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeDeleteShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageBlockEntityImplementation.Delete(((int)(((object[])(eventParams.Arguments))[0])));

					SoEventManager.SendEvent("AfterDeleteShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);

					SoEventManager.SendEvent("AfterDeleteShipmentMessageBlockEntityAsync", true /* async */, ref extraData, ref eventParams);
					return;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.DeleteShipmentMessageBlockEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Create a default ShipmentMessageEntity.
		/// </summary>
		public ShipmentMessageEntity CreateDefaultShipmentMessageEntity()
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "CreateDefault"))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ReturnType = (typeof(ShipmentMessageEntity));
					SoEventManager.SendEvent("BeforeCreateDefaultShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageEntity result = ShipmentMessageEntityImplementation.CreateDefault();

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultShipmentMessageEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.CreateDefaultShipmentMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Saves shipmentMessageEntity to database either as a new shipmentMessageEntity or if updating an existing shipmentMessageEntity, whatever has been changed in this shipmentMessageEntity.
		/// </summary>
		/// <param name="shipmentMessageEntity"></param>
		public ShipmentMessageEntity SaveShipmentMessageEntity(ShipmentMessageEntity shipmentMessageEntity)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "SaveShipmentMessageEntity", "ShipmentMessageEntity", shipmentMessageEntity))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(ShipmentMessageEntity) };
					eventParams.Arguments = new object[] { shipmentMessageEntity };
					eventParams.ReturnType = (typeof(ShipmentMessageEntity));
					SoEventManager.SendEvent("BeforeSaveShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageEntity result = ShipmentMessageEntityImplementation.Save(((ShipmentMessageEntity)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveShipmentMessageEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.SaveShipmentMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Deletes shipmentMessageEntity from database.
		/// </summary>
		/// <param name="shipmentMessageEntityId">The shipmentMessageEntityId to delete.</param>
		public void DeleteShipmentMessageEntity(int shipmentMessageEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "Delete", "shipmentMessageEntityId", shipmentMessageEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentMessageEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeDeleteShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageEntityImplementation.Delete(((int)(((object[])(eventParams.Arguments))[0])));

					SoEventManager.SendEvent("AfterDeleteShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);

					SoEventManager.SendEvent("AfterDeleteShipmentMessageEntityAsync", true /* async */, ref extraData, ref eventParams);
					return;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.DeleteShipmentMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Gets an FormEntity from an Id.
		/// </summary>
		/// <param name="formEntityId">Id of the formEntity to return.</param>
		public FormEntity GetFormEntity(int formEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "GetFormEntity", "formEntityId", formEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { formEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeGetFormEntity", false /* async */, ref extraData, ref eventParams);
					FormEntity result = FormEntityImplementation.GetFromId(((int)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetFormEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetFormEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetFormEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		public Boolean VerifyGoogleRecaptcha(string token, string optionalSecretKey)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Marketing", "VerifyGoogleRecaptcha", new string[] { "token", "optionalSecretKey" }, new object[] { token, optionalSecretKey == null ? null : "***" }))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new System.Type[] { typeof(string), typeof(string) };
					eventParams.Arguments = new object[] { token, optionalSecretKey };
					eventParams.ReturnType = typeof(Boolean);
					SoEventManager.SendEvent("BeforeVerifyGoogleRecaptcha", false /* async */, ref extraData, ref eventParams);
					Boolean returnValue = FormEntityImplementation.VerifyGoogleRecaptcha((string)((object[])eventParams.Arguments)[0], (string)((object[])eventParams.Arguments)[1]);

					eventParams.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterVerifyGoogleRecaptcha", false /* async */, ref extraData, ref eventParams);
					returnValue = (Boolean)eventParams.ReturnValue;

					logContext.SetReturnValue(returnValue);
					SoEventManager.SendEvent("AfterVerifyGoogleRecaptchaAsync", true /* async */, ref extraData, ref eventParams);
					return returnValue;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.VerifyGoogleRecaptcha failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Gets an FormSubmissionEntity from an Id.
		/// </summary>
		/// <param name="formSubmissionEntityId">Id of the formSubmissionEntity to return.</param>
		public FormSubmissionEntity GetFormSubmissionEntity(int formSubmissionEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "GetFormSubmissionEntity", "formSubmissionEntityId", formSubmissionEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { formSubmissionEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeGetFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					FormSubmissionEntity result = FormSubmissionEntityImplementation.GetFromId(((int)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetFormSubmissionEntity", false /* async */, ref extraData, ref eventParams);
					result = (FormSubmissionEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetFormSubmissionEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetFormSubmissionEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		public Int32 CalculateMailingStatistics(int shipmentId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Marketing", "CalculateMailingStatistics", new string[] { "shipmentId" }, new object[] { shipmentId }))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new System.Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentId };
					eventParams.ReturnType = typeof(Int32);
					SoEventManager.SendEvent("BeforeCalculateMailingStatistics", false /* async */, ref extraData, ref eventParams);
					Int32 returnValue = MailingStatisticsImplementation.CalculateMailingStatistics((int)((object[])eventParams.Arguments)[0], (int)100);

					eventParams.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterCalculateMailingStatistics", false /* async */, ref extraData, ref eventParams);
					returnValue = (Int32)eventParams.ReturnValue;

					logContext.SetReturnValue(returnValue);
					SoEventManager.SendEvent("AfterCalculateMailingStatisticsAsync", true /* async */, ref extraData, ref eventParams);
					return returnValue;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.CalculateMailingStatistics failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		public PreviewMailing GetPreviewMailing(int shipmentAddrId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Marketing", "GetPreviewMailing", new string[] { "shipmentAddrId" }, new object[] { shipmentAddrId }))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new System.Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentAddrId };
					eventParams.ReturnType = typeof(PreviewMailing);
					SoEventManager.SendEvent("BeforeGetPreviewMailing", false /* async */, ref extraData, ref eventParams);
					PreviewMailing returnValue = PreviewMailingImplementation.GetPreviewMailing((int)((object[])eventParams.Arguments)[0]);

					eventParams.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetPreviewMailing", false /* async */, ref extraData, ref eventParams);
					returnValue = (PreviewMailing)eventParams.ReturnValue;

					logContext.SetReturnValue(returnValue);
					SoEventManager.SendEvent("AfterGetPreviewMailingAsync", true /* async */, ref extraData, ref eventParams);
					return returnValue;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetPreviewMailing failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		public PreviewMailingHeader GetPreviewMailingHeader(int shipmentId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Marketing", "GetPreviewMailingHeader", new string[] { "shipmentId" }, new object[] { shipmentId }))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new System.Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentId };
					eventParams.ReturnType = typeof(PreviewMailingHeader);
					SoEventManager.SendEvent("BeforeGetPreviewMailingHeader", false /* async */, ref extraData, ref eventParams);
					PreviewMailingHeader returnValue = PreviewMailingHeaderImplementation.GetPreviewMailingHeader((int)((object[])eventParams.Arguments)[0]);

					eventParams.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetPreviewMailingHeader", false /* async */, ref extraData, ref eventParams);
					returnValue = (PreviewMailingHeader)eventParams.ReturnValue;

					logContext.SetReturnValue(returnValue);
					SoEventManager.SendEvent("AfterGetPreviewMailingHeaderAsync", true /* async */, ref extraData, ref eventParams);
					return returnValue;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetPreviewMailingHeader failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Gets an ShipmentMessageBlockEntity from an Id.
		/// </summary>
		/// <param name="shipmentMessageBlockEntityId">Id of the shipmentMessageBlockEntity to return.</param>
		public ShipmentMessageBlockEntity GetShipmentMessageBlockEntity(int shipmentMessageBlockEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "GetShipmentMessageBlockEntity", "shipmentMessageBlockEntityId", shipmentMessageBlockEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentMessageBlockEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeGetShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageBlockEntity result = ShipmentMessageBlockEntityImplementation.GetFromId(((int)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetShipmentMessageBlockEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageBlockEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetShipmentMessageBlockEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetShipmentMessageBlockEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		public ShipmentMessageBlockEntity[] GetUserBlocks(int associateId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Marketing", "GetUserBlocks", new string[] { "associateId" }, new object[] { associateId}))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new System.Type[] { typeof(int)};
					eventParams.Arguments = new object[] { associateId };
					eventParams.ReturnType = typeof(ShipmentMessageBlockEntity[]);
					SoEventManager.SendEvent("BeforeGetUserBlocks", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageBlockEntity[] returnValue = ShipmentMessageBlockEntityImplementation.GetUserBlocks((int)((object[])eventParams.Arguments)[0]);

					eventParams.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetUserBlocks", false /* async */, ref extraData, ref eventParams);
					returnValue = (ShipmentMessageBlockEntity[])eventParams.ReturnValue;

					logContext.SetReturnValue(returnValue);
					SoEventManager.SendEvent("AfterGetUserBlocksAsync", true /* async */, ref extraData, ref eventParams);
					return returnValue;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetUserBlocks failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

		/// <summary>
		/// Gets an ShipmentMessageEntity from an Id.
		/// </summary>
		/// <param name="shipmentMessageEntityId">Id of the shipmentMessageEntity to return.</param>
		public ShipmentMessageEntity GetShipmentMessageEntity(int shipmentMessageEntityId)
		{
			using (var logContext = ServiceLogger.DeferredLogCall("Marketing", "GetShipmentMessageEntity", "shipmentMessageEntityId", shipmentMessageEntityId))
			{
				try
				{
					object extraData = null; var eventParams = new SendEventArguments();
					eventParams.ArgumentTypes = new Type[] { typeof(int) };
					eventParams.Arguments = new object[] { shipmentMessageEntityId };
					eventParams.ReturnType = (typeof(void));
					SoEventManager.SendEvent("BeforeGetShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					ShipmentMessageEntity result = ShipmentMessageEntityImplementation.GetFromId(((int)(((object[])(eventParams.Arguments))[0])));

					eventParams.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetShipmentMessageEntity", false /* async */, ref extraData, ref eventParams);
					result = (ShipmentMessageEntity)eventParams.ReturnValue;

					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetShipmentMessageEntityAsync", true /* async */, ref extraData, ref eventParams);
					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Marketing.GetShipmentMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
	}
}
