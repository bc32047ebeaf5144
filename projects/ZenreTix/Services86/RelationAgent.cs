/*
 * Adapts the CRM relation agent's contact-relation calls to Services86 types.
 * ContactRelationEntityConverter maps objects inward with FromServices86 before each inherited
 * InnerAgent call and outward with ToServices86 after it, while ids pass unchanged.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
    public class RelationAgent : AgentBase<ZenreTix.CRM.Services.IRelationAgent>, IRelationAgent, IAgent
    {
        public ContactRelationEntity CreateDefaultContactRelationEntity() {
            return ContactRelationEntityConverter.ToServices86(InnerAgent.CreateDefaultContactRelationEntity());
        }
        public ContactRelationEntity GetContactRelationEntity(Int32 contactRelationEntityId) {
            return ContactRelationEntityConverter.ToServices86(InnerAgent.GetContactRelationEntity(contactRelationEntityId));
        }
        /// <summary>
        /// The entity is converted inward and saved. The returned entity is built from the inner
        /// agent's result rather than the argument.
        /// </summary>
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity) {
            return ContactRelationEntityConverter.ToServices86(InnerAgent.SaveContactRelation(ContactRelationEntityConverter.FromServices86(contactRelationEntity)));
        }
        /// <summary>
        /// Only the id is forwarded; no converter runs on deletion.
        /// </summary>
        public void DeleteContactRelation(Int32 contactRelationEntityId) {
            InnerAgent.DeleteContactRelation(contactRelationEntityId);
        }
    }
}
