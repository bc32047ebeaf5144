/*
 * Represents one SORFCT table row as paired persisted and current copies of each column, and
 * provides index objects that select rows either by primary key or by a restriction the caller
 * builds. An index object converts, explicitly or implicitly, into a loaded row or a row
 * collection, which ClassFactory creates. Loading fills the persisted fields from a data reader
 * and then copies them into the current fields. Property setters change only the current fields
 * and raise change events. Saving builds column-value pairs from the difference between the two
 * copies, and a successful insert or update copies current into persisted, which clears IsDirty.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using SOCRMBaseRow = ZenreTix.CRM.Rows.SORFCTRow;
using TIT = ZenreTix.CRM.Data.SORFCTTableInfo;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row for table SORFCT. 
    /// </summary>
    public class SORFCTRow : TableRowBase
    {
        /// <summary>
        /// Base class for SORFCT indices.
        /// </summary>
        public abstract class SORFCTRowIdxBase : IdxBase<ZenreTix.CRM.Data.SORFCTTableInfo>
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            protected SORFCTRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetSORFCTTableInfo())
            {
            }

            /// <summary>
            /// Use the inherited TableInfo property instead.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public ZenreTix.CRM.Data.SORFCTTableInfo SORFCTTableInfo
            {
                // Returns the inherited TableInfo, which this index gave its base constructor from
                // TablesInfo.GetSORFCTTableInfo(), under a table-specific name. The Obsolete
                // attribute's error flag is false, so using this property only produces a compiler
                // warning.
                get { return TableInfo; }
            }

            /// <summary>
            /// Converts to a <see cref="SOCRMBaseRow"/> instance.
            /// </summary>
            public SOCRMBaseRow ToSORFCTRow()
            {
                // Forwards with a null load handler. Both the implicit conversion to SORFCTRow and
                // GetFromCustomSearch end up here.
                return ToSORFCTRow(null);
            }


            /// <summary>
            /// Converts to a <see cref="SOCRMBaseRow"/> instance.
            /// </summary>
            public SOCRMBaseRow ToSORFCTRow(ITableRowLoadHandler handler)
            {
                // Assert is called on SoStrongName.Permission before the factory call. The
                // one-element argument array carries this index, which matches the shape of
                // SORFCTRow's index constructor, so the row takes its table info from this index.
                SoStrongName.Permission.Assert();
                SORFCTRow row = (SORFCTRow) ClassFactory.Create(typeof (SORFCTRow), new object[] {this});
                // The constructor only stores table info, and loading happens here. The row handed
                // back has already been through RowLoad with the given handler, which may be null.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Calls ToSORFCTRow.
            /// </summary>
            /// <param name="pThis">An instance.</param>
            public static implicit operator SORFCTRow(SORFCTRowIdxBase pThis)
            {
                // This conversion lets code such as GetFromIdxSORFCTId return an index where a row
                // is expected. A null index throws NullReferenceException, because an instance
                // method is called on it.
                return pThis.ToSORFCTRow();
            }

            /// <summary>
            /// Converts to a <see cref="SORFCTRows"/> enumerable.
            /// </summary>
            public SORFCTRows ToSORFCTRows()
            {
                // Forwards with a null handler factory. The implicit conversion to SORFCTRows uses
                // this overload.
                return ToSORFCTRows(null);
            }

            /// <summary>
            /// Converts to a <see cref="SORFCTRows"/> enumerable using the provided <see cref="ITableRowLoadHandlerFactory"/>.
            /// </summary>
            public SORFCTRows ToSORFCTRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Uses the same Assert before the factory call as ToSORFCTRow. The collection is
                // created with two constructor arguments, this index and the handler factory, and
                // nothing in this method loads it.
                SoStrongName.Permission.Assert();
                return (SORFCTRows) ClassFactory.Create(typeof (SORFCTRows), new object[] {this, tableRowHandlerFactory});
            }


            /// <summary>
            /// Calls ToSORFCTRows.
            /// </summary>
            /// <param name="pThis">An instance.</param>
            public static implicit operator SORFCTRows(SORFCTRowIdxBase pThis)
            {
                // Converts implicitly to a collection. As with the row conversion, a null index
                // throws NullReferenceException.
                return pThis.ToSORFCTRows();
            }
        }

        /// <summary>
        /// Base class for SORFCT indices.
        /// </summary>
        public abstract class SORFCTRowIdx : SORFCTRowIdxBase
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            protected SORFCTRowIdx()
            {
            }
        }

        /// <summary>
        /// Index on (SORFCTId).
        /// </summary>
        public class IdxSORFCTId : SORFCTRowIdx
        {
            /// <summary>
            /// The key value this index searches for. It is fixed at construction and used both in
            /// the restriction and when stamping a row in UpdateRow.
            /// </summary>
            private int _sORFCTId;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="sORFCTId">The index value.</param>
            public IdxSORFCTId(int sORFCTId)
            {
                _sORFCTId = sORFCTId;
            }

            /// <summary>
            /// Writes the index key into the row's current SORFCTId only and leaves the persisted
            /// key untouched, so IsNew still depends on the persisted value. Example: a row with
            /// persisted id 0 given IdxSORFCTId(42) has current id 42, stays new, and reads as
            /// dirty because 42 differs from 0. A row that is not a SORFCTRow fails the cast with
            /// InvalidCastException.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SORFCTRow r = (SORFCTRow) baseRow;
                r._currentSORFCTId = _sORFCTId;
            }

            protected override Restriction InnerRestriction
            {
                // Restricts the query to rows whose SORFCTId equals the stored key, with the key
                // wrapped by S.Parameter instead of being written into the expression as a
                // literal.
                get { return TableInfo.SORFCTId.Equal(S.Parameter(_sORFCTId)); }
            }
        }

        /// <summary>
        /// CustomSearch. The user needs to provide a <see cref="ZenreTix.Data.SQL.Restriction"/> to make this work.
        /// </summary>
        public sealed class CustomSearch : SORFCTRowIdx
        {
            /// <summary>
            /// Starts out null. InnerRestriction returns it unchanged, so a search with nothing
            /// added passes a null restriction to the base class.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and exposed through a getter only. Callers add sort
            /// terms to this same object; they cannot replace it.
            /// </summary>
            private OrderBy _orderBy;


            public CustomSearch()
            {
                // The OrderBy comes from PrivateSelect.CreateOrderBy. Because no setter exists, it
                // keeps this object for the search's lifetime.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }


            /// <param name="row">The row.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Returns the restriction exactly as the Restriction setter or RestrictionAnd and
                // RestrictionOr left it, null included.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                // Hands the shared OrderBy object to the base class, so sort terms added through
                // the OrderBy property after construction are included.
                get { return _orderBy; }
            }


            /// <summary>
            /// The restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built so far, including one combined through
                // RestrictionAnd or RestrictionOr. Setting null makes the search unrestricted
                // again.
                set { _restriction = value; }
            }

            /// <summary>
            /// The order by.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Logical AND.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On an empty restriction the first term is stored alone, so no And is applied.
                // Terms combine left to right: RestrictionAnd(a), then RestrictionAnd(b), then
                // RestrictionOr(c) gives (a AND b) OR c.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // The previous restriction becomes the left operand, and the field is reassigned
                // to the combined result.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Logical OR.
            /// </summary>
            /// <param name="rightHandSide">The right hand side.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As in RestrictionAnd, the first term on an empty restriction is stored
                // unchanged. RestrictionOr(a) followed by RestrictionAnd(b) yields a AND b, and
                // the Or is never applied.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Reassigns the field to the previous restriction Or the new term, keeping
                // left-to-right grouping.
                _restriction = _restriction.Or(rightHandSide);
            }
        }


        /// <summary>
        /// A <see cref="TIT"/> reference.
        /// </summary>
        private TIT _tableInfo;

        /// <summary>
        /// The field persisted. Identity primary key.
        /// </summary>
        protected int _persistedSORFCTId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected int _persistedSORSectionId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected short _persistedFieldType;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected short _persistedGroupFooterType;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected uint _persistedCaptionResId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected uint _persistedTotalsResId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected short _persistedAggregateFunction;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected short _persistedDisplayType;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected int _persistedRegisteredAssociateId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// The field persisted.
        /// </summary>
        protected short _persistedUpdatedCount;


        /// <summary>
        /// The field current. Identity primary key.
        /// </summary>
        protected int _currentSORFCTId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected int _currentSORSectionId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected short _currentFieldType;

        /// <summary>
        /// The field current.
        /// </summary>
        protected short _currentGroupFooterType;

        /// <summary>
        /// The field current.
        /// </summary>
        protected uint _currentCaptionResId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected uint _currentTotalsResId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected short _currentAggregateFunction;

        /// <summary>
        /// The field current.
        /// </summary>
        protected short _currentDisplayType;

        /// <summary>
        /// The field current.
        /// </summary>
        protected int _currentRegisteredAssociateId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected int _currentUpdatedAssociateId;

        /// <summary>
        /// The field current.
        /// </summary>
        protected short _currentUpdatedCount;


        /// <summary>
        /// These are the per-field change events. Each property setter raises one after the general
        /// _onValueChange and before the current field is assigned. The public On...Change events
        /// below only add and remove handlers on these.
        /// </summary>
        protected event OnFieldChange<int> _onSORSectionIdChange;

        protected event OnFieldChange<short> _onFieldTypeChange;

        protected event OnFieldChange<string> _onContentChange;

        protected event OnFieldChange<short> _onGroupFooterTypeChange;

        protected event OnFieldChange<string> _onCaptionChange;

        protected event OnFieldChange<uint> _onCaptionResIdChange;

        protected event OnFieldChange<string> _onTotalsCaptionChange;

        protected event OnFieldChange<uint> _onTotalsResIdChange;

        protected event OnFieldChange<short> _onAggregateFunctionChange;

        protected event OnFieldChange<short> _onDisplayTypeChange;

        protected event OnFieldChange<string> _onNumberFormatChange;

        protected event OnFieldChange<DateTime> _onRegisteredChange;

        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<DateTime> _onUpdatedChange;

        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<short> _onUpdatedCountChange;


        /// <param name="fieldName">The field name.</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">See specified.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after invariant lower-casing and removal of underscores, so
                // "Caption_Res_Id", "CAPTIONRESID" and "captionResId" all reach the captionresid
                // case. A null name throws NullReferenceException from ToLowerInvariant.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorfctid":
                        // Values are read through the public properties, which return the current
                        // and possibly unsaved values, not the persisted ones, boxed as object.
                        return SORFCTId;
                    case "sorsectionid":
                        return SORSectionId;
                    case "fieldtype":
                        return FieldType;
                    case "content":
                        return Content;
                    case "groupfootertype":
                        return GroupFooterType;
                    case "caption":
                        return Caption;
                    case "captionresid":
                        return CaptionResId;
                    case "totalscaption":
                        return TotalsCaption;
                    case "totalsresid":
                        return TotalsResId;
                    case "aggregatefunction":
                        return AggregateFunction;
                    case "displaytype":
                        return DisplayType;
                    case "numberformat":
                        return NumberFormat;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    // Any name outside the seventeen column cases throws ArgumentException.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Writes go through the same properties, so each assignment demands
                // SoStrongName.Permission and raises change events only when the value actually
                // differs.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorfctid":
                        // The primary key cannot be written by name. Within this class it changes
                        // only through SetPrimaryKey, IdxSORFCTId.UpdateRow, SetRowAsNew, Reset
                        // after loading, or Validate's by-reference call.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sorsectionid":
                        // The casts are unboxing conversions and need the exact boxed type. A
                        // boxed int 5 given for "fieldtype" throws InvalidCastException, as does a
                        // boxed int for the uint resource-id fields. A null value throws
                        // NullReferenceException for value-type fields but is accepted by the
                        // string fields.
                        SORSectionId = (int) value;
                        break;
                    case "fieldtype":
                        FieldType = (short) value;
                        break;
                    case "content":
                        Content = (string) value;
                        break;
                    case "groupfootertype":
                        GroupFooterType = (short) value;
                        break;
                    case "caption":
                        Caption = (string) value;
                        break;
                    case "captionresid":
                        CaptionResId = (uint) value;
                        break;
                    case "totalscaption":
                        TotalsCaption = (string) value;
                        break;
                    case "totalsresid":
                        TotalsResId = (uint) value;
                        break;
                    case "aggregatefunction":
                        AggregateFunction = (short) value;
                        break;
                    case "displaytype":
                        DisplayType = (short) value;
                        break;
                    case "numberformat":
                        NumberFormat = (string) value;
                        break;
                    case "registered":
                        Registered = (DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        Updated = (DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        break;

                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }


        /// <summary>
        /// Check if a value is within range, or if a default value should be used.
        /// </summary>
        /// <param name="fieldName">The field name to be set.</param>
        /// <param name="value">The value to use if within range.</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">See specified.</exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Has the same switch as the indexer setter, so values set here also pass through the
            // property setters, their permission demand and their change events. A change to one
            // switch must be mirrored in the other to keep the two paths equal.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorfctid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sorsectionid":
                    SORSectionId = (int) value;
                    break;
                case "fieldtype":
                    FieldType = (short) value;
                    break;
                case "content":
                    Content = (string) value;
                    break;
                case "groupfootertype":
                    GroupFooterType = (short) value;
                    break;
                case "caption":
                    Caption = (string) value;
                    break;
                case "captionresid":
                    CaptionResId = (uint) value;
                    break;
                case "totalscaption":
                    TotalsCaption = (string) value;
                    break;
                case "totalsresid":
                    TotalsResId = (uint) value;
                    break;
                case "aggregatefunction":
                    AggregateFunction = (short) value;
                    break;
                case "displaytype":
                    DisplayType = (short) value;
                    break;
                case "numberformat":
                    NumberFormat = (string) value;
                    break;
                case "registered":
                    Registered = (DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    break;
                case "updated":
                    Updated = (DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short) value;
                    break;

                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>
        /// Reports what the database last held for a column, as far as the caller's read rights
        /// allow.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Answers only for this row's own table. For a loaded row the field's Parent must be
            // this exact TableInfo object; for a new row any field of the same table passes
            // IsSameTable. Fields of other tables get null instead of an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorfctid":
                        // Each value is the persisted copy, masked by the read right from
                        // _sentries. Without Read the column's default comes back instead: 0 for
                        // numbers, an empty string for text, and DateTime.MinValue for dates. The
                        // short cases cast their 0 so that both branches are short and the boxed
                        // value has the field's own type.
                        return _sentries.FieldRight(_tableInfo.SORFCTId).CanDo(EFieldRight.Read) ? _persistedSORFCTId : 0;
                    case "sorsectionid":
                        return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read) ? _persistedSORSectionId : 0;
                    case "fieldtype":
                        return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read) ? _persistedFieldType : (short)0;
                    case "content":
                        return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read) ? _persistedContent : string.Empty;
                    case "groupfootertype":
                        return _sentries.FieldRight(_tableInfo.GroupFooterType).CanDo(EFieldRight.Read) ? _persistedGroupFooterType : (short)0;
                    case "caption":
                        return _sentries.FieldRight(_tableInfo.Caption).CanDo(EFieldRight.Read) ? _persistedCaption : string.Empty;
                    case "captionresid":
                        // Both branches are converted to uint before boxing, so a caller unboxing
                        // to uint gets the expected type whether or not read is allowed.
                        return (uint)(_sentries.FieldRight(_tableInfo.CaptionResId).CanDo(EFieldRight.Read) ? _persistedCaptionResId : 0);
                    case "totalscaption":
                        return _sentries.FieldRight(_tableInfo.TotalsCaption).CanDo(EFieldRight.Read) ? _persistedTotalsCaption : string.Empty;
                    case "totalsresid":
                        return (uint)(_sentries.FieldRight(_tableInfo.TotalsResId).CanDo(EFieldRight.Read) ? _persistedTotalsResId : 0);
                    case "aggregatefunction":
                        return _sentries.FieldRight(_tableInfo.AggregateFunction).CanDo(EFieldRight.Read) ? _persistedAggregateFunction : (short)0;
                    case "displaytype":
                        return _sentries.FieldRight(_tableInfo.DisplayType).CanDo(EFieldRight.Read) ? _persistedDisplayType : (short)0;
                    case "numberformat":
                        return _sentries.FieldRight(_tableInfo.NumberFormat).CanDo(EFieldRight.Read) ? _persistedNumberFormat : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                        // A field of this table whose name matches none of the seventeen cases
                        // throws ArgumentException.
                        default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached for fields of other tables, and for a loaded row asked about a same-table
            // field carried by a different TableInfo object.
            return null;
        }

        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they answer for.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorfctid":
                        // A persisted value counts as known exactly when the read right allows it.
                        // These are the same cases in which GetPersistedFieldValue returns the
                        // real value instead of a default.
                        return _sentries.FieldRight(_tableInfo.SORFCTId).CanDo(EFieldRight.Read);
                    case "sorsectionid":
                        return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read);
                    case "fieldtype":
                        return _sentries.FieldRight(_tableInfo.FieldType).CanDo(EFieldRight.Read);
                    case "content":
                        return _sentries.FieldRight(_tableInfo.Content).CanDo(EFieldRight.Read);
                    case "groupfootertype":
                        return _sentries.FieldRight(_tableInfo.GroupFooterType).CanDo(EFieldRight.Read);
                    case "caption":
                        return _sentries.FieldRight(_tableInfo.Caption).CanDo(EFieldRight.Read);
                    case "captionresid":
                        return _sentries.FieldRight(_tableInfo.CaptionResId).CanDo(EFieldRight.Read);
                    case "totalscaption":
                        return _sentries.FieldRight(_tableInfo.TotalsCaption).CanDo(EFieldRight.Read);
                    case "totalsresid":
                        return _sentries.FieldRight(_tableInfo.TotalsResId).CanDo(EFieldRight.Read);
                    case "aggregatefunction":
                        return _sentries.FieldRight(_tableInfo.AggregateFunction).CanDo(EFieldRight.Read);
                    case "displaytype":
                        return _sentries.FieldRight(_tableInfo.DisplayType).CanDo(EFieldRight.Read);
                    case "numberformat":
                        return _sentries.FieldRight(_tableInfo.NumberFormat).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    // Unlike GetPersistedFieldValue, an unrecognised name returns false here
                    // instead of throwing.
                    default: return false;
                }
            }
            return false;
        }


        /// <param name="idx">The index.</param>
        /// <exception cref="ZenreTix.Exceptions.SoException">See specified.</exception>
        internal protected SORFCTRow(SORFCTRowIdxBase idx)
            : base(idx)
        {
            // With an index, the row shares that index's TableInfo object; without one, it fetches
            // one from TablesInfo. Sharing matters because GetPersistedFieldValue compares a
            // loaded row's fields with TableInfo by reference.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
                return;
            }
            _tableInfo = ZenreTix.Data.TablesInfo.GetSORFCTTableInfo();
        }

        /// <summary>
        /// Create a new instance of the <see cref="SORFCTRow"/> class.
        /// </summary>
        public static SORFCTRow CreateNew()
        {
            // Creation goes through ClassFactory with no constructor arguments instead of new, so
            // the concrete type and constructor are chosen there.
            return (SORFCTRow) ClassFactory.Create(typeof (SORFCTRow));
        }

        /// <summary>
        /// Create a new instance of the <see cref="SORFCTRow"/> class from a data reader.
        /// </summary>
        public static SORFCTRow GetFromReader(SoDataReader reader, SORFCTTableInfo tableInfo)
        {
            SORFCTRow row = CreateNew();
            // A null primary-key value in the reader leaves the row unloaded, so it stays new with
            // every field at its default. Otherwise Load is called with the reader and the given
            // table info.
            if (reader[tableInfo.SORFCTId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Load a 'CustomSearch' instance.
        /// </summary>
        public static SORFCTRow GetFromCustomSearch(CustomSearch query)
        {
            // The implicit operator on SORFCTRowIdxBase converts the query, calling ToSORFCTRow
            // with a null handler. The query's restriction and OrderBy must therefore be complete
            // before this call.
            return query; // implicit conversion.
        }

        /// <summary>
        /// Load a 'IdxSORFCTId' instance.
        /// </summary>
        /// <param name="sORFCTId">The 'SORFCTId' value.</param>
        public static SORFCTRow GetFromIdxSORFCTId(int sORFCTId)
        {
            // Creates a key index and lets the implicit operator load it into a row, which runs
            // the same Assert and factory path as ToSORFCTRow.
            return new IdxSORFCTId(sORFCTId); // implicit conversion.
        }


        /// <summary>
        /// The persisted 'Content'.
        /// </summary>
        protected string _persistedContent = string.Empty;

        /// <summary>
        /// The persisted 'Caption'.
        /// </summary>
        protected string _persistedCaption = string.Empty;

        /// <summary>
        /// The persisted 'TotalsCaption'.
        /// </summary>
        protected string _persistedTotalsCaption = string.Empty;

        /// <summary>
        /// The persisted 'NumberFormat'.
        /// </summary>
        protected string _persistedNumberFormat = string.Empty;

        /// <summary>
        /// The persisted 'Registered'.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary>
        /// The persisted 'Updated'.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// The current 'Content'.
        /// </summary>
        protected string _currentContent = string.Empty;

        /// <summary>
        /// The current 'Caption'.
        /// </summary>
        protected string _currentCaption = string.Empty;

        /// <summary>
        /// The current 'TotalsCaption'.
        /// </summary>
        protected string _currentTotalsCaption = string.Empty;

        /// <summary>
        /// The current 'NumberFormat'.
        /// </summary>
        protected string _currentNumberFormat = string.Empty;

        /// <summary>
        /// The current 'Registered'.
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;

        /// <summary>
        /// The current 'Updated'.
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        public override TableInfo TableInfo
        {
            // Holds the table info set by the index constructor, or the one OnLoad was last given.
            get { return _tableInfo; }
        }

        public TIT SORFCTTableInfo
        {
            // Returns the same object as TableInfo, typed as TIT so callers reach the SORFCT
            // column fields without a cast.
            get { return _tableInfo; }
        }

        public override void SetDefaults(DefaulterStrategy strategy)
        {
            // Delegates defaulting to RowDefaulter with the given strategy, passing this row.
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <returns>Human readable version of this instance.</returns>
        public override string ToString()
        {
            // Builds a label of the form "SORFCT [New] [Dirty] (id) ", followed by each non-empty
            // text field and a comma. Example: a loaded, unchanged row with id 12, Content
            // "Amount" and empty Caption, TotalsCaption and NumberFormat gives "SORFCT (12)
            // Amount, ", keeping the trailing separator.
            string str = "SORFCT ";
            if ((IsNew))
            {
                str += "[New] ";
            }
            if ((IsDirty))
            {
                str += "[Dirty] ";
            }

            str += "(" + (SORFCTId).ToString() + ") ";
            // Each check compares against String.Empty by value, so empty fields are skipped. A
            // null field is not equal to the empty string and adds only ", ".
            if (_currentContent != String.Empty)
            {
                str += _currentContent + ", ";
            }
            if (_currentCaption != String.Empty)
            {
                str += _currentCaption + ", ";
            }
            if (_currentTotalsCaption != String.Empty)
            {
                str += _currentTotalsCaption + ", ";
            }
            if (_currentNumberFormat != String.Empty)
            {
                str += _currentNumberFormat + ", ";
            }

            return str;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Wraps the current key, not the persisted one, as a parameter. Convert.ToInt32 on an
            // int returns the same value.
            get { return S.Parameter(Convert.ToInt32(_currentSORFCTId)); }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SORFCTId; }
        }

        public override bool IsNew
        {
            // A row is new exactly when its persisted key is 0, so only the persisted copy
            // decides. A row loaded with key 0 would also count as new.
            get { return 0 == _persistedSORFCTId; }
        }

        public override void SetRowAsNew()
        {
            // Clears the persisted key and sets the current key to -1. The row becomes new and
            // also dirty, since -1 differs from 0, while every other current value is kept for the
            // next insert.
            _persistedSORFCTId = 0;
            _currentSORFCTId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // The row is dirty when any of the seventeen current values differs from its
                // persisted copy, with strings compared by value. Example: after loading, changing
                // Caption from "A" to "B" makes it dirty, and setting it back to "A" makes it
                // clean again, because nothing records that a change happened.
                return
                    _currentSORFCTId != _persistedSORFCTId ||
                    _currentSORSectionId != _persistedSORSectionId ||
                    _currentFieldType != _persistedFieldType ||
                    _currentContent != _persistedContent ||
                    _currentGroupFooterType != _persistedGroupFooterType ||
                    _currentCaption != _persistedCaption ||
                    _currentCaptionResId != _persistedCaptionResId ||
                    _currentTotalsCaption != _persistedTotalsCaption ||
                    _currentTotalsResId != _persistedTotalsResId ||
                    _currentAggregateFunction != _persistedAggregateFunction ||
                    _currentDisplayType != _persistedDisplayType ||
                    _currentNumberFormat != _persistedNumberFormat ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldColl = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // For a new row every column is sent, including the current key (for example -1
                // after SetRowAsNew). The insert therefore carries all seventeen values whether or
                // not they changed.
                if ((IsNew))
                {
                    fieldColl[_tableInfo.SORFCTId] = S.Parameter(_currentSORFCTId);
                    fieldColl[_tableInfo.SORSectionId] = S.Parameter(_currentSORSectionId);
                    fieldColl[_tableInfo.FieldType] = S.Parameter(_currentFieldType);
                    fieldColl[_tableInfo.Content] = S.Parameter(_currentContent);
                    fieldColl[_tableInfo.GroupFooterType] = S.Parameter(_currentGroupFooterType);
                    fieldColl[_tableInfo.Caption] = S.Parameter(_currentCaption);
                    fieldColl[_tableInfo.CaptionResId] = S.Parameter(_currentCaptionResId);
                    fieldColl[_tableInfo.TotalsCaption] = S.Parameter(_currentTotalsCaption);
                    fieldColl[_tableInfo.TotalsResId] = S.Parameter(_currentTotalsResId);
                    fieldColl[_tableInfo.AggregateFunction] = S.Parameter(_currentAggregateFunction);
                    fieldColl[_tableInfo.DisplayType] = S.Parameter(_currentDisplayType);
                    fieldColl[_tableInfo.NumberFormat] = S.Parameter(_currentNumberFormat);
                    fieldColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                }
                else
                {
                    // An update must target the persisted key. If the current key has drifted, for
                    // example through IdxSORFCTId.UpdateRow or SetPrimaryKey on a loaded row, the
                    // save stops with SoIllegalOperationException before any column is added.
                    if (_currentSORFCTId != _persistedSORFCTId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORFCT.SORFCTId) should be the same for an SQL UPDATE command!");
                    }
                    // Only changed columns are added. Example: if only Caption and UpdatedCount
                    // differ, the collection holds exactly those two entries, and an unchanged
                    // loaded row yields an empty collection.
                    if (_currentSORSectionId != _persistedSORSectionId)
                    {
                        fieldColl[_tableInfo.SORSectionId] = S.Parameter(_currentSORSectionId);
                    }
                    if (_currentFieldType != _persistedFieldType)
                    {
                        fieldColl[_tableInfo.FieldType] = S.Parameter(_currentFieldType);
                    }
                    if (_currentContent != _persistedContent)
                    {
                        fieldColl[_tableInfo.Content] = S.Parameter(_currentContent);
                    }
                    if (_currentGroupFooterType != _persistedGroupFooterType)
                    {
                        fieldColl[_tableInfo.GroupFooterType] = S.Parameter(_currentGroupFooterType);
                    }
                    if (_currentCaption != _persistedCaption)
                    {
                        fieldColl[_tableInfo.Caption] = S.Parameter(_currentCaption);
                    }
                    if (_currentCaptionResId != _persistedCaptionResId)
                    {
                        fieldColl[_tableInfo.CaptionResId] = S.Parameter(_currentCaptionResId);
                    }
                    if (_currentTotalsCaption != _persistedTotalsCaption)
                    {
                        fieldColl[_tableInfo.TotalsCaption] = S.Parameter(_currentTotalsCaption);
                    }
                    if (_currentTotalsResId != _persistedTotalsResId)
                    {
                        fieldColl[_tableInfo.TotalsResId] = S.Parameter(_currentTotalsResId);
                    }
                    if (_currentAggregateFunction != _persistedAggregateFunction)
                    {
                        fieldColl[_tableInfo.AggregateFunction] = S.Parameter(_currentAggregateFunction);
                    }
                    if (_currentDisplayType != _persistedDisplayType)
                    {
                        fieldColl[_tableInfo.DisplayType] = S.Parameter(_currentDisplayType);
                    }
                    if (_currentNumberFormat != _persistedNumberFormat)
                    {
                        fieldColl[_tableInfo.NumberFormat] = S.Parameter(_currentNumberFormat);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                }
                // Each read of this property builds a fresh collection; nothing is cached between
                // reads.
                return fieldColl;
            }
        }

        /// <summary>
        /// Identity primary key.
        /// </summary>
        public virtual int SORFCTId {
            // Read-only from outside. The key changes only through the internal paths named in the
            // indexer setter.
            get { return _currentSORFCTId; }
        }

        public virtual int SORSectionId
        {
            get { return _currentSORSectionId; }
            // Every setter follows the same order. It demands SoStrongName.Permission and returns
            // quietly if the value is unchanged. It then raises the general _onValueChange with
            // the field, persisted, old current and new values, raises the field's own event with
            // the last three, and only then assigns. Handlers therefore still read the old value,
            // and a handler that throws leaves the field unchanged.
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentSORSectionId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.SORSectionId, _persistedSORSectionId, _currentSORSectionId, value);
                    }
                    if (_onSORSectionIdChange != null)
                    {
                        _onSORSectionIdChange(this, _persistedSORSectionId, _currentSORSectionId, value);
                    }
                    _currentSORSectionId = value;
                }
            }
        }

        public virtual short FieldType
        {
            get { return _currentFieldType; }
            set
            {
                // The Demand comes before the equality check, so even assigning the value the
                // field already holds requires the permission.
                SoStrongName.Permission.Demand();
                if (_currentFieldType != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.FieldType, _persistedFieldType, _currentFieldType, value);
                    }
                    if (_onFieldTypeChange != null)
                    {
                        _onFieldTypeChange(this, _persistedFieldType, _currentFieldType, value);
                    }
                    _currentFieldType = value;
                }
            }
        }

        public virtual string Content
        {
            get { return _currentContent; }
            set
            {
                SoStrongName.Permission.Demand();
                // The != on strings is a value comparison, so assigning an equal string raises no
                // events. Assigning null over an empty string does count as a change.
                if (_currentContent != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Content, _persistedContent, _currentContent, value);
                    }
                    if (_onContentChange != null)
                    {
                        _onContentChange(this, _persistedContent, _currentContent, value);
                    }
                    _currentContent = value;
                }
            }
        }

        public virtual short GroupFooterType
        {
            get { return _currentGroupFooterType; }
            set
            {
                SoStrongName.Permission.Demand();
                // Same pattern as SORSectionId. The field event receives shorts, matching the type
                // of _onGroupFooterTypeChange.
                if (_currentGroupFooterType != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.GroupFooterType, _persistedGroupFooterType, _currentGroupFooterType, value);
                    }
                    if (_onGroupFooterTypeChange != null)
                    {
                        _onGroupFooterTypeChange(this, _persistedGroupFooterType, _currentGroupFooterType, value);
                    }
                    _currentGroupFooterType = value;
                }
            }
        }

        public virtual string Caption
        {
            get { return _currentCaption; }
            set
            {
                SoStrongName.Permission.Demand();
                // The events fire before assignment. If a handler itself sets Caption to another
                // value, this setter overwrites that value with its own value afterwards.
                if (_currentCaption != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Caption, _persistedCaption, _currentCaption, value);
                    }
                    if (_onCaptionChange != null)
                    {
                        _onCaptionChange(this, _persistedCaption, _currentCaption, value);
                    }
                    _currentCaption = value;
                }
            }
        }

        public virtual uint CaptionResId
        {
            get { return _currentCaptionResId; }
            set
            {
                SoStrongName.Permission.Demand();
                // The field is typed uint, so the indexer and InternalSetValue need a boxed uint
                // here; a boxed int fails their unboxing cast before this setter runs.
                if (_currentCaptionResId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.CaptionResId, _persistedCaptionResId, _currentCaptionResId, value);
                    }
                    if (_onCaptionResIdChange != null)
                    {
                        _onCaptionResIdChange(this, _persistedCaptionResId, _currentCaptionResId, value);
                    }
                    _currentCaptionResId = value;
                }
            }
        }

        public virtual string TotalsCaption
        {
            get { return _currentTotalsCaption; }
            set
            {
                SoStrongName.Permission.Demand();
                // TotalsCaption is also one of the four text fields ToString prints when they are
                // non-empty.
                if (_currentTotalsCaption != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.TotalsCaption, _persistedTotalsCaption, _currentTotalsCaption, value);
                    }
                    if (_onTotalsCaptionChange != null)
                    {
                        _onTotalsCaptionChange(this, _persistedTotalsCaption, _currentTotalsCaption, value);
                    }
                    _currentTotalsCaption = value;
                }
            }
        }

        public virtual uint TotalsResId
        {
            get { return _currentTotalsResId; }
            set
            {
                SoStrongName.Permission.Demand();
                // A uint like CaptionResId. GetPersistedFieldValue also boxes its masked persisted
                // value as uint.
                if (_currentTotalsResId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.TotalsResId, _persistedTotalsResId, _currentTotalsResId, value);
                    }
                    if (_onTotalsResIdChange != null)
                    {
                        _onTotalsResIdChange(this, _persistedTotalsResId, _currentTotalsResId, value);
                    }
                    _currentTotalsResId = value;
                }
            }
        }

        public virtual short AggregateFunction
        {
            get { return _currentAggregateFunction; }
            set
            {
                SoStrongName.Permission.Demand();
                // The short is compared and stored as given, with no range check in this setter.
                // Validate is the only other place in this class where the current value is passed
                // on for checking.
                if (_currentAggregateFunction != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.AggregateFunction, _persistedAggregateFunction, _currentAggregateFunction, value);
                    }
                    if (_onAggregateFunctionChange != null)
                    {
                        _onAggregateFunctionChange(this, _persistedAggregateFunction, _currentAggregateFunction, value);
                    }
                    _currentAggregateFunction = value;
                }
            }
        }

        public virtual short DisplayType
        {
            get { return _currentDisplayType; }
            set
            {
                SoStrongName.Permission.Demand();
                // Same pattern as AggregateFunction: a short stored unchecked, with events raised
                // only on a real change.
                if (_currentDisplayType != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.DisplayType, _persistedDisplayType, _currentDisplayType, value);
                    }
                    if (_onDisplayTypeChange != null)
                    {
                        _onDisplayTypeChange(this, _persistedDisplayType, _currentDisplayType, value);
                    }
                    _currentDisplayType = value;
                }
            }
        }

        public virtual string NumberFormat
        {
            get { return _currentNumberFormat; }
            set
            {
                SoStrongName.Permission.Demand();
                // A text field like Content. Null and the empty string count as different values
                // here and in IsDirty.
                if (_currentNumberFormat != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.NumberFormat, _persistedNumberFormat, _currentNumberFormat, value);
                    }
                    if (_onNumberFormatChange != null)
                    {
                        _onNumberFormatChange(this, _persistedNumberFormat, _currentNumberFormat, value);
                    }
                    _currentNumberFormat = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                SoStrongName.Permission.Demand();
                // DateTime equality compares ticks only, so two values differing only in Kind
                // count as equal and raise no event.
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    }
                    if (_onRegisteredChange != null)
                    {
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    }
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();
                // A plain int that stays 0 until it is loaded or set, as with every int field in
                // this class.
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    if (_onRegisteredAssociateIdChange != null)
                    {
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    }
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                SoStrongName.Permission.Demand();
                // Starts at DateTime.MinValue, like Registered, until it is loaded or set.
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    }
                    if (_onUpdatedChange != null)
                    {
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    }
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();
                // An int field following the same demand, compare, notify and assign order as the
                // others.
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    if (_onUpdatedAssociateIdChange != null)
                    {
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    }
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                // A short that is written only like any other field. Nothing in this class
                // increments it on save.
                SoStrongName.Permission.Demand();
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                    {
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    if (_onUpdatedCountChange != null)
                    {
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    }
                    _currentUpdatedCount = value;
                }
            }
        }

        public event OnFieldChange<int> OnSORSectionIdChange
        {
            // The public events forward add and remove to the protected per-field events, so
            // outside code can subscribe and unsubscribe but cannot raise them.
            add { _onSORSectionIdChange += value; }
            remove { _onSORSectionIdChange -= value; }
        }

        public event OnFieldChange<short> OnFieldTypeChange
        {
            add { _onFieldTypeChange += value; }
            remove { _onFieldTypeChange -= value; }
        }

        public event OnFieldChange<string> OnContentChange
        {
            add { _onContentChange += value; }
            remove { _onContentChange -= value; }
        }

        public event OnFieldChange<short> OnGroupFooterTypeChange
        {
            add { _onGroupFooterTypeChange += value; }
            remove { _onGroupFooterTypeChange -= value; }
        }

        public event OnFieldChange<string> OnCaptionChange
        {
            add { _onCaptionChange += value; }
            remove { _onCaptionChange -= value; }
        }

        public event OnFieldChange<uint> OnCaptionResIdChange
        {
            add { _onCaptionResIdChange += value; }
            remove { _onCaptionResIdChange -= value; }
        }

        public event OnFieldChange<string> OnTotalsCaptionChange
        {
            add { _onTotalsCaptionChange += value; }
            remove { _onTotalsCaptionChange -= value; }
        }

        public event OnFieldChange<uint> OnTotalsResIdChange
        {
            add { _onTotalsResIdChange += value; }
            remove { _onTotalsResIdChange -= value; }
        }

        public event OnFieldChange<short> OnAggregateFunctionChange
        {
            add { _onAggregateFunctionChange += value; }
            remove { _onAggregateFunctionChange -= value; }
        }

        public event OnFieldChange<short> OnDisplayTypeChange
        {
            add { _onDisplayTypeChange += value; }
            remove { _onDisplayTypeChange -= value; }
        }

        public event OnFieldChange<string> OnNumberFormatChange
        {
            add { _onNumberFormatChange += value; }
            remove { _onNumberFormatChange -= value; }
        }

        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }

        public event OnFieldChange<short> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        protected override void Reset()
        {
            // Copies every persisted value over its current value, discarding unsaved changes
            // without raising any change event. Afterwards IsDirty is false.
            _currentSORFCTId = _persistedSORFCTId;
            _currentSORSectionId = _persistedSORSectionId;
            _currentFieldType = _persistedFieldType;
            _currentContent = _persistedContent;
            _currentGroupFooterType = _persistedGroupFooterType;
            _currentCaption = _persistedCaption;
            _currentCaptionResId = _persistedCaptionResId;
            _currentTotalsCaption = _persistedTotalsCaption;
            _currentTotalsResId = _persistedTotalsResId;
            _currentAggregateFunction = _persistedAggregateFunction;
            _currentDisplayType = _persistedDisplayType;
            _currentNumberFormat = _persistedNumberFormat;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The given table info replaces the stored one and is cast to TIT, so table info of
            // another type throws InvalidCastException.
            _tableInfo = (TIT) tableInfo;
            // Each column is unboxed with an exact-type cast, so the reader must return int,
            // short, uint, string and DateTime values that match these fields. A null value throws
            // for the value-type columns.
            _persistedSORFCTId = (int) reader[_tableInfo.SORFCTId];
            _persistedSORSectionId = (int) reader[_tableInfo.SORSectionId];
            _persistedFieldType = (short) reader[_tableInfo.FieldType];
            _persistedContent = (string) reader[_tableInfo.Content];
            _persistedGroupFooterType = (short) reader[_tableInfo.GroupFooterType];
            _persistedCaption = (string) reader[_tableInfo.Caption];
            _persistedCaptionResId = (uint) reader[_tableInfo.CaptionResId];
            _persistedTotalsCaption = (string) reader[_tableInfo.TotalsCaption];
            _persistedTotalsResId = (uint) reader[_tableInfo.TotalsResId];
            _persistedAggregateFunction = (short) reader[_tableInfo.AggregateFunction];
            _persistedDisplayType = (short) reader[_tableInfo.DisplayType];
            _persistedNumberFormat = (string) reader[_tableInfo.NumberFormat];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Reset copies the new persisted values into the current fields, so a freshly loaded
            // row is clean, and it is not new unless its key is 0.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key catches up in OnSaved after a
            // successful insert or update, and IsNew stays true until then.
            _currentSORFCTId = primaryKey;
        }

        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Adds nothing beyond the base call. The column values it saves come from
            // InnerFieldValuePairs.
            base.OnSave(batchSave);
        }

        protected override void OnSaved(bool bSucceeded)
        {
            // Only a successful insert or update copies current into persisted. After a failure,
            // or for any other SqlType, the persisted copy is kept, so IsDirty and IsNew stay as
            // they were. Example: a new row that SetPrimaryKey gave key 57 gets persisted key 57
            // here, and IsNew turns false.
            if (bSucceeded)
            {
                if ((ZenreTix.Data.SQL.SqlType.IsInsert == SqlType || ZenreTix.Data.SQL.SqlType.IsUpdate == SqlType))
                {
                    _persistedSORFCTId = _currentSORFCTId;
                    _persistedSORSectionId = _currentSORSectionId;
                    _persistedFieldType = _currentFieldType;
                    _persistedContent = _currentContent;
                    _persistedGroupFooterType = _currentGroupFooterType;
                    _persistedCaption = _currentCaption;
                    _persistedCaptionResId = _currentCaptionResId;
                    _persistedTotalsCaption = _currentTotalsCaption;
                    _persistedTotalsResId = _currentTotalsResId;
                    _persistedAggregateFunction = _currentAggregateFunction;
                    _persistedDisplayType = _currentDisplayType;
                    _persistedNumberFormat = _currentNumberFormat;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs after the copy, so by then it sees the row as clean.
            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field goes to the validator by reference along with its column info.
            // The validator can therefore replace a value in place, bypassing the property
            // setters, their permission demand and their change events.
            rowValidator.ValidateField(ref _currentSORFCTId, _tableInfo.SORFCTId);
            rowValidator.ValidateField(ref _currentSORSectionId, _tableInfo.SORSectionId);
            rowValidator.ValidateField(ref _currentFieldType, _tableInfo.FieldType);
            rowValidator.ValidateField(ref _currentContent, _tableInfo.Content);
            rowValidator.ValidateField(ref _currentGroupFooterType, _tableInfo.GroupFooterType);
            rowValidator.ValidateField(ref _currentCaption, _tableInfo.Caption);
            rowValidator.ValidateField(ref _currentCaptionResId, _tableInfo.CaptionResId);
            rowValidator.ValidateField(ref _currentTotalsCaption, _tableInfo.TotalsCaption);
            rowValidator.ValidateField(ref _currentTotalsResId, _tableInfo.TotalsResId);
            rowValidator.ValidateField(ref _currentAggregateFunction, _tableInfo.AggregateFunction);
            rowValidator.ValidateField(ref _currentDisplayType, _tableInfo.DisplayType);
            rowValidator.ValidateField(ref _currentNumberFormat, _tableInfo.NumberFormat);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }
}
