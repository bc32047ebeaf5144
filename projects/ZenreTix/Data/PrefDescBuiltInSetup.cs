using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
namespace ZenreTix.Data
{
    /// <summary>
    /// Adds the built-in preference descriptions and their lines (the PrefDesc and PrefDescLine rows
    /// marked IsBuiltin) to the two dictionaries of <see cref="PrefDescCache"/>.
    /// </summary>
    internal sealed class PrefDescBuiltInSetup : IDisposable
    {
        readonly Dictionary<(string Prefsection, string Prefkey), PrefDescRecordData> _descCache;
        readonly Dictionary<string, PrefDescLineRecordData> _lineCache;

        public PrefDescBuiltInSetup(Dictionary<(string Prefsection, string Prefkey), PrefDescRecordData> descCache, Dictionary<string, PrefDescLineRecordData> lineCache)
        {
            _descCache = descCache;
            _lineCache = lineCache;
        }

        /// <summary>
        /// Keyed as the cache keys its own rows; a built-in entry replaces a row of the same key.
        /// </summary>
        public void AddBuiltInPrefs()
        {
            foreach (var r in S.NewSelect<PrefDescTableInfo>(t => t.IsBuiltin.UnEqual(0)).Records(t => t.All))
                _descCache[(r.Table.Prefsection[r].Trim(), r.Table.Prefkey[r].Trim())] = r.FromRecord();
            foreach (var l in S.NewSelect<PrefDescLineTableInfo>(t => t.IsBuiltin.UnEqual(0)).Records(t => t.All))
                _lineCache[$"{l.Table.PrefDescId[l]}{PrefDescCache.SEPARATOR}{l.Table.PrefValue[l]}"] = l.FromRecord();
        }

        public void Dispose()
        {
        }
    }
}
