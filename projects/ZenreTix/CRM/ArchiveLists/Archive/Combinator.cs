/*
 * Shared base for the set operations that merge rows from a left and a right archive provider.
 * Both providers are required at construction. Their row enumerators are opened lazily on first
 * access with whatever options string is stored at that moment, and are then kept. Subclasses
 * implement GetRows and can call HasDuplicate, which keys rows through GetRowKey and remembers
 * every key it has seen. Paging, ordering and the row count are held here for subclasses, and
 * GetResultInformation reports _rowCount.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class Combinator
    {
        protected IArchiveProvider _leftProvider;
        protected IArchiveProvider _rightProvider;
        private IEnumerator<ArchiveRow> _leftList;
        private IEnumerator<ArchiveRow> _rightList;
        /// <summary>
        /// Options used when an enumerator is first opened. It must be set before LeftEnum or
        /// RightEnum is read, because an enumerator that is already open never sees later changes.
        /// </summary>
        protected string _options;
        protected ArchiveRowIteratorComparer _rowComparer;
        protected int _pageSize;
        protected int _pageNumber;
        /// <summary>
        /// Supplies IsShadow, EntityType and IsCompanyUnique, which decide how GetRowKey builds
        /// keys.
        /// </summary>
        protected CombinedSelectionProviderBase _parent;
        protected int _rowCount;

        protected List<long> _duplicateList = new List<long>();
        public Combinator(IArchiveProvider left, IArchiveProvider right, CombinedSelectionProviderBase parent)
        {
            _parent = parent;
            if (left == null)
            {
                throw new InvalidOperationException("Can't create combination, the selection on the left does not exist.");
            }
            if (right == null)
            {
                throw new InvalidOperationException("Can't create combination, the selection on the right does not exist.");
            }

            _leftProvider = left;
            _rightProvider = right;
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            this._pageNumber = pageNumber;
            this._pageSize = pageSize;
        }

        public abstract IEnumerable<ArchiveRow> GetRows(string options);

        public virtual ArchiveResultInformation GetResultInformation()
        {
            return new ArchiveResultInformation
            {
                RowCount = _rowCount
            };
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _rowComparer = new ArchiveRowIteratorComparer(orderBy);
        }

        protected IEnumerator<ArchiveRow> LeftEnum
        {
            get
            {
                if (_leftList == null)
                    _leftList = _leftProvider.GetRows(this._options).GetEnumerator();

                return _leftList;
            }
        }

        protected IEnumerator<ArchiveRow> RightEnum
        {
            get
            {
                if (_rightList == null)
                    _rightList = _rightProvider.GetRows(this._options).GetEnumerator();

                return _rightList;
            }
        }

        /// <summary>
        /// The first call for a key records it and returns false, and every later call with an
        /// equal key returns true. Rows with different RowKey values can still share a key when
        /// GetRowKey builds it from the link hint.
        /// </summary>
        protected bool HasDuplicate(ArchiveRow row)
        {
            long rowKey = GetRowKey(row);
            if (!_duplicateList.Contains(rowKey))
            {
                _duplicateList.Add(rowKey);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses a hint such as "nav=x&amp;contact_id=12&amp;person_id=5" into (12, 5). Parts are
        /// split on '&amp;', upper-cased and split on '='. Parts that are not name=value are
        /// skipped, as are values that fail to parse or parse to zero. The first nonzero value for
        /// each name is kept, and a missing id stays 0.
        /// </summary>
        private (int contactId, int personId) GetCPidsFromHint(string linkHint)
        {
            int contactId = 0;
            int personId = 0;

            string[] hintParts = linkHint.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string hintPart in hintParts)
            {
                string[] pair = hintPart.ToUpperInvariant().Split(new char[] { '=' });
                if (pair.Length != 2)
                    continue;

                if (pair[0] == "CONTACT_ID" || pair[0] == "PERSON_ID")
                {
                    if (!CultureDataFormatter.TryParse(pair[1], out int pairNum) || pairNum == 0)
                        continue;

                    if (pair[0] == "CONTACT_ID" && contactId == 0)
                        contactId = pairNum;

                    if (pair[0] == "PERSON_ID" && personId == 0)
                        personId = pairNum;
                }

                if (contactId != 0 && personId != 0)
                    break;
            }

            return (contactId, personId);
        }

        /// <summary>
        /// Compose a row key for rows in shadow type selections, where the contact id alone
        /// cannot identify the row. The key is built from the contact id and the person id
        /// found in the link hint; the person id is left out when the combination is company unique.
        /// </summary>
        protected long GetRowKey(ArchiveRow row)
        {
            // A composed key is used only for rows whose type mentions person or contact, and only
            // when the parent is shadow or its entity type is exactly "contact". Every other row
            // keeps its own RowKey.
            if (_parent.IsShadow || _parent.EntityType == "contact")
            {
                if (row.RowType.ToLowerInvariant().IndexOf("person") > -1 || row.RowType.ToLowerInvariant().IndexOf("contact") > -1)
                {
                    int contactId = 0;
                    int personId = 0;

                    (contactId, personId) = GetCPidsFromHint(row.LinkHint);

                    if (_parent.IsCompanyUnique)
                        personId = 0;
                    // The contact id goes in the high 32 bits and the person id in the low bits.
                    // Contact 7 with person 3 gives (7 << 32) + 3 = 30064771075. With company
                    // uniqueness the person id is zeroed, so every person of contact 7 shares the
                    // key 30064771072.
                    return ((long)contactId << 32) + personId;
                }
            }

            return row.RowKey;
        }

        protected bool DoRowCount(string options)
        {
            // This is a case-insensitive substring check, so "RowCount=TRUE" anywhere in a longer
            // options string also counts.
            if (options.ToLowerInvariant().IndexOf("rowcount=true") > -1)
                return true;
            return false;
        }
    }
}
