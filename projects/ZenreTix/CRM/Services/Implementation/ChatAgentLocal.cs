using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;

namespace ZenreTix.CRM.Services.Implementation
{
    [AgentLocalAttribute(typeof(IChatAgent))]
    [GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
    public class ChatAgentLocal : IChatAgent, IAgent
    {

        public ChatAgentLocal()
        {
        }

        public ChatSessionEntity CreateDefaultChatSessionEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeCreateDefaultChatSessionEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.CreateDefault();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultChatSessionEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultChatSessionEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.CreateDefaultChatSessionEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity SaveChatSessionEntity(ChatSessionEntity chatSessionEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "SaveChatSessionEntity", "ChatSessionEntity", (object)chatSessionEntity))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ChatSessionEntity) };
                    e.Arguments = new object[] { chatSessionEntity };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeSaveChatSessionEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.Save((ZenreTix.CRM.Services.ChatSessionEntity)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterSaveChatSessionEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveChatSessionEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.SaveChatSessionEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public void DeleteChatSessionEntity(int chatSessionEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "Delete", "chatSessionEntityId", (object)chatSessionEntityId))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionEntityId };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteChatSessionEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.Delete((System.Int32)((object[])e.Arguments)[0]);
                    SoEventManager.SendEvent("AfterDeleteChatSessionEntity", false, ref sender, ref e);
                    SoEventManager.SendEvent("AfterDeleteChatSessionEntityAsync", true, ref sender, ref e);
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.DeleteChatSessionEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent CreateDefaultChatTopicAgent()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent);

                    SoEventManager.SendEvent("BeforeCreateDefaultChatTopicAgent", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicAgentImplementation.CreateDefault();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultChatTopicAgent", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultChatTopicAgentAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.CreateDefaultChatTopicAgent failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicEntity CreateDefaultChatTopicEntity()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "CreateDefault"))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicEntity);

                    SoEventManager.SendEvent("BeforeCreateDefaultChatTopicEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.CreateDefault();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterCreateDefaultChatTopicEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateDefaultChatTopicEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.CreateDefaultChatTopicEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicEntity SaveChatTopicEntity(ChatTopicEntity chatTopicEntity)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "SaveChatTopicEntity", "ChatTopicEntity", (object)chatTopicEntity))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ChatTopicEntity) };
                    e.Arguments = new object[] { chatTopicEntity };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicEntity);

                    SoEventManager.SendEvent("BeforeSaveChatTopicEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.Save((ZenreTix.CRM.Services.ChatTopicEntity)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterSaveChatTopicEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterSaveChatTopicEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.SaveChatTopicEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public void DeleteChatTopicEntity(int chatTopicEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "Delete", "chatTopicEntityId", (object)chatTopicEntityId))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatTopicEntityId };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteChatTopicEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.Delete((System.Int32)((object[])e.Arguments)[0]);
                    SoEventManager.SendEvent("AfterDeleteChatTopicEntity", false, ref sender, ref e);
                    SoEventManager.SendEvent("AfterDeleteChatTopicEntityAsync", true, ref sender, ref e);
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.DeleteChatTopicEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatPresence[] GetChatPresence()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatPresence", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { };
                    e.Arguments = new object[] { };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatPresence[]);

                    SoEventManager.SendEvent("BeforeGetChatPresence", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatPresence[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatPresenceImplementation.GetChatPresence();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatPresence", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatPresence[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatPresenceAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatPresence failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public void SaveChatPresence(ChatPresence[] chatPresence)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "SaveChatPresence", new string[] { "chatPresence" }, new object[] { chatPresence }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(ZenreTix.CRM.Services.ChatPresence[]) };
                    e.Arguments = new object[] { chatPresence };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeSaveChatPresence", false, ref sender, ref e);
                    ZenreTix.CRM.Services.Implementation.BL.ChatPresenceImplementation.SaveChatPresence((ZenreTix.CRM.Services.ChatPresence[])((object[])e.Arguments)[0]);
                    SoEventManager.SendEvent("AfterSaveChatPresence", false, ref sender, ref e);
                    SoEventManager.SendEvent("AfterSaveChatPresenceAsync", true, ref sender, ref e);
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.SaveChatPresence failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity GetChatSessionEntity(int chatSessionEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatSessionEntity", "chatSessionEntityId", (object)chatSessionEntityId))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionEntityId };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeGetChatSessionEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.GetFromId((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatSessionEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatSessionEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatSessionEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity[] ChatSessionsForUser()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "ChatSessionsForUser", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { };
                    e.Arguments = new object[] { };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity[]);

                    SoEventManager.SendEvent("BeforeChatSessionsForUser", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.ChatSessionsForUser();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterChatSessionsForUser", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterChatSessionsForUserAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.ChatSessionsForUser failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity TransferChatSession(int chatSessionId, string toAssociate)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "TransferChatSession", new string[] { "chatSessionId", "toAssociate" }, new object[] { chatSessionId, toAssociate }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(string) };
                    e.Arguments = new object[] { chatSessionId, toAssociate };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeTransferChatSession", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.TransferChatSession((System.Int32)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterTransferChatSession", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterTransferChatSessionAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.TransferChatSession failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity AcceptChatSessionTransfer(int chatSessionId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "AcceptChatSessionTransfer", new string[] { "chatSessionId" }, new object[] { chatSessionId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeAcceptChatSessionTransfer", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.AcceptChatSessionTransfer((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterAcceptChatSessionTransfer", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAcceptChatSessionTransferAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.AcceptChatSessionTransfer failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity RejectChatSessionTransfer(int chatSessionId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "RejectChatSessionTransfer", new string[] { "chatSessionId" }, new object[] { chatSessionId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeRejectChatSessionTransfer", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.RejectChatSessionTransfer((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterRejectChatSessionTransfer", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterRejectChatSessionTransferAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.RejectChatSessionTransfer failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity PickUpChatSession(int chatSessionId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "PickUpChatSession", new string[] { "chatSessionId" }, new object[] { chatSessionId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforePickUpChatSession", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.PickUpChatSession((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterPickUpChatSession", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterPickUpChatSessionAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.PickUpChatSession failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity PickUpFirstChatSession()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "PickUpFirstChatSession", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { };
                    e.Arguments = new object[] { };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforePickUpFirstChatSession", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.PickUpFirstChatSession();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterPickUpFirstChatSession", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterPickUpFirstChatSessionAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.PickUpFirstChatSession failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity ResetChatSession(int chatSessionId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "ResetChatSession", new string[] { "chatSessionId" }, new object[] { chatSessionId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeResetChatSession", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatSessionEntityImplementation.ResetChatSession((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterResetChatSession", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterResetChatSessionAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.ResetChatSession failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public string GetChatTranscript(int chatSessionId, bool html)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatTranscript", new string[] { "chatSessionId", "html" }, new object[] { chatSessionId, html }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(System.Boolean) };
                    e.Arguments = new object[] { chatSessionId, html };
                    e.ReturnType = typeof(string);

                    SoEventManager.SendEvent("BeforeGetChatTranscript", false, ref sender, ref e);
                    string returnValue = ChatServiceFacade.GetChatTranscript((System.Int32)((object[])e.Arguments)[0], (System.Boolean)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatTranscript", false, ref sender, ref e);
                    returnValue = (string)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatTranscriptAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatTranscript failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatMessage[] GetChatMessages(int chatSessionId, int after)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatMessages", new string[] { "chatSessionId", "after" }, new object[] { chatSessionId, after }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(System.Int32) };
                    e.Arguments = new object[] { chatSessionId, after };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatMessage[]);

                    SoEventManager.SendEvent("BeforeGetChatMessages", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatMessage[] returnValue = ChatServiceFacade.GetChatMessages((System.Int32)((object[])e.Arguments)[0], (System.Int32)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatMessages", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatMessage[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatMessagesAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatMessages failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatMessage AddChatMessage(int chatSessionId, ChatMessage message)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "AddChatMessage", new string[] { "chatSessionId", "message" }, new object[] { chatSessionId, message }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(ZenreTix.CRM.Services.ChatMessage) };
                    e.Arguments = new object[] { chatSessionId, message };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatMessage);

                    SoEventManager.SendEvent("BeforeAddChatMessage", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatMessage returnValue = ChatServiceFacade.AddChatMessage((System.Int32)((object[])e.Arguments)[0], (ZenreTix.CRM.Services.ChatMessage)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterAddChatMessage", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatMessage)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAddChatMessageAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.AddChatMessage failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicEntity GetChatTopicEntity(int chatTopicEntityId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatTopicEntity", "chatTopicEntityId", (object)chatTopicEntityId))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatTopicEntityId };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeGetChatTopicEntity", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.GetFromId((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatTopicEntity", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatTopicEntityAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatTopicEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public bool IsWithinOpeningHours(int chatTopicId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "IsWithinOpeningHours", new string[] { "chatTopicId" }, new object[] { chatTopicId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatTopicId };
                    e.ReturnType = typeof(System.Boolean);

                    SoEventManager.SendEvent("BeforeIsWithinOpeningHours", false, ref sender, ref e);
                    bool returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.IsWithinOpeningHours((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterIsWithinOpeningHours", false, ref sender, ref e);
                    returnValue = (bool)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterIsWithinOpeningHoursAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.IsWithinOpeningHours failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicEntity[] ChatTopicsForUser()
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "ChatTopicsForUser", new string[0], new object[0]))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { };
                    e.Arguments = new object[] { };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicEntity[]);

                    SoEventManager.SendEvent("BeforeChatTopicsForUser", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicEntity[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.ChatTopicsForUser();
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterChatTopicsForUser", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicEntity[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterChatTopicsForUserAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.ChatTopicsForUser failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public MDOListItem[] GetUserAgentList(bool flat, bool onlyPresent)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetUserAgentList", new string[] { "flat", "onlyPresent" }, new object[] { flat, onlyPresent }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Boolean), typeof(System.Boolean) };
                    e.Arguments = new object[] { flat, onlyPresent };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.MDOListItem[]);

                    SoEventManager.SendEvent("BeforeGetUserAgentList", false, ref sender, ref e);
                    ZenreTix.CRM.Services.MDOListItem[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.GetUserAgentList((System.Boolean)((object[])e.Arguments)[0], (System.Boolean)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetUserAgentList", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.MDOListItem[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetUserAgentListAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetUserAgentList failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent[] GetChatTopicUserAgentList(int chatTopicId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatTopicUserAgentList", new string[] { "chatTopicId" }, new object[] { chatTopicId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatTopicId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent[]);

                    SoEventManager.SendEvent("BeforeGetChatTopicUserAgentList", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.GetChatTopicUserAgentList((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatTopicUserAgentList", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatTopicUserAgentListAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatTopicUserAgentList failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent GetChatTopicUserAgent(int chatTopicId, string username)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "GetChatTopicUserAgent", new string[] { "chatTopicId", "username" }, new object[] { chatTopicId, username }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(string) };
                    e.Arguments = new object[] { chatTopicId, username };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent);

                    SoEventManager.SendEvent("BeforeGetChatTopicUserAgent", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.GetChatTopicUserAgent((System.Int32)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterGetChatTopicUserAgent", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterGetChatTopicUserAgentAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.GetChatTopicUserAgent failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent AddChatTopicUserAgent(int chatTopicId, ChatTopicAgent useragent)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "AddChatTopicUserAgent", new string[] { "chatTopicId", "useragent" }, new object[] { chatTopicId, useragent }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(ZenreTix.CRM.Services.ChatTopicAgent) };
                    e.Arguments = new object[] { chatTopicId, useragent };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent);

                    SoEventManager.SendEvent("BeforeAddChatTopicUserAgent", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.AddChatTopicUserAgent((System.Int32)((object[])e.Arguments)[0], (ZenreTix.CRM.Services.ChatTopicAgent)((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterAddChatTopicUserAgent", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterAddChatTopicUserAgentAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.AddChatTopicUserAgent failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent UpdateChatTopicUserAgent(int chatTopicId, string username, ChatTopicAgent useragent)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "UpdateChatTopicUserAgent", new string[] { "chatTopicId", "username", "useragent" }, new object[] { chatTopicId, username, useragent }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(string), typeof(ZenreTix.CRM.Services.ChatTopicAgent) };
                    e.Arguments = new object[] { chatTopicId, username, useragent };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent);

                    SoEventManager.SendEvent("BeforeUpdateChatTopicUserAgent", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.UpdateChatTopicUserAgent((System.Int32)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1], (ZenreTix.CRM.Services.ChatTopicAgent)((object[])e.Arguments)[2]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterUpdateChatTopicUserAgent", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterUpdateChatTopicUserAgentAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.UpdateChatTopicUserAgent failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatTopicAgent[] UpdateChatTopicUserAgents(int chatTopicId, ChatTopicAgent[] useragents)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "UpdateChatTopicUserAgents", new string[] { "chatTopicId", "useragents" }, new object[] { chatTopicId, useragents }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(ZenreTix.CRM.Services.ChatTopicAgent[]) };
                    e.Arguments = new object[] { chatTopicId, useragents };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatTopicAgent[]);

                    SoEventManager.SendEvent("BeforeUpdateChatTopicUserAgents", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatTopicAgent[] returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.UpdateChatTopicUserAgents((System.Int32)((object[])e.Arguments)[0], (ZenreTix.CRM.Services.ChatTopicAgent[])((object[])e.Arguments)[1]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterUpdateChatTopicUserAgents", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatTopicAgent[])e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterUpdateChatTopicUserAgentsAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.UpdateChatTopicUserAgents failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public void DeleteChatTopicUserAgent(int chatTopicId, string username)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "DeleteChatTopicUserAgent", new string[] { "chatTopicId", "username" }, new object[] { chatTopicId, username }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32), typeof(string) };
                    e.Arguments = new object[] { chatTopicId, username };
                    e.ReturnType = typeof(void);

                    SoEventManager.SendEvent("BeforeDeleteChatTopicUserAgent", false, ref sender, ref e);
                    ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.DeleteChatTopicUserAgent((System.Int32)((object[])e.Arguments)[0], (string)((object[])e.Arguments)[1]);
                    SoEventManager.SendEvent("AfterDeleteChatTopicUserAgent", false, ref sender, ref e);
                    SoEventManager.SendEvent("AfterDeleteChatTopicUserAgentAsync", true, ref sender, ref e);
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.DeleteChatTopicUserAgent failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }

        public ChatSessionEntity CreateChatSessionForTopic(int chatTopicId)
        {
            using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Chat", "CreateChatSessionForTopic", new string[] { "chatTopicId" }, new object[] { chatTopicId }))
            {
                try
                {
                    object sender = null;
                    SendEventArguments e = new SendEventArguments();
                    e.ArgumentTypes = new System.Type[] { typeof(System.Int32) };
                    e.Arguments = new object[] { chatTopicId };
                    e.ReturnType = typeof(ZenreTix.CRM.Services.ChatSessionEntity);

                    SoEventManager.SendEvent("BeforeCreateChatSessionForTopic", false, ref sender, ref e);
                    ZenreTix.CRM.Services.ChatSessionEntity returnValue = ZenreTix.CRM.Services.Implementation.BL.ChatTopicEntityImplementation.CreateChatSessionForTopic((System.Int32)((object[])e.Arguments)[0]);
                    e.ReturnValue = returnValue;
                    SoEventManager.SendEvent("AfterCreateChatSessionForTopic", false, ref sender, ref e);
                    returnValue = (ZenreTix.CRM.Services.ChatSessionEntity)e.ReturnValue;
                    logContext.SetReturnValue(returnValue);
                    SoEventManager.SendEvent("AfterCreateChatSessionForTopicAsync", true, ref sender, ref e);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    throw new ZenreTix.Exceptions.SoException("Service call Chat.CreateChatSessionForTopic failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
                }
            }
        }
    }
}
