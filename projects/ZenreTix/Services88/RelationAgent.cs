/*
 * Forwards contact relation create, read, save and delete calls to the InnerAgent inherited from
 * AgentBase. Entities are converted with ContactRelationEntityConverter in whichever direction
 * each call needs, and ids pass unchanged.
 */
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class RelationAgent : AgentBase<ZenreTix.CRM.Services.IRelationAgent>, IRelationAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            return ContactRelationEntityConverter.ToServices88(InnerAgent.CreateDefaultContactRelationEntity());
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.ToServices88(InnerAgent.GetContactRelationEntity(contactRelationEntityId));
        }

        /// <summary>
        /// Round trip: the entity is converted inward, passed to the inner save, and the inner
        /// result is converted back for the caller.
        /// </summary>
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.ToServices88(InnerAgent.SaveContactRelation(ContactRelationEntityConverter.FromServices88(contactRelationEntity)));
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            InnerAgent.DeleteContactRelation(contactRelationEntityId);
        }
    }
}
