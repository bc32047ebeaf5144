/*
 * Contact relation calls from the Services87 contract reach the CRM relation agent through a thin
 * forwarder. Entities go out through ContactRelationEntityConverter.FromServices87 and come back
 * through its ToServices87, while ids pass unchanged.
 */
namespace ZenreTix.Services87
{
    /// <summary>
    /// Holds no fields of its own; every call goes to the InnerAgent inherited from AgentBase, and
    /// any exception propagates to the caller.
    /// </summary>
    public class RelationAgent : AgentBase<ZenreTix.CRM.Services.IRelationAgent>, IRelationAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            return ZenreTix.Services87.Converters.ContactRelationEntityConverter.ToServices87(InnerAgent.CreateDefaultContactRelationEntity());
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ZenreTix.Services87.Converters.ContactRelationEntityConverter.ToServices87(InnerAgent.GetContactRelationEntity(contactRelationEntityId));
        }

        /// <summary>
        /// Converts the argument first, saves it, then converts the saved result back; callers
        /// should keep the returned entity.
        /// </summary>
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ZenreTix.Services87.Converters.ContactRelationEntityConverter.ToServices87(InnerAgent.SaveContactRelation(ZenreTix.Services87.Converters.ContactRelationEntityConverter.FromServices87(contactRelationEntity)));
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            InnerAgent.DeleteContactRelation(contactRelationEntityId);
        }
    }
}
