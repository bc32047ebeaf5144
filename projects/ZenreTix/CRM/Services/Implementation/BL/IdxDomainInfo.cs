using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// The hierarchy tree of one domain: IntializeTree makes its root folder (a hierarchy row of
    /// the domain with no parent) when the tenant has none yet.
    /// </summary>
    public abstract class IdxDomainInfo
    {
        protected abstract Domain Domain { get; }

        protected abstract string RootName { get; }

        public void IntializeTree()
        {
            HierarchyRow.CustomSearch customSearch = new HierarchyRow.CustomSearch();
            customSearch.RestrictionAnd(customSearch.TableInfo.Domain.Equal((int)Domain));
            customSearch.RestrictionAnd(customSearch.TableInfo.ParentId.LessThan(1));
            var row = HierarchyRow.GetFromCustomSearch(customSearch);
            if (!row.IsNew)
                return;

            row = HierarchyRow.CreateNew();
            row.Domain = (int)Domain;
            row.ParentId = 0;
            row.Name = RootName;
            row.Fullname = RootName;
            row.Save();
        }
    }

    /// <summary>
    /// The document hierarchy, rooted in the folder "Documents".
    /// </summary>
    public class IdxDomainDocumentInfo : IdxDomainInfo
    {
        protected override Domain Domain { get { return Domain.Document; } }

        protected override string RootName { get { return "Documents"; } }
    }

    /// <summary>
    /// The response hierarchy, rooted in the folder "Responses".
    /// </summary>
    public class IdxDomainResponseInfo : IdxDomainInfo
    {
        protected override Domain Domain { get { return Domain.Response; } }

        protected override string RootName { get { return "Responses"; } }
    }
}
