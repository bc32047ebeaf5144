using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Diagnostics;
using System.Runtime.Remoting.Messaging;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Derive from this class when you need to derive from TypedInMemoryProviderBase for its
    /// fancy multiple-entity and column-filtering logic, but you also need to perform queries
    /// on inner types (different from RowType) and sort/filter those inner types.
    /// </summary>
    public abstract class BufferedQueryProviderBase<RowType, InnerProviderType>
        : TypedInMemoryProviderBase<RowType>
            where RowType : ArchiveRow, new()
            where InnerProviderType : IArchiveProvider, new()
    {
        /// <summary>
        /// Created once through new(), so every outer instance owns its own inner provider.
        /// </summary>
        private InnerProviderType _innerProvider;
        private string[] _externalDesiredColumns = null;

        protected InnerProviderType InnerProvider
        {
            get { return _innerProvider; }
        }

        /// <summary>
        /// Map to the inner-type provider's orderBy.  If NULL, no sorting is
        /// performed on the inner query.  All sorting is done on OuterRows.
        /// </summary>
        protected virtual ArchiveOrderByInfo [] InnerOrderBy
        {
            get { return null; }
        }

        /// <summary>
        /// Don't filter the inner query - it just doesn't get the data we need.
        /// </summary>
        protected virtual string [] AdditionalDesiredColumns
        {
            get { return null; }
        }

        /// <summary>
        /// Provide access to ExternalDesiredColumns, just in case you need them.
        /// </summary>
        protected string[] ExternalDesiredColumns
        {
            get { return _externalDesiredColumns; }
        }

        protected BufferedQueryProviderBase() : base()
        {
            _innerProvider = new InnerProviderType ();
        }

        /// <summary>
        /// When the base pages the buffered rows, the inner query must return everything. A page
        /// size of Int32.MaxValue at page 0 does that, so rows are not lost before the outer page
        /// is cut.
        /// </summary>
        public override void SetPagingInfo (int pageSize, int pageNumber)
        {
            if (BaseClassShouldPage)
            {
                base.SetPagingInfo (pageSize, pageNumber);
                _innerProvider.SetPagingInfo (Int32.MaxValue, 0);
            }
            else
            {
                _innerProvider.SetPagingInfo (pageSize, pageNumber);
            }
        }

        /// <summary>
        /// Fill the ColumnHelper with columns from both this provider AND from
        /// the current provider (which is what we're proxying).  We basically stack
        /// these on top of the current ones.
        /// </summary>
        public override List<ArchiveColumnInfo> GetAvailableColumns ()
        {
            List<ArchiveColumnInfo> innerColumns = _innerProvider.GetAvailableColumns ();
            // Inner columns go into ColumnHelper only when the base filters or sorts, since only
            // then does it need to know them.
            if (BaseClassShouldFilterColumns || BaseClassShouldSort) 
                ColumnHelper.AddAvailableColumns (innerColumns.ToArray ());

            return innerColumns;
        }

        public override void SetDesiredColumns (params string [] columnIds)
        {
            _externalDesiredColumns = columnIds;
            if (BaseClassShouldFilterColumns)
            {
                base.SetDesiredColumns (columnIds);
                // The base narrows the columns itself, so the inner provider is asked for all of
                // its columns.
                _innerProvider.SetDesiredColumns (ArchiveColumnInfoExtensions.ToNameArray(_innerProvider.GetAvailableColumns()));
            }
            else
            {
                // The extra columns are merged in without duplicates, ignoring case. Example:
                // requested {"a", "B"} with extras {"b", "c"} sends {"a", "B", "c"} to the inner
                // provider.
                string[] additionalColumns = AdditionalDesiredColumns;
                if (!CollectionOps.IsNullOrEmpty (additionalColumns))
                {
                    Dictionary<string, string> innerProviderColumns = CollectionOps.CreateDictionaryFromArray<string, string> (
                        additionalColumns, 
                        item => item, 
                        StringComparer.OrdinalIgnoreCase);

                    List<string> allColumns = new List<string> (columnIds);

                    // First pass, delete columns represented by 
                    // both the provider and our additional columns.
                    foreach (string columnName in columnIds)
                    {
                        if (innerProviderColumns.ContainsKey (columnName))
                            innerProviderColumns.Remove (columnName);
                    }

                    // Second path, add the remainders to the final set of columns.
                    allColumns.AddRange (innerProviderColumns.Keys);

                    _innerProvider.SetDesiredColumns (allColumns.ToArray ());
                }
                else
                {
                    _innerProvider.SetDesiredColumns (columnIds);
                }
            }
        }
        
        public override void SetOrderBy (params ArchiveOrderByInfo [] orderBy)
        {
            if (BaseClassShouldSort)
            {
                // Add the inner provider's columns to our collection.
                // Note: Only do this if we don't already have any columns defined, otherwise
                // the random ColumnIds that got added will throw us off through SetDesiredColumns.
                if (ColumnHelper.Count == 0)
                    ColumnHelper.AddAvailableColumns (_innerProvider.GetAvailableColumns ().ToArray ());

                // The base must get the order first, after the columns are registered, or its
                // order-by names would not resolve.
                base.SetOrderBy (orderBy);

                ArchiveOrderByInfo[] innerOrderBy = InnerOrderBy;
                if (innerOrderBy != null)
                    _innerProvider.SetOrderBy (innerOrderBy);
            }
            else
            {
                // If base class doesn't do anything with SetOrderBy, we assume that the
                // InnerType provider can handle all the names already.  This prevents all
                // kinds of clashes with random stacking of column names.
                _innerProvider.SetOrderBy (orderBy);
            }

        }

        public override bool SetRestriction (params ArchiveRestrictionInfo [] restrictions)
        {
            // In the case of the outer type > inner type, we disable restrictions defined on the
            // outer type columns and rely on the inner ones.
            return _innerProvider.SetRestriction(restrictions);
        }

        /// <summary>
        /// Inner entities come first, then the base ones. The returned list is the one the inner
        /// provider gave, so it is changed in place.
        /// </summary>
        public override List<ArchiveRowTypeInfo> GetAvailableEntities ()
        {
            List<ArchiveRowTypeInfo> innerEntities = _innerProvider.GetAvailableEntities ();
            innerEntities.AddRange (base.GetAvailableEntities ());
            if (BaseClassShouldFilterEntities)
                EntityHelper.AddAvailableEntities (innerEntities.ToArray ());

            return innerEntities;
        }

        public override void SetDesiredEntities (params string [] entities)
        {
            // When the base filters entities, the inner provider gets every entity known to
            // EntityHelper, so nothing is dropped before the outer filter runs.
            base.SetDesiredEntities (entities);
            if (BaseClassShouldFilterEntities)
                _innerProvider.SetDesiredEntities (ArchiveRowTypeInfo.ToNameArray (EntityHelper.GetAvailableEntities ()));
            else
                _innerProvider.SetDesiredEntities (entities);
        }


    }


    

}
