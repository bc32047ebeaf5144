/*
 * Reads legal-base records in bulk as LegalBase entities. Every public method ends in the private
 * GetLegalBases. That method builds one select over the legal-base table, lets an optional
 * callback add a restriction, and maps each record to an entity. GetLegalBases and GetAllLegalBase
 * apply no restriction, so deleted records are included.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using System;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class LegalBaseListImplementation
    {
	    public static LegalBase[] GetLegalBaseList(int[] legalBaseIds)
	    {
	        return GetLegalBases(x => x.RestrictionAnd(x.Table.LegalBaseId.In(legalBaseIds)));
	    }

	    public static LegalBase[] GetLegalBases()
	    {
	        return GetLegalBases(null);
	    }

	    public static LegalBase[] GetAllLegalBase()
        {
            return GetLegalBases();
	    }

	    private static LegalBase[] GetLegalBases(Action<TargetedSelect<LegalBaseTableInfo>> restrictAction)
	    {
	        var query = S.NewSelect<LegalBaseTableInfo>();
	        // A null restrictAction leaves the select unrestricted.
	        if (restrictAction != null)
	        {
	            restrictAction(query);
	        }

	        // Deleted becomes true for any nonzero stored value.
	        return query.Records(t => t.All).Select(r => new LegalBase
	        {
	            LegalBaseId = r.Table.LegalBaseId[r],
	            Tooltip = r.Table.Tooltip[r],
	            Key = r.Table.Key[r],
	            Name = r.Table.Name[r],
	            Rank = Convert.ToInt16(r.Table.Rank[r]),
	            Deleted = r.Table.Deleted[r] != 0
	        }).ToArray();
	    }
    }
}
