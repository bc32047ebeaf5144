/*
 * Presents two stored selections as one archive provider, combining their rows by the operation
 * that the combine-type restriction picks. SetRestriction reads the left and right selection ids,
 * the entity type and the combine type. It then gives each child provider its own selectionId plus
 * the remaining restrictions. Children and the Combinator are created lazily and cached, so
 * SetRestriction must run before anything reads them. Desired columns reach the children only once
 * both columns and restrictions are known, in either order. Available columns and entities come
 * from a separate non-combined provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Archive provider that combines the rows of two selections
    /// </summary>
    public abstract class CombinedSelectionProviderBase : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
        public const string ColSelectionId = "selectionId";
        public const string ColLeftId = "leftId";
        public const string ColRightId = "rightId";
        public const string ColTargetTableNumber = "targetTableNumber";
        public const string ColCombineType = "combineType";
        public const string ColCompanyUnique = "companyUnique";
        public const string ColIsShadow = "isShadow";
        /// <summary>
        /// A value of -1 means no paging was requested; Combinator and CreateProvider check for it.
        /// </summary>
        private int _pageSize = -1;
        private int _pageNumber = -1;
        private Combinator _combinator;
        protected IArchiveProvider _leftProvider;
        protected IArchiveProvider _rightProvider;
        /// <summary>
        /// Starts from the constructor argument and is forced on for contact entities in
        /// SetRestriction. CreateProvider then overwrites it for each child it creates.
        /// Combinator.GetRowKey reads it through IsShadow.
        /// </summary>
        protected bool _isShadow;
        protected bool _isCompanyUnique;
        private ArchiveOrderByInfo[] _orderBy;
        private string[] _entities;
        private string[] _columnIds;
        protected int _leftId;
        protected int _rightId;
        protected string _entityType;
        protected int _combineType; // Union, Intersect or XOR aka. Exclusive Or
        /// <summary>
        /// A non-combined provider of the same kind, used only to answer GetAvailableColumns and
        /// GetAvailableEntities.
        /// </summary>
        private IArchiveProvider _tempProvider;
        /// <summary>
        /// Created only for contact entities. It maps the requested column ids onto both children
        /// and rebuilds each returned row's data.
        /// </summary>
        private ColumnNormalizer _columnNormalizer;
        /// <summary>
        /// The id of the combined selection itself, taken from the selectionId restriction and used
        /// only for usage tracking in GetRows.
        /// </summary>
        private int _ownerSelectionId;
        /// <summary>
        /// Together with _columnsSet, this lets SetDesiredColumns and SetRestriction arrive in
        /// either order; whichever runs second pushes the columns to the children.
        /// </summary>
        private bool _restrictionsSet;
        private bool _columnsSet;

        public CombinedSelectionProviderBase(bool isShadow, string providerName)
        {
            _isShadow = isShadow;

            //Use the regular version of this provider and keep it as a temp for columns and overall behaviour
            _tempProvider = ArchiveProviderFactory.Create(providerName.Replace("Combined", ""), string.Empty, true);
        }

        public virtual IDataReader GetReader(string options)
        {
            return new ProviderToReaderWrapper(this, options);
        }

        /// <summary>
        /// Yields nothing when either child selection is missing. Because this is an iterator, the
        /// usage updates run only while it is enumerated. Last-loaded is stamped before the first
        /// row, and the total member count is written only after the last row, from the count the
        /// combinator recorded.
        /// </summary>
        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            if (LeftProvider != null && RightProvider != null)
            {
                SelectionLastUsageHelper.UpdateLastLoaded(_ownerSelectionId);
                foreach (ArchiveRow row in Combinator.GetRows(options))
                {
                    // Rebuilds each row around the requested column ids when contact columns are
                    // being normalized.
                    if (_columnNormalizer != null)
                        _columnNormalizer.NormalizeColumns(row);
                    yield return row;
                }
                int count = _combinator.GetResultInformation().RowCount;
                SelectionLastUsageHelper.UpdateTotalMemberCount(_ownerSelectionId, count);
            }
        }

        public ArchiveResultInformation GetResultInformation()
        {
            return Combinator.GetResultInformation();
        }

        public void Close()
        {
            if (_leftProvider != null)
                _leftProvider.Close();

            if (_rightProvider != null)
                _rightProvider.Close();
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            // Only the combinator pages. Both children are switched to one unbounded page so the
            // combinator sees every row of both selections before combining them. Reading
            // Combinator here creates the children if they do not exist yet, so the field checks
            // below find them.
            Combinator.SetPagingInfo(pageSize, pageNumber);
            if (_leftProvider != null)
                LeftProvider.SetPagingInfo(Int32.MaxValue, 0); //Unbound paging, because of composite hack!

            if (_rightProvider != null)
                RightProvider.SetPagingInfo(Int32.MaxValue, 0); //Unbound paging, because of composite hack!

            // Stored for providers created later, which request a single page at page 0 sized
            // RowsTo.Skip(_pageNumber, _pageSize) + _pageSize.
            this._pageSize = pageSize;
            this._pageNumber = pageNumber;
        }

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return _tempProvider.GetAvailableColumns();
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
            _columnIds = columnIds;
            _columnsSet = true;
            // Until restrictions arrive, the child ids are still 0, so the columns are only stored
            // here and SetRestriction applies them later.
            if (!_restrictionsSet) return;

            SetDesiredColumnsInternal(LeftProvider);
            SetDesiredColumnsInternal(RightProvider);
        }

        private void SetDesiredColumnsInternal(IArchiveProvider provider)
        {
            // The normalizer is built once, from whichever children exist at that moment. From
            // then on, each call pushes the columns to both children through it, not just to the
            // provider passed in.
            if (_entityType == "contact" && _columnNormalizer == null)
            {
                _columnNormalizer = new ColumnNormalizer(_leftProvider, _rightProvider);
            }
            if (provider == null)
            {
                return;
            }

            if (_columnNormalizer != null)
            {
                _columnNormalizer.SetColumns(_columnIds);
            }
            else
            {
                provider.SetDesiredColumns(_columnIds);
            }
        }

        /// <summary>
        /// Forwards to the combinator and to any children that already exist. The stored value is
        /// applied by Combinator and CreateProvider to anything created later.
        /// </summary>
        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            if (_combinator != null)
                _combinator.SetOrderBy(orderBy);

            if (_leftProvider != null)
                _leftProvider.SetOrderBy(orderBy);

            if (_rightProvider != null)
                _rightProvider.SetOrderBy(orderBy);

            _orderBy = orderBy;
        }

        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // When present, the selectionId restriction names the combined selection itself.
            ArchiveRestrictionInfo restriction = ArchiveRestrictionInfo.ExtractRestriction(ColSelectionId, restrictions);
            if (restriction != null)
            {
                _ownerSelectionId = restriction.GetIntValue(0);
            }
            ArchiveRestrictionInfo leftRestriction = ArchiveRestrictionInfo.ExtractRestriction(ColLeftId, restrictions);
            ArchiveRestrictionInfo rightRestriction = ArchiveRestrictionInfo.ExtractRestriction(ColRightId, restrictions);
            // from page or another archive list. We transform the restrictions to represent the combined selection (left, right selection)
            if (leftRestriction == null && rightRestriction == null && restriction != null)
            {
                // When only the combined selection's id is given, its stored row is loaded and the
                // restrictions are rewritten to describe its parts. That lets the lookups below
                // find leftId, rightId and the rest.
                SelectionRow combinedRow = SelectionRow.GetFromIdxSelectionId(restriction.GetIntValue(0));
                restrictions = SelectionProviderBaseV2.TransformCombinedSelectionRestrictions(restrictions, combinedRow, _isShadow);
            }


            // Each required value is read with GetUniqueIdRestriction, together with a message
            // naming what is missing.
            _leftId = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColLeftId, restrictions, "An id for the left selection must be provided.");
            _rightId = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColRightId, restrictions, "An id for the right selection must be provided.");

            int targetTableNumber = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColTargetTableNumber, restrictions, "A targetTableNumber must be provided.");
            // Table number 0 stands for contact. Any other number is resolved to its entity name
            // through the current dictionary.
            if (targetTableNumber == 0)
            {
                _entityType = "contact";
            }
            else
            {
                _entityType = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(targetTableNumber).Name;
            }

            // Contact combinations start as shadow here; CreateProvider may change this again for
            // each child.
            if (_entityType.ToLowerInvariant() == "contact")
                _isShadow = true;

            _combineType = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColCombineType, restrictions, "A combination type must be provided.");
            // Found by exact, case-sensitive name, unlike the case-insensitive exclusion list
            // below.
            ArchiveRestrictionInfo companyRestriction = restrictions.ToList().Find((item) => { return item.Name == ColCompanyUnique; });

            //Forces the restrictions down to the left and right providers...
            List<ArchiveRestrictionInfo> restrictionsLeft = new List<ArchiveRestrictionInfo>();
            // Each child gets a selectionId restriction for its own selection in place of the
            // combined one.
            restrictionsLeft.Add(new ArchiveRestrictionInfo(ColSelectionId, "=", _leftId.ToString()));
            List<ArchiveRestrictionInfo> restrictionsRight = new List<ArchiveRestrictionInfo>();
            restrictionsRight.Add(new ArchiveRestrictionInfo(ColSelectionId, "=", _rightId.ToString()));

            // If we want to handle external restrictions, they need to be added to the below collections
            var excludedColumns = new[] { ColSelectionId, ColLeftId, ColRightId, ColTargetTableNumber, ColCombineType };

            foreach (ArchiveRestrictionInfo r in restrictions)
            {
                // The five control restrictions are dropped, and everything else, including
                // companyUnique and isShadow, is copied to both children. For example,
                // selectionId, leftId=4, rightId=9, combineType, targetTableNumber and
                // companyUnique give left [selectionId=4, companyUnique] and right [selectionId=9,
                // companyUnique].
                if (excludedColumns.Any(nc => r.Name.Equals(nc, StringComparison.OrdinalIgnoreCase)))
                    continue;

                restrictionsLeft.Add(r);
                restrictionsRight.Add(r);
            }

            //Pass down to providers
            if (companyRestriction != null)
            {

                // Only the value 1 turns company uniqueness on. Without this restriction, the
                // previous value is kept.
                _isCompanyUnique = companyRestriction.GetIntValue(0) == 1 ? true : false;
            }

            // Reading LeftProvider here creates the child from _leftId; null means no child could
            // be created for that selection.
            if (LeftProvider != null)
                LeftProvider.SetRestriction(restrictionsLeft.ToArray());
            if (RightProvider != null)
                RightProvider.SetRestriction(restrictionsRight.ToArray());

            _restrictionsSet = true;
            if (_columnsSet)
            {
                SetDesiredColumnsInternal(LeftProvider);
                SetDesiredColumnsInternal(RightProvider);
            }

            return true;
        }

        public virtual List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            return _tempProvider.GetAvailableEntities();
        }

        /// <summary>
        /// Stored for CreateProvider only; children that already exist are not updated.
        /// </summary>
        public virtual void SetDesiredEntities(params string[] entities)
        {
            _entities = entities;
        }

        public bool IsShadow
        {
            get { return _isShadow; }
        }

        public bool IsCompanyUnique
        {
            get { return _isCompanyUnique; }
        }


        public string EntityType
        {
            get { return _entityType; }
        }


        /// <summary>
        /// Built once and cached, using the combine type, order and paging known at that moment.
        /// Later SetOrderBy and SetPagingInfo calls reach it directly.
        /// </summary>
        protected Combinator Combinator
        {
            get
            {
                if (_combinator == null)
                {
                    // 5 gives union, 3 intersect and 4 exclusive or. 1 and 2 both give
                    // SubtractCombinator, with the left side first and with the right side first
                    // respectively. Any other value, including 0 before SetRestriction has run,
                    // gives SimpleCombinator.
                    switch (_combineType)
                    {
                        case 5:
                            _combinator = new UnionCombinator(LeftProvider, RightProvider, this);
                            break;
                        case 3:
                            _combinator = new IntersectCombinator(LeftProvider, RightProvider, this);
                            break;
                        case 4:
                            _combinator = new XORCombinator(LeftProvider, RightProvider, this);
                            break;
                        case 1:
                            _combinator = new SubtractCombinator(LeftProvider, RightProvider, this);
                            break;
                        case 2:
                            _combinator = new SubtractCombinator(RightProvider, LeftProvider, this);
                            break;
                        default:
                            _combinator = new SimpleCombinator(LeftProvider, RightProvider, this);
                            break;
                    }

                    if (_orderBy != null)
                        _combinator.SetOrderBy(_orderBy);

                    if (_pageSize != -1)
                    {
                        // Requests one page at page 0 covering RowsTo.Skip(_pageNumber, _pageSize)
                        // + _pageSize rows. For example, a page size of 50 with Skip returning 100
                        // gives 150 rows in a single page.
                        _combinator.SetPagingInfo(RowsTo.Skip(_pageNumber, _pageSize) + _pageSize, 0);
                    }
                }

                return _combinator;
            }
        }

        protected IArchiveProvider LeftProvider
        {
            get
            {
                // Created on first read from _leftId, so reading it before SetRestriction uses id
                // 0. A null result is not cached and is retried on the next read.
                if (_leftProvider == null)
                    _leftProvider = CreateProvider(_leftId);

                return _leftProvider;
            }
        }

        protected IArchiveProvider RightProvider
        {
            get
            {
                if (_rightProvider == null)
                    _rightProvider = CreateProvider(_rightId);

                return _rightProvider;
            }
        }

        private IArchiveProvider CreateProvider(int selectionId)
        {
            SelectionRow sr = SelectionRow.GetFromIdxSelectionId(selectionId);

            // When the selection row reports IsNew, no child is created, so LeftProvider or
            // RightProvider stays null and GetRows yields nothing.
            if (sr.IsNew)
                return null;

            string[] entities = new string[] { _entityType };

            bool isShadowDueToContactOnly = false;
            // For contact combinations, a child that itself targets contacts gets its regular
            // provider with the static and dynamic contact and static person entities. A child
            // targeting another table gets that table's shadow provider with its own entity, and
            // entities from SetDesiredEntities are ignored for it. Both branches write the shared
            // _isShadow, so the child created last decides IsShadow.
            if (_entityType == "contact")
            {
                if (sr.TargetTableNumber == 0 || sr.TargetTableNumber == ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
                {
                    _isShadow = false;
                    entities = new string[] { "staticContact", "staticPerson", "dynamicContact" };
                }
                else
                {
                    entities = new string[] { ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(sr.TargetTableNumber).Name };
                    _isShadow = true;
                    isShadowDueToContactOnly = true;
                }
            }

            CRM.Entities.SelectionTypeInfo selType = ClassFactory.Create<CRM.Entities.SelectionTypeManager>().GetSelectionType(sr.TargetTableNumber);
            // Shadow children use the selection type's shadow provider; other children pick their
            // provider by the selection's seltype.
            IArchiveProvider p = ArchiveProviderFactory.Create(_isShadow ? selType.ShadowProvider : CRM.Entities.SelectionTypeManager.GetProviderNameByType(sr.Seltype, selType), string.Empty, true);
            if (_entities != null && !isShadowDueToContactOnly)
            {
                p.SetDesiredEntities(_entities);
            }
            else
            {
                p.SetDesiredEntities(entities);
            }

            if (_orderBy != null)
            {
                p.SetOrderBy(_orderBy);
            }

            if (_pageSize != -1)
            {
                p.SetPagingInfo(RowsTo.Skip(_pageNumber, _pageSize) + _pageSize, 0);
            }
            return p;
        }
    }
}
