/*
 * Forwards contact relation calls to the inner relation agent inherited from AgentBase.
 * ContactRelationEntity values pass through ContactRelationEntityConverter on the way in and out,
 * and deletion forwards only the id.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
    public class RelationAgent : AgentBase<ZenreTix.CRM.Services.IRelationAgent>, IRelationAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            return ContactRelationEntityConverter.ToServices85(InnerAgent.CreateDefaultContactRelationEntity());
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.ToServices85(InnerAgent.GetContactRelationEntity(contactRelationEntityId));
        }

        /// <summary>
        /// The saved relation is the converted return value of the inner save, so callers should
        /// keep it rather than the argument they passed.
        /// </summary>
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.ToServices85(InnerAgent.SaveContactRelation(ContactRelationEntityConverter.FromServices85(contactRelationEntity)));
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            InnerAgent.DeleteContactRelation(contactRelationEntityId);
        }
    }
}
