using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base of the return field calculators: a calculator adds the columns to show for a search, the fields
    /// searched on are shown as well, and blocked fields never come back.
    /// </summary>
    public abstract class ReturnFieldsCalculatorBase : IReturnFieldsCalculator
    {
        private readonly List<string> _returnFields = new List<string>();
        private readonly HashSet<string> _blockedFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private ArchiveRestrictionInfo[] _searchFields;

        public string[] CalculateReturnFields(ArchiveRestrictionInfo[] searchFields)
        {
            _returnFields.Clear();
            _blockedFields.Clear();
            _searchFields = searchFields ?? new ArchiveRestrictionInfo[0];
            InnerCalculateReturnFields();
            AddReturnFields(_searchFields.Select(f => f.Name).ToArray());
            return _returnFields.ToArray();
        }

        /// <summary>
        /// Adds the columns to return, by calling <see cref="AddReturnFields"/> and <see cref="AddBlockedFields"/>.
        /// </summary>
        protected abstract void InnerCalculateReturnFields();

        /// <summary>
        /// True if any of the fields is searched on.
        /// </summary>
        protected bool HasSearchFields(params string[] fieldNames)
        {
            return _searchFields.Any(f => fieldNames.Contains(f.Name, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Adds fields to return, in order; blocked fields and fields already added are skipped.
        /// </summary>
        protected void AddReturnFields(params string[] fieldNames)
        {
            foreach (var name in fieldNames)
                if (!string.IsNullOrEmpty(name) && !_blockedFields.Contains(name) && !_returnFields.Contains(name, StringComparer.OrdinalIgnoreCase))
                    _returnFields.Add(name);
        }

        /// <summary>
        /// Keeps fields out of the result, also when they are searched on.
        /// </summary>
        protected void AddBlockedFields(params string[] fieldNames)
        {
            foreach (var name in fieldNames)
                _blockedFields.Add(name);
        }
    }
}
