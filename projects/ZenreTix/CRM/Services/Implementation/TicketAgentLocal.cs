namespace ZenreTix.CRM.Services.Implementation
{
	using System;
	using System.IO;
	using ZenreTix.Events;
	using ZenreTix.ExceptionHandling;
	using ZenreTix.Exceptions;
	using ZenreTix.Contracts.Enums;
	using ZenreTix.Data;
	using PublicEnums = ZenreTix.CRM.Services;
	using System.Security.Cryptography;
	using ZenreTix.Contracts.Types;
	using ZenreTix.CRM.Services.Reflection;
	
	#region TicketAgentLocal

	/// <summary>
	///	Framework agent that performs the call locally in the client program.
	/// 
	/// Use this object to call methods on the Ticket service in process,
	/// without remoting/serialization overhead.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool","1.0")]
	[AgentLocalAttribute(typeof(ZenreTix.CRM.Services.ITicketAgent))]
	public class TicketAgentLocal
		: ZenreTix.CRM.Services.ITicketAgent, ZenreTix.CRM.Services.IAgent
	{

		public TicketAgentLocal()
		{
		}

		#region CreateDefaultAttachmentEntity

		public AttachmentEntity CreateDefaultAttachmentEntity()
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "CreateDefault") )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ReturnType = typeof(AttachmentEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultAttachmentEntity", false, ref sender, ref sendEventArgs);
					
					


					AttachmentEntity returnValue = TicketServiceFacade.CreateDefaultAttachmentEntity();

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterCreateDefaultAttachmentEntity", false, ref sender, ref sendEventArgs);
					returnValue = (AttachmentEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterCreateDefaultAttachmentEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.CreateDefaultAttachmentEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SaveAttachmentEntity

		public AttachmentEntity SaveAttachmentEntity(AttachmentEntity attachmentEntity)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SaveAttachmentEntity", "AttachmentEntity", (object)attachmentEntity) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(PublicEnums.AttachmentEntity)};
					sendEventArgs.Arguments = new object[] {attachmentEntity};
					sendEventArgs.ReturnType = typeof(AttachmentEntity);
					SoEventManager.SendEvent("BeforeSaveAttachmentEntity", false, ref sender, ref sendEventArgs);
					attachmentEntity = (PublicEnums.AttachmentEntity)((Object[]) sendEventArgs.Arguments)[0];
					
					


					AttachmentEntity returnValue = TicketServiceFacade.SaveAttachmentEntity(attachmentEntity);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSaveAttachmentEntity", false, ref sender, ref sendEventArgs);
					returnValue = (AttachmentEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSaveAttachmentEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SaveAttachmentEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region CreateDefaultTicketEntity

		public TicketEntity CreateDefaultTicketEntity()
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "CreateDefault") )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ReturnType = typeof(TicketEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultTicketEntity", false, ref sender, ref sendEventArgs);
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.CreateDefault();

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterCreateDefaultTicketEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterCreateDefaultTicketEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.CreateDefaultTicketEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SaveTicketEntity

		public TicketEntity SaveTicketEntity(TicketEntity ticketEntity)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SaveTicketEntity", "TicketEntity", (object)ticketEntity) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(PublicEnums.TicketEntity)};
					sendEventArgs.Arguments = new object[] {ticketEntity};
					sendEventArgs.ReturnType = typeof(TicketEntity);
					SoEventManager.SendEvent("BeforeSaveTicketEntity", false, ref sender, ref sendEventArgs);
					ticketEntity = (PublicEnums.TicketEntity)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.Save(ticketEntity);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSaveTicketEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSaveTicketEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SaveTicketEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region CreateDefaultTicketMessageEntity

		public TicketMessageEntity CreateDefaultTicketMessageEntity()
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "CreateDefault") )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ReturnType = typeof(TicketMessageEntity);
					SoEventManager.SendEvent("BeforeCreateDefaultTicketMessageEntity", false, ref sender, ref sendEventArgs);
					
					


					TicketMessageEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.CreateDefault();

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterCreateDefaultTicketMessageEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketMessageEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterCreateDefaultTicketMessageEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.CreateDefaultTicketMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SaveTicketMessageEntity

		public TicketMessageEntity SaveTicketMessageEntity(TicketMessageEntity ticketMessageEntity)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SaveTicketMessageEntity", "TicketMessageEntity", (object)ticketMessageEntity) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(PublicEnums.TicketMessageEntity)};
					sendEventArgs.Arguments = new object[] {ticketMessageEntity};
					sendEventArgs.ReturnType = typeof(TicketMessageEntity);
					SoEventManager.SendEvent("BeforeSaveTicketMessageEntity", false, ref sender, ref sendEventArgs);
					ticketMessageEntity = (PublicEnums.TicketMessageEntity)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketMessageEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.Save(ticketMessageEntity);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSaveTicketMessageEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketMessageEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSaveTicketMessageEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SaveTicketMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetAttachmentEntity

		public AttachmentEntity GetAttachmentEntity(int attachmentEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetAttachmentEntity", "attachmentEntityId", (object)attachmentEntityId) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {attachmentEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetAttachmentEntity", false, ref sender, ref sendEventArgs);
					attachmentEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					AttachmentEntity returnValue = TicketServiceFacade.GetAttachmentEntity(attachmentEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetAttachmentEntity", false, ref sender, ref sendEventArgs);
					returnValue = (AttachmentEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetAttachmentEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetAttachmentEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region UploadAttachment

		public void UploadAttachment(int attachmentId, Stream content)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "UploadAttachment" , new string[]{"attachmentId", "content"}, new object[]{attachmentId, content}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(Stream)};
					sendEventArgs.Arguments = new object[] {attachmentId, content};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeUploadAttachment", false, ref sender, ref sendEventArgs);
					attachmentId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					content = (Stream)((Object[]) sendEventArgs.Arguments)[1];
					
					


					TicketServiceFacade.UploadAttachment(attachmentId, content);

					SoEventManager.SendEvent("AfterUploadAttachment", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterUploadAttachmentAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.UploadAttachment failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetAttachmentStream

		public Stream GetAttachmentStream(int attachmentId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetAttachmentStream" , new string[]{"attachmentId"}, new object[]{attachmentId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {attachmentId};
					sendEventArgs.ReturnType = typeof(Stream);
					SoEventManager.SendEvent("BeforeGetAttachmentStream", false, ref sender, ref sendEventArgs);
					attachmentId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					Stream returnValue = TicketServiceFacade.GetAttachmentStream(attachmentId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetAttachmentStream", false, ref sender, ref sendEventArgs);
					returnValue = (Stream)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetAttachmentStreamAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetAttachmentStream failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTicket

		public Ticket GetTicket(int ticketId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTicket", "ticketId", (object)ticketId) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTicket", false, ref sender, ref sendEventArgs);
					ticketId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					Ticket returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketImplementation.GetTicket(ticketId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTicket", false, ref sender, ref sendEventArgs);
					returnValue = (Ticket)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTicket failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTickets

		public PublicEnums.Ticket[] GetTickets(int[] ticketIds)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTickets" , new string[]{"ticketIds"}, new object[]{ticketIds}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32[])};
					sendEventArgs.Arguments = new object[] {ticketIds};
					sendEventArgs.ReturnType = typeof(Ticket[]);
					SoEventManager.SendEvent("BeforeGetTickets", false, ref sender, ref sendEventArgs);
					ticketIds = (System.Int32[])((Object[]) sendEventArgs.Arguments)[0];
					
					


					PublicEnums.Ticket[] returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketImplementation.GetTickets(ticketIds);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTickets", false, ref sender, ref sendEventArgs);
					returnValue = (PublicEnums.Ticket[])sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketsAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTickets failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTicketEntity

		public TicketEntity GetTicketEntity(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTicketEntity", "ticketEntityId", (object)ticketEntityId) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTicketEntity", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.GetFromId(ticketEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTicketEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTicketEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region DeleteTicketEntity

		public void DeleteTicketEntity(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "DeleteTicketEntity" , new string[]{"ticketEntityId"}, new object[]{ticketEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteTicketEntity", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketServiceFacade.DeleteTicketEntity(ticketEntityId);

					SoEventManager.SendEvent("AfterDeleteTicketEntity", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterDeleteTicketEntityAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.DeleteTicketEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region NotifyNewTicket

		public void NotifyNewTicket(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "NotifyNewTicket" , new string[]{"ticketEntityId"}, new object[]{ticketEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeNotifyNewTicket", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketServiceFacade.NotifyNewTicket(ticketEntityId);

					SoEventManager.SendEvent("AfterNotifyNewTicket", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterNotifyNewTicketAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.NotifyNewTicket failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region NotifyNewTicketMessage

		public void NotifyNewTicketMessage(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "NotifyNewTicketMessage" , new string[]{"ticketEntityId"}, new object[]{ticketEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeNotifyNewTicketMessage", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketServiceFacade.NotifyNewTicketMessage(ticketEntityId);

					SoEventManager.SendEvent("AfterNotifyNewTicketMessage", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterNotifyNewTicketMessageAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.NotifyNewTicketMessage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTicketAttachments

		public AttachmentEntity[] GetTicketAttachments(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTicketAttachments" , new string[]{"ticketEntityId"}, new object[]{ticketEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(AttachmentEntity[]);
					SoEventManager.SendEvent("BeforeGetTicketAttachments", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					AttachmentEntity[] returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.GetTicketAttachments(ticketEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTicketAttachments", false, ref sender, ref sendEventArgs);
					returnValue = (AttachmentEntity[])sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketAttachmentsAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTicketAttachments failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SetTicketReadByOwner

		public TicketEntity SetTicketReadByOwner(int ticketEntityId, ZenreTix.Data.TicketReadStatus readStatus, bool checkEscalating)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SetTicketReadByOwner" , new string[]{"ticketEntityId", "readStatus", "checkEscalating"}, new object[]{ticketEntityId, readStatus, checkEscalating}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(ZenreTix.Data.TicketReadStatus), typeof(System.Boolean)};
					sendEventArgs.Arguments = new object[] {ticketEntityId, readStatus, checkEscalating};
					sendEventArgs.ReturnType = typeof(TicketEntity);
					SoEventManager.SendEvent("BeforeSetTicketReadByOwner", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					readStatus = (ZenreTix.Data.TicketReadStatus)((Object[]) sendEventArgs.Arguments)[1];
					checkEscalating = (System.Boolean)((Object[]) sendEventArgs.Arguments)[2];
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.SetTicketReadByOwner(ticketEntityId, readStatus, checkEscalating);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSetTicketReadByOwner", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSetTicketReadByOwnerAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SetTicketReadByOwner failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SaveTicketEntityWithNotify

		public TicketEntity SaveTicketEntityWithNotify(TicketEntity newEntity, bool notify)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SaveTicketEntityWithNotify" , new string[]{"newEntity", "notify"}, new object[]{newEntity, notify}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(PublicEnums.TicketEntity), typeof(System.Boolean)};
					sendEventArgs.Arguments = new object[] {newEntity, notify};
					sendEventArgs.ReturnType = typeof(TicketEntity);
					SoEventManager.SendEvent("BeforeSaveTicketEntityWithNotify", false, ref sender, ref sendEventArgs);
					newEntity = (PublicEnums.TicketEntity)((Object[]) sendEventArgs.Arguments)[0];
					notify = (System.Boolean)((Object[]) sendEventArgs.Arguments)[1];
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.SaveTicketEntityWithNotify(newEntity, notify);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSaveTicketEntityWithNotify", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSaveTicketEntityWithNotifyAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SaveTicketEntityWithNotify failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region ProcessTicketWhenRead

		public TicketEntity ProcessTicketWhenRead(int ticketEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "ProcessTicketWhenRead" , new string[]{"ticketEntityId"}, new object[]{ticketEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketEntityId};
					sendEventArgs.ReturnType = typeof(TicketEntity);
					SoEventManager.SendEvent("BeforeProcessTicketWhenRead", false, ref sender, ref sendEventArgs);
					ticketEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketEntityImplementation.ProcessTicketWhenRead(ticketEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterProcessTicketWhenRead", false, ref sender, ref sendEventArgs);
					returnValue = (TicketEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterProcessTicketWhenReadAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.ProcessTicketWhenRead failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTicketMessage

		public TicketMessage GetTicketMessage(int ticketMessageId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTicketMessage", "ticketMessageId", (object)ticketMessageId) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketMessageId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTicketMessage", false, ref sender, ref sendEventArgs);
					ticketMessageId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketMessage returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageImplementation.GetTicketMessage(ticketMessageId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTicketMessage", false, ref sender, ref sendEventArgs);
					returnValue = (TicketMessage)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketMessageAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTicketMessage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetTicketMessageEntity

		public TicketMessageEntity GetTicketMessageEntity(int ticketMessageEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetTicketMessageEntity", "ticketMessageEntityId", (object)ticketMessageEntityId) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeGetTicketMessageEntity", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketMessageEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.GetFromId(ticketMessageEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetTicketMessageEntity", false, ref sender, ref sendEventArgs);
					returnValue = (TicketMessageEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetTicketMessageEntityAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetTicketMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region DeleteTicketMessageEntity

		public void DeleteTicketMessageEntity(int ticketMessageEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "DeleteTicketMessageEntity" , new string[]{"ticketMessageEntityId"}, new object[]{ticketMessageEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteTicketMessageEntity", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					TicketServiceFacade.DeleteTicketMessageEntity(ticketMessageEntityId);

					SoEventManager.SendEvent("AfterDeleteTicketMessageEntity", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterDeleteTicketMessageEntityAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.DeleteTicketMessageEntity failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SanitizeMailContent

		public string SanitizeMailContent(string content)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SanitizeMailContent" , new string[]{"content"}, new object[]{content}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.String)};
					sendEventArgs.Arguments = new object[] {content};
					sendEventArgs.ReturnType = typeof(String);
					SoEventManager.SendEvent("BeforeSanitizeMailContent", false, ref sender, ref sendEventArgs);
					content = (System.String)((Object[]) sendEventArgs.Arguments)[0];
					
					


					string returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.SanitizeMailContent(content);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSanitizeMailContent", false, ref sender, ref sendEventArgs);
					returnValue = (String)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSanitizeMailContentAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SanitizeMailContent failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SanitizeMailContents

		public string[] SanitizeMailContents(string[] contents)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SanitizeMailContents" , new string[]{"contents"}, new object[]{contents}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.String[])};
					sendEventArgs.Arguments = new object[] {contents};
					sendEventArgs.ReturnType = typeof(String[]);
					SoEventManager.SendEvent("BeforeSanitizeMailContents", false, ref sender, ref sendEventArgs);
					contents = (System.String[])((Object[]) sendEventArgs.Arguments)[0];
					
					


					string[] returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.SanitizeMailContents(contents);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSanitizeMailContents", false, ref sender, ref sendEventArgs);
					returnValue = (String[])sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSanitizeMailContentsAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SanitizeMailContents failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region Html2Text

		public string Html2Text(string content)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "Html2Text" , new string[]{"content"}, new object[]{content}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.String)};
					sendEventArgs.Arguments = new object[] {content};
					sendEventArgs.ReturnType = typeof(String);
					SoEventManager.SendEvent("BeforeHtml2Text", false, ref sender, ref sendEventArgs);
					content = (System.String)((Object[]) sendEventArgs.Arguments)[0];
					
					


					string returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.Html2Text(content);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterHtml2Text", false, ref sender, ref sendEventArgs);
					returnValue = (String)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterHtml2TextAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.Html2Text failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region GetAttachmentInfo

		public AttachmentEntity[] GetAttachmentInfo(int ticketMessageEntityId)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "GetAttachmentInfo" , new string[]{"ticketMessageEntityId"}, new object[]{ticketMessageEntityId}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32)};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId};
					sendEventArgs.ReturnType = typeof(AttachmentEntity[]);
					SoEventManager.SendEvent("BeforeGetAttachmentInfo", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					
					


					AttachmentEntity[] returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.GetAttachmentInfo(ticketMessageEntityId);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterGetAttachmentInfo", false, ref sender, ref sendEventArgs);
					returnValue = (AttachmentEntity[])sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterGetAttachmentInfoAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.GetAttachmentInfo failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region AddAttachments

		public void AddAttachments(int ticketMessageEntityId, int[] attachmentIds)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "AddAttachments" , new string[]{"ticketMessageEntityId", "attachmentIds"}, new object[]{ticketMessageEntityId, attachmentIds}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(System.Int32[])};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId, attachmentIds};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeAddAttachments", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					attachmentIds = (System.Int32[])((Object[]) sendEventArgs.Arguments)[1];
					
					


					TicketServiceFacade.AddAttachments(ticketMessageEntityId, attachmentIds);

					SoEventManager.SendEvent("AfterAddAttachments", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterAddAttachmentsAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.AddAttachments failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SendTicketMessage

		public void SendTicketMessage(int ticketMessageEntityId, string[] to, string[] cc, string[] bcc, string subject, int replyTemplateId, string gdprSource)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SendTicketMessage" , new string[]{"ticketMessageEntityId", "to", "cc", "bcc", "subject", "replyTemplateId", "gdprSource"}, new object[]{ticketMessageEntityId, to, cc, bcc, subject, replyTemplateId, gdprSource}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(System.String[]), typeof(System.String[]), typeof(System.String[]), typeof(System.String), typeof(System.Int32), typeof(System.String)};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId, to, cc, bcc, subject, replyTemplateId, gdprSource};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSendTicketMessage", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					to = (System.String[])((Object[]) sendEventArgs.Arguments)[1];
					cc = (System.String[])((Object[]) sendEventArgs.Arguments)[2];
					bcc = (System.String[])((Object[]) sendEventArgs.Arguments)[3];
					subject = (System.String)((Object[]) sendEventArgs.Arguments)[4];
					replyTemplateId = (System.Int32)((Object[]) sendEventArgs.Arguments)[5];
					gdprSource = (System.String)((Object[]) sendEventArgs.Arguments)[6];
					
					


					TicketServiceFacade.SendTicketMessage(ticketMessageEntityId, to, cc, bcc, subject, replyTemplateId, gdprSource);

					SoEventManager.SendEvent("AfterSendTicketMessage", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterSendTicketMessageAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SendTicketMessage failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SendTicketMessageSms

		public void SendTicketMessageSms(int ticketMessageEntityId, int replyTemplateId, string[] sms)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SendTicketMessageSms" , new string[]{"ticketMessageEntityId", "replyTemplateId", "sms"}, new object[]{ticketMessageEntityId, replyTemplateId, sms}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(System.Int32), typeof(System.String[])};
					sendEventArgs.Arguments = new object[] {ticketMessageEntityId, replyTemplateId, sms};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSendTicketMessageSms", false, ref sender, ref sendEventArgs);
					ticketMessageEntityId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					replyTemplateId = (System.Int32)((Object[]) sendEventArgs.Arguments)[1];
					sms = (System.String[])((Object[]) sendEventArgs.Arguments)[2];
					
					


					TicketServiceFacade.SendTicketMessageSms(ticketMessageEntityId, replyTemplateId, sms);

					SoEventManager.SendEvent("AfterSendTicketMessageSms", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterSendTicketMessageSmsAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SendTicketMessageSms failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SetTicketMessageImportant

		public void SetTicketMessageImportant(int ticketMessageId, bool important)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SetTicketMessageImportant" , new string[]{"ticketMessageId", "important"}, new object[]{ticketMessageId, important}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(System.Int32), typeof(System.Boolean)};
					sendEventArgs.Arguments = new object[] {ticketMessageId, important};
					sendEventArgs.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeSetTicketMessageImportant", false, ref sender, ref sendEventArgs);
					ticketMessageId = (System.Int32)((Object[]) sendEventArgs.Arguments)[0];
					important = (System.Boolean)((Object[]) sendEventArgs.Arguments)[1];
					
					


					TicketServiceFacade.SetTicketMessageImportant(ticketMessageId, important);

					SoEventManager.SendEvent("AfterSetTicketMessageImportant", false, ref sender, ref sendEventArgs);

					SoEventManager.SendEvent("AfterSetTicketMessageImportantAsync", true, ref sender, ref sendEventArgs);
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SetTicketMessageImportant failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion

		#region SaveTicketMessageEntityWithNotify

		public TicketMessageEntity SaveTicketMessageEntityWithNotify(TicketMessageEntity newEntity, bool notify)
		{
			using(ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Ticket", "SaveTicketMessageEntityWithNotify" , new string[]{"newEntity", "notify"}, new object[]{newEntity, notify}) )
			{
				try
				{
					object sender = null;
					SendEventArguments sendEventArgs = new SendEventArguments();
					sendEventArgs.ArgumentTypes = new Type[] {typeof(PublicEnums.TicketMessageEntity), typeof(System.Boolean)};
					sendEventArgs.Arguments = new object[] {newEntity, notify};
					sendEventArgs.ReturnType = typeof(TicketMessageEntity);
					SoEventManager.SendEvent("BeforeSaveTicketMessageEntityWithNotify", false, ref sender, ref sendEventArgs);
					newEntity = (PublicEnums.TicketMessageEntity)((Object[]) sendEventArgs.Arguments)[0];
					notify = (System.Boolean)((Object[]) sendEventArgs.Arguments)[1];
					
					


					TicketMessageEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.TicketMessageEntityImplementation.SaveTicketMessageEntityWithNotify(newEntity, notify);

					sendEventArgs.ReturnValue = returnValue;
					SoEventManager.SendEvent("AfterSaveTicketMessageEntityWithNotify", false, ref sender, ref sendEventArgs);
					returnValue = (TicketMessageEntity)sendEventArgs.ReturnValue;

					logContext.SetReturnValue(returnValue);

					SoEventManager.SendEvent("AfterSaveTicketMessageEntityWithNotifyAsync", true, ref sender, ref sendEventArgs);
					return returnValue;
				}
				catch(Exception ex)
				{
					throw new SoException("Service call Ticket.SaveTicketMessageEntityWithNotify failed with exception" + Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			} // end using logContext
 		}
		#endregion


	}
	#endregion

}
