namespace ZenreTix.CRM.Rows
{
	using ZenreTix;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Threading;
    using System.Threading.Tasks;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Container class handling a set (array/list) of UserPreferenceRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public partial class UserPreferenceRows : TableRowsBase
	{
		/// <summary>
		/// Constructor used when index is known.
		/// </summary>
		internal UserPreferenceRows(UserPreferenceRow.UserPreferenceRowIdxBase idx) : base(idx)
		{
		}

        /// <summary>
        /// Performs the specified action on each element of the <see cref="UserPreferenceRows" />.
        /// </summary>
        /// <param name="whatToDo">The action to be performed on the elements in the <see cref="UserPreferenceRows" />.</param>
        public void ForEach(Action<UserPreferenceRow> whatToDo)
        {
            foreach (UserPreferenceRow r in _innerList)
            {
                // The action is called once per row, in list order.
                whatToDo(r);
            }
        }


        /// <summary>
        /// Returns the first row to match the condition, or null of no match is found.
        /// </summary>
        /// <param name="condition">The condition that must be true for an UserPreferenceRow to be found.</param>
        public UserPreferenceRow Find(Predicate<UserPreferenceRow> condition)
        {
            // Rows are checked in list order, so the earliest match wins. An empty list, or one
            // with no match, returns null.
            foreach (UserPreferenceRow r in _innerList)
            {
                if (condition(r))
                {
                    return r;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns a new instance of <see cref="UserPreferenceRows" /> matching the condition.
        /// <para>If there are no matches an empty list is returned.</para>
        /// </summary>
        /// <param name="condition">The condition that must be true for an UserPreferenceRow to be found.</param>
        public UserPreferenceRows FindAll(Predicate<UserPreferenceRow> condition)
        {
            // The result comes from CreateNew, so it has no index. The matching rows are added by
            // reference, not copied, and stay in the same order as in this container.
            UserPreferenceRows ret = CreateNew();
            foreach (UserPreferenceRow r in _innerList)
            {
                if (condition(r))
                    ret.Add(r);
            }
            return ret;
        }


        /// <summary>
        /// Create an instance of this class.
        /// </summary>
        public static UserPreferenceRows CreateNew()
        {
            // Creation goes through ClassFactory instead of new, so whatever type the factory
            // supplies for UserPreferenceRows is used.
            return (UserPreferenceRows)ClassFactory.Create(typeof(UserPreferenceRows));
        }


        /// <summary>
        /// Query a CustomSearch and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UserPreferenceRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search object decides the restriction and sort order. This method only runs the
            // search.
            return await query.ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the Deflevel index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxDeflevelAsync(PreferenceLevel deflevel, CancellationToken cancellationToken = default)
        {
            return await new IdxDeflevel(deflevel).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the OwnerId index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxOwnerIdAsync(int ownerId, CancellationToken cancellationToken = default)
        {
            return await new IdxOwnerId(ownerId).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the Prefsection index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxPrefsectionAsync(string prefsection, CancellationToken cancellationToken = default)
        {
            return await new IdxPrefsection(prefsection).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the Prefkey index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxPrefkeyAsync(string prefkey, CancellationToken cancellationToken = default)
        {
            return await new IdxPrefkey(prefkey).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the PrefsectionPrefkey index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxPrefsectionPrefkeyAsync(string prefsection, string prefkey, CancellationToken cancellationToken = default)
        {
            // This uses the two-argument constructor, so both section and key use the default
            // search type. Pattern searches need the Idx classes built directly.
            return await new IdxPrefsectionPrefkey(prefsection, prefkey).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the PrefsectionPrefkeyDeflevel index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxPrefsectionPrefkeyDeflevelAsync(string prefsection, string prefkey, PreferenceLevel deflevel, CancellationToken cancellationToken = default)
        {
            return await new IdxPrefsectionPrefkeyDeflevel(prefsection, prefkey, deflevel).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the PrefsectionPrefkeyDeflevelOwnerId index and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromIdxPrefsectionPrefkeyDeflevelOwnerIdAsync(string prefsection, string prefkey, PreferenceLevel deflevel, int ownerId, CancellationToken cancellationToken = default)
        {
            // All four values are applied: section and key with the default search type, and level
            // and owner as exact matches.
            return await new IdxPrefsectionPrefkeyDeflevelOwnerId(prefsection, prefkey, deflevel, ownerId).ToUserPreferenceRowsAsync(cancellationToken);
        }


        /// <summary>
        /// Query the reader and on success fill this container.
        /// </summary>
        /// <returns>If search was successful this container will contain the result, otherwise it will be empty.</returns>
        public static async Task<UserPreferenceRows> GetFromReaderAsync(SoDataReader reader, UserPreferenceTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            UserPreferenceRows result = CreateNew();
            // The loop reads until ReadAsync reports no more rows, so an empty reader gives an
            // empty container. The reader is left open for the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each row is built from the reader's current record, so it has to happen before
                // the next ReadAsync call moves the reader on.
                result.Add(UserPreferenceRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }


        /// <summary>
        /// Direct access to the container
        /// </summary>
        /// <value>The item.</value>
        public UserPreferenceRow this[int index]
        {
            get
            {
                // The cast assumes the inner list holds only UserPreferenceRow objects, which Add,
                // AddRange and AddNew keep true.
                return (UserPreferenceRow)_innerList[index];
            }
        }

        /// <summary>
        /// Add an <see cref="UserPreferenceRow" /> to the list.
        /// </summary>
        /// <returns>Index of the new entry.</returns>
        public int Add(UserPreferenceRow row)
        {
            return base.Add(row);
        }


        /// <summary>
        /// Add multiple <see cref="UserPreferenceRow" />s to the list.
        /// </summary>
        public UserPreferenceRows AddRange(IEnumerable<UserPreferenceRow> rows)
        {

            // Each row goes through base.Add, so rows added here skip CreateChild and keep their
            // own values.
            foreach (UserPreferenceRow row in rows)
            {
                base.Add(row);
            }

            // The container itself is returned so calls can be chained.
            return this;
        }


        /// <summary>
        /// Create a new <see cref="UserPreferenceRow" /> and add it to the list.
        /// </summary>
        /// <returns>An <see cref="UserPreferenceRow" /> to be populated with data.</returns>
        public UserPreferenceRow AddNew()
        {
            // CreateChild applies the index values before the row joins the list, so the returned
            // row already carries the key fields.
            UserPreferenceRow row = (UserPreferenceRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes an <see cref="UserPreferenceRow" /> from the list.
        /// </summary>
        public void Remove(UserPreferenceRow row)
        {
            base.Remove(row);
        }


        /// <summary>
        /// Factory method
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            // Rows built here get the container's index values, so a new row already fits the
            // query that filled this container. Rows passed to Add or AddRange are not touched
            // this way.
            var row = (UserPreferenceRow)ClassFactory.Create(typeof(UserPreferenceRow));
            // A container built by CreateNew has no index, so its children come back with factory
            // defaults only.
            if (_idx != null)
            {
                // The sentry is detached while the index copies its values into the row, then
                // attached again. UpdateRow therefore runs on a row without its sentry, and the
                // same sentry object is put back afterwards.
                var sentry = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentry);
            }
            return row;
        }


        /// <summary>
        /// Copies the elements of this <see cref="UserPreferenceRows">UserPreferenceRows</see> to strongly typed Array
        /// and returns the result.
        /// </summary>
        /// <returns>The newly created strongly typed Array.</returns>
        public UserPreferenceRow[] ToArray()
        {
            // The array is a new array, but the rows in it are the same objects as in the list.
            return (UserPreferenceRow[])_innerList.ToArray(typeof(UserPreferenceRow));
        }

        /// <summary>
        /// Debug aid.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed. For example, with 7 rows you get the line "7 :", then
            // five rows, then "...".
            for (int i=0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }


        /// <summary>
        /// Base type for all UserPreferenceRows Indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UserPreferenceRowsIdx : UserPreferenceRow.UserPreferenceRowIdxBase
        {
            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected UserPreferenceRowsIdx()
            {
            }
        }


        /// <summary>
        /// Index for Deflevel.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDeflevel : UserPreferenceRowsIdx
        {
            private PreferenceLevel _deflevel;


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxDeflevel(PreferenceLevel deflevel)
            {
                _deflevel = deflevel;
            }


            /// <copydoc cref="UserPreferenceRow.Deflevel" />
            public PreferenceLevel Deflevel
            {
                get
                {
                    return _deflevel;
                }
                set
                {
                    _deflevel = value;
                    // Changing a key value goes through OnIndexChanged so the base type is told
                    // the index changed. Writing the field directly would skip that notification.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                row.Deflevel = _deflevel;
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Deflevel is compared with Equal and passed as a parameter, not written into
                    // the query text.
                    return TableInfo.Deflevel.Equal(S.Parameter(_deflevel));
                }
            }
        }


        /// <summary>
        /// Index for OwnerId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerId : UserPreferenceRowsIdx
        {
            private int _ownerId;


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxOwnerId(int ownerId)
            {
                _ownerId = ownerId;
            }


            /// <copydoc cref="UserPreferenceRow.OwnerId" />
            public int OwnerId
            {
                get
                {
                    return _ownerId;
                }
                set
                {
                    _ownerId = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                row.OwnerId = _ownerId;
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The owner id is matched exactly and passed as a parameter.
                    return TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
                }
            }
        }


        /// <summary>
        /// Index for Prefsection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefsection : UserPreferenceRowsIdx
        {
            private string _prefsection;

            private StringSearchType _prefsectionSearchType; 


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxPrefsection(string prefsection)
            {
                _prefsection = prefsection;
            }


            /// <summary>
            /// Create an instance of the index and applies searchstyle on searchvalue.
            /// </summary>
            public IdxPrefsection(string prefsection, StringSearchType prefsectionSearchType)
            {
                _prefsection = prefsection;
                _prefsectionSearchType = prefsectionSearchType;
            }


            /// <copydoc cref="UserPreferenceRow.Prefsection" />
            public string Prefsection
            {
                get
                {
                    return _prefsection;
                }
                set
                {
                    _prefsection = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                // Only an exact search names one real value. A StartsWith, EndsWith or Contains
                // value is a pattern fragment, so it is never written into the row. With the
                // one-argument constructor the search type stays at the enum's default value.
                if (_prefsectionSearchType == StringSearchType.Exact)
                {
                    row.Prefsection = _prefsection;
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // The value is always sent as a LIKE parameter, so % and _ inside it act as
                    // wildcards even in the default branch. With StartsWith, "Sales" becomes
                    // "Sales%", and with Contains it becomes "%Sales%". A null value is
                    // concatenated as an empty string, so null with Contains gives "%%".
                    switch (_prefsectionSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection + "%"));
                            break;
                        // Every value not listed above, including Exact, falls here and uses LIKE
                        // on the value as given.
                        default:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection));
                            break;
                    }
                    return restriction; 
                }
            }
        }


        /// <summary>
        /// Index for Prefkey.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefkey : UserPreferenceRowsIdx
        {
            private string _prefkey;

            private StringSearchType _prefkeySearchType; 


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxPrefkey(string prefkey)
            {
                _prefkey = prefkey;
            }


            /// <summary>
            /// Create an instance of the index and applies searchstyle on searchvalue.
            /// </summary>
            public IdxPrefkey(string prefkey, StringSearchType prefkeySearchType)
            {
                _prefkey = prefkey;
                _prefkeySearchType = prefkeySearchType;
            }


            /// <copydoc cref="UserPreferenceRow.Prefkey" />
            public string Prefkey
            {
                get
                {
                    return _prefkey;
                }
                set
                {
                    _prefkey = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                if (_prefkeySearchType == StringSearchType.Exact)
                {
                    row.Prefkey = _prefkey;
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    switch (_prefkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Prefkey.Like(S.Parameter(_prefkey + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey + "%"));
                            break;
                        default:
                            restriction = TableInfo.Prefkey.Like(S.Parameter(_prefkey));
                            break;
                    }
                    return restriction; 
                }
            }
        }


        /// <summary>
        /// Index for PrefsectionPrefkey.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefsectionPrefkey : UserPreferenceRowsIdx
        {
            private string _prefsection;
            private string _prefkey;

            private StringSearchType _prefsectionSearchType;
            private StringSearchType _prefkeySearchType;
             


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxPrefsectionPrefkey(string prefsection, string prefkey)
            {
                _prefsection = prefsection;
                _prefkey = prefkey;
            }


            /// <summary>
            /// Create an instance of the index and applies searchstyle on searchvalue.
            /// </summary>
            public IdxPrefsectionPrefkey(string prefsection, StringSearchType prefsectionSearchType, string prefkey, StringSearchType prefkeySearchType)
            {
                _prefsection = prefsection;
                _prefsectionSearchType = prefsectionSearchType;
                _prefkey = prefkey;
                _prefkeySearchType = prefkeySearchType;
            }


            /// <copydoc cref="UserPreferenceRow.Prefsection" />
            public string Prefsection
            {
                get
                {
                    return _prefsection;
                }
                set
                {
                    _prefsection = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.Prefkey" />
            public string Prefkey
            {
                get
                {
                    return _prefkey;
                }
                set
                {
                    _prefkey = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                // Each string is copied into the row on its own when its search type is Exact. A
                // pattern on one field does not stop the other field from being set.
                if (_prefsectionSearchType == StringSearchType.Exact)
                {
                    row.Prefsection = _prefsection;
                }
                if (_prefkeySearchType == StringSearchType.Exact)
                {
                    row.Prefkey = _prefkey;
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // Section and key each have their own search type. For example, section Exact
                    // "Mail" with key StartsWith "Sig" gives Prefsection LIKE "Mail" AND Prefkey
                    // LIKE "Sig%".
                    switch (_prefsectionSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection + "%"));
                            break;
                        default:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection));
                            break;
                    }
                    // The first switch assigns restriction in every branch, so it is never null
                    // when this switch calls And.
                    switch (_prefkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey + "%")));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey)));
                            break;
                        case StringSearchType.Contains:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey + "%")));
                            break;
                        default:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey)));
                            break;
                    }
                    return restriction; 
                }
            }
        }


        /// <summary>
        /// Index for PrefsectionPrefkeyDeflevel.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefsectionPrefkeyDeflevel : UserPreferenceRowsIdx
        {
            private string _prefsection;
            private string _prefkey;
            private PreferenceLevel _deflevel;

            private StringSearchType _prefsectionSearchType;
            private StringSearchType _prefkeySearchType;
             


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxPrefsectionPrefkeyDeflevel(string prefsection, string prefkey, PreferenceLevel deflevel)
            {
                _prefsection = prefsection;
                _prefkey = prefkey;
                _deflevel = deflevel;
            }


            /// <summary>
            /// Create an instance of the index and applies searchstyle on searchvalue.
            /// </summary>
            public IdxPrefsectionPrefkeyDeflevel(string prefsection, StringSearchType prefsectionSearchType, string prefkey, StringSearchType prefkeySearchType, PreferenceLevel deflevel)
            {
                _prefsection = prefsection;
                _prefsectionSearchType = prefsectionSearchType;
                _prefkey = prefkey;
                _prefkeySearchType = prefkeySearchType;
                _deflevel = deflevel;
            }


            /// <copydoc cref="UserPreferenceRow.Prefsection" />
            public string Prefsection
            {
                get
                {
                    return _prefsection;
                }
                set
                {
                    _prefsection = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.Prefkey" />
            public string Prefkey
            {
                get
                {
                    return _prefkey;
                }
                set
                {
                    _prefkey = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.Deflevel" />
            public PreferenceLevel Deflevel
            {
                get
                {
                    return _deflevel;
                }
                set
                {
                    _deflevel = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                if (_prefsectionSearchType == StringSearchType.Exact)
                {
                    row.Prefsection = _prefsection;
                }
                if (_prefkeySearchType == StringSearchType.Exact)
                {
                    row.Prefkey = _prefkey;
                }
                // Deflevel is always an equality match, so it is always copied into the row,
                // whatever the string search types are.
                row.Deflevel = _deflevel;
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    switch (_prefsectionSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection + "%"));
                            break;
                        default:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection));
                            break;
                    }
                    switch (_prefkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey + "%")));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey)));
                            break;
                        case StringSearchType.Contains:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey + "%")));
                            break;
                        default:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey)));
                            break;
                    }
                    // Deflevel is always matched with Equal, never with LIKE, and it is joined
                    // after the two string conditions.
                    restriction = restriction.And(TableInfo.Deflevel.Equal(S.Parameter(_deflevel)));
                    return restriction; 
                }
            }
        }


        /// <summary>
        /// Index for PrefsectionPrefkeyDeflevelOwnerId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxPrefsectionPrefkeyDeflevelOwnerId : UserPreferenceRowsIdx
        {
            private string _prefsection;
            private string _prefkey;
            private PreferenceLevel _deflevel;
            private int _ownerId;

            private StringSearchType _prefsectionSearchType;
            private StringSearchType _prefkeySearchType;
             


            /// <summary>
            /// Create an instance of the index.
            /// </summary>
            public IdxPrefsectionPrefkeyDeflevelOwnerId(string prefsection, string prefkey, PreferenceLevel deflevel, int ownerId)
            {
                _prefsection = prefsection;
                _prefkey = prefkey;
                _deflevel = deflevel;
                _ownerId = ownerId;
            }


            /// <summary>
            /// Create an instance of the index and applies searchstyle on searchvalue.
            /// </summary>
            public IdxPrefsectionPrefkeyDeflevelOwnerId(string prefsection, StringSearchType prefsectionSearchType, string prefkey, StringSearchType prefkeySearchType, PreferenceLevel deflevel, int ownerId)
            {
                _prefsection = prefsection;
                _prefsectionSearchType = prefsectionSearchType;
                _prefkey = prefkey;
                _prefkeySearchType = prefkeySearchType;
                _deflevel = deflevel;
                _ownerId = ownerId;
            }


            /// <copydoc cref="UserPreferenceRow.Prefsection" />
            public string Prefsection
            {
                get
                {
                    return _prefsection;
                }
                set
                {
                    _prefsection = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.Prefkey" />
            public string Prefkey
            {
                get
                {
                    return _prefkey;
                }
                set
                {
                    _prefkey = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.Deflevel" />
            public PreferenceLevel Deflevel
            {
                get
                {
                    return _deflevel;
                }
                set
                {
                    _deflevel = value;
                    OnIndexChanged();
                }
            }


            /// <copydoc cref="UserPreferenceRow.OwnerId" />
            public int OwnerId
            {
                get
                {
                    return _ownerId;
                }
                set
                {
                    _ownerId = value;
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = ((UserPreferenceRow)baseRow);
                if (_prefsectionSearchType == StringSearchType.Exact)
                {
                    row.Prefsection = _prefsection;
                }
                if (_prefkeySearchType == StringSearchType.Exact)
                {
                    row.Prefkey = _prefkey;
                }
                // Deflevel and OwnerId are plain equality keys and are always written to the row.
                // Only the two strings depend on their search type.
                row.Deflevel = _deflevel;
                row.OwnerId = _ownerId;
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    // This uses the same wildcard rules as the single-field indexes: StartsWith
                    // adds a trailing %, EndsWith adds a leading %, and Contains adds both.
                    switch (_prefsectionSearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection + "%"));
                            break;
                        default:
                            restriction = TableInfo.Prefsection.Like(S.Parameter(_prefsection));
                            break;
                    }
                    switch (_prefkeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey + "%")));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey)));
                            break;
                        case StringSearchType.Contains:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey + "%")));
                            break;
                        default:
                            restriction = restriction.And(TableInfo.Prefkey.Like(S.Parameter(_prefkey)));
                            break;
                    }
                    // Deflevel and owner are joined last with Equal, after the two LIKE conditions
                    // on section and key.
                    restriction = restriction.And(TableInfo.Deflevel.Equal(S.Parameter(_deflevel)));
                    restriction = restriction.And(TableInfo.OwnerId.Equal(S.Parameter(_ownerId)));
                    return restriction; 
                }
            }
        }


        /// <summary>
        /// Search object for creating custom queries for UserPreference.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserPreferenceRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;


            /// <summary>
            /// Instantiate a CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // OrderBy is created once here and exposed with a getter only, so callers add sort
                // terms to this instance and cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// Not used. Null-Object pattern.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This stays null until Restriction is set or RestrictionAnd or RestrictionOr
                    // is called.
                    return _restriction;
                }
            }


            /// <summary>
            /// Internal. Do not use.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }


            /// <summary>
            /// The restriction part of any custom query.
            /// <para>For example: <c>search.Restriction = table.Prefkey.Like(S.Parameter("%abc%"))</c></para>
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }


            /// <summary>
            /// The orderby part of any custom query.
            /// <para>For example: <c>search.OrderBy.Asc(table.Prefkey)</c></para>
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Helper method to add restrictions to search object.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction as it is. Later calls join it to
                // whatever has been built up so far, in the order the calls are made.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Helper method to add restrictions to search object.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // This follows the same rule as RestrictionAnd. Mixing And and Or calls combines
                // them in call order, so the result depends on that order.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }


        }
    }
}
