using System;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using System.CodeDom.Compiler;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Exceptions;
using ZenreTix.Events;


namespace ZenreTix.CRM.Services.Implementation
{
    [AgentLocal(typeof(IRelationAgent))]
    [GeneratedCode("NetServer Generator Tool", "1.0")]
    public class RelationAgentLocal : IRelationAgent
    {
        
        public RelationAgentLocal()
        {
        }
        
       public ContactRelationEntity CreateDefaultContactRelationEntity()
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Relation", "CreateDefault"))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ReturnType = typeof(ZenreTix.CRM.Services.ContactRelationEntity);

					SoEventManager.SendEvent("BeforeCreateDefaultContactRelationEntity", false, ref objectInstance, ref args);


					ZenreTix.CRM.Services.ContactRelationEntity result = ContactRelationEntityImplementation.CreateDefault();


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterCreateDefaultContactRelationEntity", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.ContactRelationEntity)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterCreateDefaultContactRelationEntityAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Relation.CreateDefaultContactRelationEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Relation", "GetContactRelationEntity", "contactRelationEntityId", contactRelationEntityId))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int)};
					args.Arguments = new object[]{contactRelationEntityId};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeGetContactRelationEntity", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.ContactRelationEntity result = ContactRelationEntityImplementation.GetFromId((int)((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterGetContactRelationEntity", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.ContactRelationEntity)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterGetContactRelationEntityAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Relation.GetContactRelationEntity failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Relation", "SaveContactRelation", new string[]{"contactRelationEntity"}, new object[]{contactRelationEntity}))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(ZenreTix.CRM.Services.ContactRelationEntity)};
					args.Arguments = new object[]{contactRelationEntity};
					args.ReturnType = typeof(ZenreTix.CRM.Services.ContactRelationEntity);

					SoEventManager.SendEvent("BeforeSaveContactRelation", false, ref objectInstance, ref args);

					ZenreTix.CRM.Services.ContactRelationEntity result = ContactRelationEntityImplementation.SaveContactRelation((ZenreTix.CRM.Services.ContactRelationEntity)((object[])args.Arguments)[0]);


					args.ReturnValue = result;
					SoEventManager.SendEvent("AfterSaveContactRelation", false, ref objectInstance, ref args);

					result = (ZenreTix.CRM.Services.ContactRelationEntity)args.ReturnValue;


					logContext.SetReturnValue(result);
					SoEventManager.SendEvent("AfterSaveContactRelationAsync", true, ref objectInstance, ref args);

					return result;
				}
				catch (Exception ex)
				{
					throw new SoException("Service call Relation.SaveContactRelation failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}
       public void DeleteContactRelation(int contactRelationEntityId)
		{
			using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("Relation", "DeleteContactRelation", new string[]{"contactRelationEntityId"}, new object[]{contactRelationEntityId}))
			{
				try
				{	object objectInstance = null;

					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new Type[]{typeof(int)};
					args.Arguments = new object[]{contactRelationEntityId};
					args.ReturnType = typeof(void);

					SoEventManager.SendEvent("BeforeDeleteContactRelation", false, ref objectInstance, ref args);

					ContactRelationEntityImplementation.DeleteContactRelation((int)((object[])args.Arguments)[0]);

					SoEventManager.SendEvent("AfterDeleteContactRelation", false, ref objectInstance, ref args);

					SoEventManager.SendEvent("AfterDeleteContactRelationAsync", true, ref objectInstance, ref args);

				}
				catch (Exception ex)
				{
					throw new SoException("Service call Relation.DeleteContactRelation failed with exception" + System.Environment.NewLine + logContext.GetCrashInformation(), ex);
				}
			}
		}

    }
}
