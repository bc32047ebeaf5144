/*
 * Defines the search objects that the row's index base turns into loaded rows: one matches the
 * primary key, one matches FieldIdentifier, and one is a free-form search assembled from
 * restrictions and an ordering. Each supplies its filter through InnerRestriction. In UpdateRow,
 * the key and identifier searches write their value straight into the row's current field,
 * bypassing the name-based setters, so even the key can be seeded.
 */
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    public partial class FormFieldRestrictionRow
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FormFieldRestrictionRowIdx : FormFieldRestrictionRowIdxBase {}

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

        public class IdxFormFieldRestrictionId : FormFieldRestrictionRowIdx
        {
            private int _formFieldRestrictionId;
            public IdxFormFieldRestrictionId(int formFieldRestrictionId)
            {
                _formFieldRestrictionId = formFieldRestrictionId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                FormFieldRestrictionRow formFieldRestriction = (FormFieldRestrictionRow) baseRow;
                // Only the current key is written. On a row not yet loaded the persisted key stays
                // 0, so seeding 42 makes IsDirty true.
                formFieldRestriction._currentFormFieldRestrictionId = _formFieldRestrictionId;
            }

            protected override Restriction InnerRestriction
            {
                // Matches rows whose key equals the stored value, passed as a parameter.
                get { return ((FormFieldRestrictionTableInfo)TableInfo).FormFieldRestrictionId.Equal(S.Parameter(_formFieldRestrictionId)); }
            }


        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxFieldIdentifier : FormFieldRestrictionRowIdx
        {
            private string _fieldIdentifier;
            public IdxFieldIdentifier(string fieldIdentifier)
            {
                _fieldIdentifier = fieldIdentifier;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                FormFieldRestrictionRow formFieldRestriction = (FormFieldRestrictionRow) baseRow;
                // Seeds the current identifier and leaves the persisted one unchanged.
                formFieldRestriction._currentFieldIdentifier = _fieldIdentifier;
            }

            protected override Restriction InnerRestriction
            {
                get { return ((FormFieldRestrictionTableInfo)TableInfo).FieldIdentifier.Equal(S.Parameter(_fieldIdentifier)); }
            }


        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FormFieldRestrictionRowIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object exists from construction, and OrderBy has no setter, so
                // callers add sort terms to this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// There is nothing to seed, since a free-form restriction names no single value.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {} // Do nothing

            /// <summary>
            /// This stays null until Restriction is set or one of the combine methods runs.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call adopts the argument, and later calls build on the existing
            /// restriction, so grouping follows call order. Example: A, then And(B), then Or(C)
            /// gives A.And(B).Or(C).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
