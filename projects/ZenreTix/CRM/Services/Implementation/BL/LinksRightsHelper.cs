/*
 * ANDs the caller's parent right with the field right that a new relation row reports for its
 * DestinationTable column, and returns the result as an int field property.
 */
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Security;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class LinksRightsHelper
    {
        public static FieldProperty GetLinksProperty(FieldRight parentRight)
        {
            var relation = RelationsRow.CreateNew();
            var destRights = relation.Sentries.FieldRight(relation.RelationsTableInfo.DestinationTable);

            return new FieldProperty(parentRight & destRights, typeof(int), 4);
        }
    }
}
