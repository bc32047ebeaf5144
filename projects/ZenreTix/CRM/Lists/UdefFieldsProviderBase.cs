/*
 * Holds the query shared by the user-defined field providers. It parses ExtraInfo
 * "UDefType[,excludepageone[,order]]" and returns that type's field rows at the version picked by
 * the caller's selector. It can also leave out the fields already placed on page one.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Lists
{
    [MDOAdditionalInfoAttribute("UDefType,", "Contact,excludepageone"), MDOAdditionalInfoSeparatorAttribute(",")]
    public abstract class UdefFieldsProviderBase : LiteralsOnlyBase
    {
        protected static UDefType GetType(string extraInfo)
        {
            string[] parts = extraInfo.Split(',');
            
            if (parts.Length < 1)
                throw new SoException("ExtraInfo is required(UDefType)", true);

            // Case-insensitive, so "contact" and "Contact" both parse; an unknown name throws.
            return (UDefType) Enum.Parse(typeof (UDefType), parts[0], true);
        }

        protected static UDefFieldRows GetUDefFieldRows(string extraInfo, Func<UDefType, int> versionSelector)
        {
            UDefType type = GetType(extraInfo);
            string[] parts = extraInfo.Split(',');
            bool excludeRequired1 = parts.Length > 1 && parts[1].ToLowerInvariant() == "excludepageone";
            UDefFieldRows.CustomSearch query = new UDefFieldRows.CustomSearch();
            query.Restriction = query.TableInfo.Version.Equal(S.Parameter(versionSelector(type)));
            // Both conditions must hold: the version the selector returns for this type, and an
            // owner table id equal to the enum's integer value.
            query.RestrictionAnd(query.TableInfo.OwnerTableId.Equal(S.Parameter((int) type)));
            
            var rows = UDefFieldRows.GetFromCustomSearch(query);
            
            if (excludeRequired1)
            {
                // The: "excludepageone" should always have a second parameter but due to earlier wrong implementation perhaps not in 100% of places
                // In that case we assume 0 is passed - which means we want the default pageOne order
                int order = parts.Length > 2 ? Convert.ToInt32(parts[2]) : 0;
                // Example: "Contact,excludepageone,2" fetches the page-one fields for order 2,
                // while "Contact,excludepageone" uses the default set.
                var filterOutIfInPageOne = order == 0 ? UDefFieldAdminCache.GetCurrent().GetPageOneFieldsFromType(type)
                                               : UDefFieldAdminCache.GetCurrent().GetPageOneFieldsFromType(type, order);
                // Keeps a row only if no page-one entry with a non-null FieldRow has the same
                // UDefFieldId.
                rows = rows.FindAll(arr => filterOutIfInPageOne.Any(arr2 => arr2.FieldRow != null && arr2.FieldRow.UDefFieldId == arr.UDefFieldId)
                    == false); 
            }

            return rows;
        }
    }
}
