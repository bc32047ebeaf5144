/*
 * Builds the CRMScript list from a single joined query. The query reads each script that has a
 * non-empty description, together with the name of the folder it sits in. Rows arrive sorted by
 * folder name and then by description. Scripts are grouped under one heading per folder name; each
 * heading is created the first time its name is seen. Scripts with no folder name become root
 * items.
 */
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// An lists provider that enumerate CRMScript recipes defined in the system
    /// </summary>
    [MDOProviderPluginAttribute(ProviderName)]
    public class CRMScriptProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "CRMScript";

        protected override void AddItems()
        {
            EjscriptTableInfo eJScriptTable = TablesInfo.GetEjscriptTableInfo();
            HierarchyTableInfo hierarchyTable = TablesInfo.GetHierarchyTableInfo();

            Select sql = S.NewSelect(ProviderName);
            sql.ReturnFields.Add(eJScriptTable.EjscriptId);
            sql.ReturnFields.Add(eJScriptTable.Description);
            sql.ReturnFields.Add(eJScriptTable.UniqueIdentifier);
            sql.ReturnFields.Add(hierarchyTable.Name);
            sql.RestrictionAnd(eJScriptTable.Description.UnEqual(""));
            // The left outer join keeps scripts that have no matching hierarchy row. Those rows
            // carry no folder name and end up among the root items.
            sql.JoinRestriction.LeftOuterJoin(eJScriptTable.HierarchyId.Equal(hierarchyTable.HierarchyId));
            sql.OrderBy.Add(hierarchyTable.Name);
            sql.OrderBy.Add(eJScriptTable.Description);

            using (var qeh = new QueryExecutionHelper(sql))
            {
                int i = 0;
                while (qeh.Reader.Read())
                {
                    int id             = eJScriptTable.EjscriptId[qeh.Reader];
                    string description = eJScriptTable.Description[qeh.Reader];
                    string uniqueId    = eJScriptTable.UniqueIdentifier[qeh.Reader];
                    string folderName  = hierarchyTable.Name[qeh.Reader];

                    // Headings are matched by exact name. Headings are only created here for
                    // non-empty names, so an empty or missing folder name finds none of them.
                    ISoListHeading heading = RawHeadingItems.Find(n => n.Heading.Name == folderName);
                    if (heading == null && !string.IsNullOrEmpty(folderName))
                    {
                        // The heading's own item uses id 0 and the folder name as its text.
                        heading = new SoListHeading(new SoListItem(0, folderName, "", ""));
                        RawHeadingItems.Add(heading);
                    }

                    // Each item keeps the script id as its id, the description as its text and the
                    // unique identifier as its last argument.
                    var item = new SoListItem(id, description, "", uniqueId);
                    if (heading != null)
                    {
                        heading.Items.Add(item);
                    }
                    else
                        RawRootItems.Add(item);

                    ++i;
                }
            }
        }
    }
}
