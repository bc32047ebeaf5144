/*
 * Describes a SystemEventRow lookup on the event key text, which SystemEventRows runs through
 * ToSystemEventRowsAsync. InnerRestriction turns the key and search type into an SQL restriction.
 * UpdateRow copies the key into rows the collection creates, so new rows match the lookup.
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
        public sealed class IdxEventkey : SystemEventRowsIdx {
            string _eventkey;
            /// <summary>
            /// The one-argument constructor leaves this at the enum's default value. There is no
            /// setter, so it cannot change once the object is built.
            /// </summary>
            private ZenreTix.Data.StringSearchType _eventkeySearchType;

            public IdxEventkey(string eventkey)
            {
                _eventkey = eventkey;
            }

            public IdxEventkey(string eventkey, StringSearchType eventkeySearchType)
            {
                _eventkey = eventkey;
                _eventkeySearchType = eventkeySearchType;
            }

            public string Eventkey {
                get {return _eventkey;} 
                set {
                    _eventkey = value;
                    // Only the key raises OnIndexChanged; the search type has no property that
                    // could.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow) {
                SystemEventRow row = (SystemEventRow)baseRow;
                // Only an exact search names a single key value, so pattern searches leave the
                // row's key untouched.
                if (_eventkeySearchType == StringSearchType.Exact)
                {
                    row.Eventkey = _eventkey;
                }
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction r = null;
                    switch (_eventkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // For key "abc" the parameter is "abc%". A null key gives "%", because
                            // C# string concatenation treats null as empty.
                            r = TableInfo.Eventkey.Like(S.Parameter(_eventkey + "%"));
                            break;

                        case StringSearchType.EndsWith:
                            r = TableInfo.Eventkey.Like(S.Parameter("%" + _eventkey));
                            break;

                        case StringSearchType.Contains:
                            r = TableInfo.Eventkey.Like(S.Parameter("%" + _eventkey + "%"));
                            break;

                        // Any search type other than the three pattern cases, whatever its value,
                        // lands here.
                        default:
                            // Exact search compares for equality, so % or _ in the key match only
                            // themselves.
                            r = TableInfo.Eventkey.Equal(S.Parameter(_eventkey));
                            break;
                    }
                    return r;
                }
            }
        }
    }
}
