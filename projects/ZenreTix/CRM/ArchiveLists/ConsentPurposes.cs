/*
 * Loads every consent purpose row into a dictionary keyed by a column-style form of its key, and
 * finds the id of the legal base whose key is #WITHDRAWN. Both queries run in the constructor, so
 * the data reflect the database at the moment of construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    [SoInject("Database")]
    internal class ConsentPurposes
    {
        internal class ConsentPurpose
        {
            public int Id;
            public string Key;
            public string ColKey;
            public string Name;
            public string Description;
            public ConsentPersonTableInfo TableInfo;
        }

        internal Dictionary<string,ConsentPurpose> Purposes { get; private set; }
        internal int WithdrawnBase { get; private set; }

        public ConsentPurposes()
        {
            // The dictionary key and ColKey are the same string: the purpose key with every '#'
            // removed, lower-cased, then passed through FirstToUpper, so '#EMAIL' becomes 'email'
            // before that last step. Two keys that are equal after this step make ToDictionary
            // throw ArgumentException.
            Purposes = S.NewSelect<ConsentPurposeTableInfo>()
                .Records(t => new Argument[] { t.ConsentPurposeId, t.Key, t.Name, t.Tooltip })
                .ToDictionary(r => r.Table.Key[r].Replace("#", "").ToLower().FirstToUpper(),
                r => new ConsentPurpose() {  Id = r.Table.ConsentPurposeId[r],
                                            Key = r.Table.Key[r],
                                            ColKey = r.Table.Key[r].Replace("#", "").ToLower().FirstToUpper(),
                                            Name = r.Table.Name[r],
                                            Description = r.Table.Tooltip[r],
                                            TableInfo = TablesInfo.GetConsentPersonTableInfo()
                });


            // If no legal base has the key #WITHDRAWN, FirstOrDefault yields 0; if several match,
            // the first row returned is used.
            WithdrawnBase = S.NewSelect<LegalBaseTableInfo>(t => t.Key.Equal("#WITHDRAWN"))
                .Records(r => r.LegalBaseId)
                .Select(r => r.Table.LegalBaseId[r])
                .FirstOrDefault();


        }
    }
}
