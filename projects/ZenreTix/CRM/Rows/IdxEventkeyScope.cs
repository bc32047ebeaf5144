/*
 * Describes a SystemEventRow lookup on event key and scope together. The key is matched as in
 * IdxEventkey, either exactly or by LIKE pattern. The scope is always compared for equality and
 * ANDed onto the key condition. UpdateRow copies both values into rows the collection creates, so
 * those rows satisfy the lookup.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Logging;
using ZenreTix.Diagnostics;
namespace ZenreTix.CRM.Rows {
    public partial class SystemEventRows
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxEventkeyScope : SystemEventRowsIdx {
            string _eventkey;
            private ZenreTix.Data.StringSearchType _eventkeySearchType;
            /// <summary>
            /// Used in every restriction and every UpdateRow call, whatever the search type.
            /// </summary>
            int _scope;

            public IdxEventkeyScope(string eventkey, int scope)
            {
                _eventkey = eventkey;
                _scope = scope;
            }

            public IdxEventkeyScope(string eventkey, StringSearchType eventkeySearchType, int scope)
            {
                _eventkey = eventkey;
                _eventkeySearchType = eventkeySearchType;
                _scope = scope;
            }

            public string Eventkey {
                get {return _eventkey;} 
                set {
                    _eventkey = value;
                    OnIndexChanged();
                }
            }
            public int Scope {
                get {return _scope;} 
                set {
                    _scope = value;
                    // Each setter calls OnIndexChanged, so changing either part of the lookup
                    // marks the index as changed.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow) {
                SystemEventRow row = (SystemEventRow)baseRow;
                // The key is copied only for an exact search, because a pattern names no single
                // value.
                if (_eventkeySearchType == StringSearchType.Exact)
                {
                    row.Eventkey = _eventkey;
                }
                // Scope is copied unconditionally, matching the restriction, which always demands
                // an equal scope.
                row.Scope = _scope;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_eventkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            r = TableInfo.Eventkey.Like(S.Parameter(_eventkey + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            r = TableInfo.Eventkey.Like(S.Parameter("%" + _eventkey));
                            break;

                        case StringSearchType.Contains:
                            // For key "err" the parameter is "%err%".
                            r = TableInfo.Eventkey.Like(S.Parameter("%" + _eventkey + "%"));
                            break;

                        // Reached by any search type other than the three pattern cases, including
                        // the default left by the two-argument constructor.
                        default:
                            r = TableInfo.Eventkey.Equal(S.Parameter(_eventkey));
                            break;
                    }
                    // Every branch above assigns r, so it is non-null here. For example, key "abc"
                    // with BeginsWith and scope 3 gives Eventkey LIKE "abc%" AND Scope = 3.
                    r = r.And(TableInfo.Scope.Equal(S.Parameter(_scope)));
                    return r;
                }
            }
        }
    }
}
