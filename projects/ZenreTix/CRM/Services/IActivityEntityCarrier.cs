/*
 * Declares an activity carrier that combines the relation, links, project and contact-person
 * carriers and adds a sale and a completion status.
 */
using System.Xml.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    public interface IActivityEntityCarrier : IRelationEntityCarrier, ILinksContainerEntityCarrier, IProjectRelationEntityCarrier, IContactPersonRelationEntityCarrier
    {
        Sale Sale { get; set; }
        ActivityStatus Completed { get; set; }
    }
}
