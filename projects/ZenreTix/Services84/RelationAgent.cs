/*
 * Exposes contact relation handling in the Services84 types by relaying each call to the inner
 * agent held by AgentBase. Entities go through ContactRelationEntityConverter on the way in and
 * out, and ids pass unchanged.
 */
namespace ZenreTix.Services84
{
    using ZenreTix.Services84.Converters;

    public class RelationAgent : ZenreTix.Services84.AgentBase<ZenreTix.CRM.Services.IRelationAgent>, ZenreTix.Services84.IRelationAgent, ZenreTix.Services84.IAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            return ContactRelationEntityConverter.ToServices84(base.InnerAgent.CreateDefaultContactRelationEntity());
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.ToServices84(base.InnerAgent.GetContactRelationEntity(contactRelationEntityId));
        }

        /// <summary>
        /// Round trip: the converted argument is saved, and the inner result is converted back. The
        /// caller's own object is not updated here.
        /// </summary>
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.ToServices84(base.InnerAgent.SaveContactRelation(ContactRelationEntityConverter.FromServices84(contactRelationEntity)));
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            base.InnerAgent.DeleteContactRelation(contactRelationEntityId);
        }
    }
}
