using System;
using System.ComponentModel.Design;


namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Holds an array of <see cref="ZenreTix.CRM.Entities.Person"/> instances.as well as a <see cref="ZenreTix.CRM.Rows.PersonRows"/> instance which holds rows containing the data.The <see cref="ZenreTix.CRM.Entities.Person"/> instances use the <see cref="ZenreTix.CRM.Rows.PersonRows"/> instance as storage, meaning the same row is used for properties on both instances.
    /// </summary>
    public class PersonCollection : EntityCollectionBase
    {
        /// <summary>
        /// Row storage shared with every Person in the collection. It is set by the private
        /// constructor or by the index helpers after construction, never by the protected
        /// constructor.
        /// </summary>
        protected ZenreTix.CRM.Rows.PersonRows _rows;
        /// <summary>
        /// The index that filled the collection, or null for a collection made by CreateNew. It is
        /// passed on to every Person created here.
        /// </summary>
        protected PersonCollectionIdx _idx;


        /// <summary>
        /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection"/> with the supplied <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/>.
        /// </summary>
        protected PersonCollection(PersonCollectionIdx idx)
        {
            // Only the index is stored. _rows is assigned by the caller once the rows are loaded,
            // so this constructor must be followed by that assignment.
            _idx = idx;
        }


        /// <summary>
        /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection"/>. It will not have any indexer.
        /// </summary>
        private PersonCollection()
        {
            _idx = null;
            // A standalone collection gets its own empty row storage so that Add, AddNew and
            // Remove work without a database query.
            _rows = CRM.Rows.PersonRows.CreateNew();
        }

        /// <summary>
        /// Create a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection"/>. It will not have any indexer.
        /// </summary>
        public static PersonCollection CreateNew()
        {
            // A collection made this way has a null Index and its own empty row storage, ready for
            // Add and AddNew.
            return new PersonCollection();
        }


        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by executing a custom <see cref="ZenreTix.CRM.Entities.PersonCollection.CustomSearch"/>.
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The query object decides both the filter and the ordering. The collection it returns
            // keeps that query as its Index.
            return await query.ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>category_idx</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxCategoryIdxAsync(int categoryIdx, System.Threading.CancellationToken cancellationToken = default)
        {
            // Each GetFromIdx method builds the matching index and runs it once. The index stays
            // reachable through the Index property of the result.
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxCategoryIdx(categoryIdx).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>person_number</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxPersonNumberAsync(string personNumber, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxPersonNumber(personNumber).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>businessidx</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxBusinessIdxAsync(int businessIdx, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxBusinessIdx(businessIdx).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>userdef_id</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxUserdefIdAsync(int userdefId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxUserdefId(userdefId).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>kanalname</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxKanalnameAsync(string kanalname, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxKanalname(kanalname).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>lastname</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxLastnameAsync(string lastname, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxLastname(lastname).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>contactId</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxContactIdAsync(int contactId, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxContactId(contactId).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>userdef2_id</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxUserdef2IdAsync(int userdef2Id, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxUserdef2Id(userdef2Id).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>firstname</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxFirstnameAsync(string firstname, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxFirstname(firstname).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>person_source</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxSourceAsync(short source, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxSource(source).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>kanafname</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxKanafnameAsync(string kanafname, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxKanafname(kanafname).ToPersonCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by querying the database with the following criteria:
        /// <list type="">
        ///  <listheader>Available columns:</listheader>
        ///  <item>contactId</item>
        ///  <item>per_rank</item>
        /// </list>
        /// </summary>
        public static async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> GetFromIdxContactIdRankAsync(int contactId, short rank, System.Threading.CancellationToken cancellationToken = default)
        {
            // Both values are combined into a single index, so only persons matching the contact
            // and the rank together are returned.
            return await new ZenreTix.CRM.Entities.PersonCollection.IdxContactIdRank(contactId, rank).ToPersonCollectionAsync(cancellationToken);
        }


        /// <summary>
        /// Gets a <see cref="ZenreTix.CRM.Entities.Person"/> instance from the collection by index.
        /// </summary>
        /// <value>The <see cref="ZenreTix.CRM.Entities.Person"/> instance contained at the index.</value>
        public new Person this[int index]
        {
            // The cast holds as long as the inner list is filled only through the Person-typed
            // Add, AddNew and CreateChild.
            get { return (Person)_innerList[index]; }
        }

        /// <summary>
        /// Gets the <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/> index used to populate the collection or null if the collection is has no index.
        /// </summary>
        /// <value>The <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/> index used to populate the collection or null if the collection is has no index.</value>
        public PersonCollectionIdx Index
        {
            get { return _idx; }
        }


        /// <summary>
        /// Add a <see cref="ZenreTix.CRM.Entities.Person"/> instance to the collection.
        /// </summary>
        /// <returns>The index of the <see cref="ZenreTix.CRM.Entities.Person"/> instance.</returns>
        public int Add(Person person)
        {
            // The row goes into the shared row storage first, then the entity into the inner list.
            // This keeps Rows and the entity list in step, so a Person and the collection read and
            // write the same row.
            _rows.Add(person.Row);
            return base.Add(person);
        }


        /// <summary>
        /// Add a new <see cref="ZenreTix.CRM.Entities.Person"/> instance to the collection.
        /// </summary>
        /// <returns>The newly created <see cref="ZenreTix.CRM.Entities.Person"/> instance.</returns>
        public new Person AddNew()
        {
            // The new row is created inside this collection's row storage and wrapped in a Person
            // carrying this collection's index, so the entity and the collection share one row
            // from the start.
            Person item = Person.FromPersonRow(_rows.AddNew(), _idx);

            // Only the entity list is updated here, because _rows.AddNew already placed the row in
            // storage. Calling Add(Person) would hand the same row to the storage a second time.
            base.Add(item);
            return item;
        }

        /// <summary>
        /// Removes a <see cref="ZenreTix.CRM.Entities.Person"/> instance from the collection.
        /// </summary>
        public void Remove(Person person)
        {
            // The row leaves the row storage before the entity leaves the inner list, mirroring
            // Add, so the two lists stay paired.
            _rows.Remove(person.Row);
            base.Remove(person);
        }

        protected override EntityBase CreateChild()
        {
            // Children made through the base class get the same index as those made by AddNew.
            return Person.CreateNew(_idx);
        }

        /// <summary>
        /// Gets the <see cref="ZenreTix.CRM.Rows.PersonRows"/> instance holding the rows of the collection.
        /// </summary>
        public ZenreTix.CRM.Rows.PersonRows Rows
        {
            get { return _rows; }
        }


        /// <summary>
        /// Gets an array containing all the <see cref="ZenreTix.CRM.Entities.Person"/> instances from the collection.
        /// </summary>
        /// <returns>An array containing all the <see cref="ZenreTix.CRM.Entities.Person"/> instances from the collection.</returns>
        public ZenreTix.CRM.Entities.Person[] ToArray()
        {
            // The array is typed to Person, so every element of the inner list must be a Person or
            // the conversion throws.
            return (ZenreTix.CRM.Entities.Person[])_innerList.ToArray(typeof(ZenreTix.CRM.Entities.Person));
        }

        /// <summary>
        /// Gets the sentries of the rows in the collection.
        /// </summary>
        public override ZenreTix.CRM.Security.SentryCollection Sentries
        {
            // Access rights come from the row storage, so they cover the rows in _rows rather than
            // the entity list.
            get { return _rows.Sentries; }
        }

        /// <summary>
        /// Returns a string representation of the <see cref="ZenreTix.CRM.Entities.PersonCollection"/>.
        /// </summary>
        /// <returns>A string representation of the <see cref="ZenreTix.CRM.Entities.PersonCollection"/>.</returns>
        public override String ToString()
        {
            // At most five persons are written out. Example: with 8 persons the text is "8 :",
            // then five lines, then a line with "...".
            const int max = 5;
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            buf.AppendFormat("{0} :", this.Count);

            // Math.Min stops the loop at Count when there are fewer than five, and an empty
            // collection gives just "0 :".
            for (int i = 0; i < Math.Min(max, this.Count); i++)
            {
                buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The ellipsis appears only when some persons were left out, that is when Count
            // exceeds max.
            if (this.Count > max)
            {
                buf.AppendFormat("{0}...", Environment.NewLine);
            }

            return buf.ToString();
        }


        /// <summary>
        /// [Static method to support an alternative coding convention] Get a collection of <see cref="ZenreTix.CRM.Entities.Person"/> instances by executing a custom <see cref="ZenreTix.CRM.Entities.PersonCollection.CustomSearch"/>.
        /// </summary>
        public static PersonCollection GetFromCustomSearch(CustomSearch query)
        {
            // Runs the query synchronously through the same path as GetFromCustomSearchAsync.
            return query.ToPersonCollection();
        }

        /// <summary>
        /// Holds an index used in retrieving <see cref="ZenreTix.CRM.Entities.Person" /> instances.
        /// </summary>
        public abstract class PersonCollectionIdx : Person.PersonIdxBase
        {
            /// <summary>
            /// The row index is passed to the base, which exposes it as RowIdx for the query
            /// helpers below.
            /// </summary>
            protected PersonCollectionIdx(ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx idx) : base(idx)
            {
            }

            /// <summary>
            /// Gets or sets a value indicating whether the internal query should use DISTINCT.
            /// </summary>
            /// <value>A value indicating whether the internal query should use DISTINCT.</value>
            public virtual bool IsDistinct
            {
                // The flag lives on the row index, so setting it here changes the query that index
                // runs.
                get { return RowIdx.IsDistinct; }
                set { RowIdx.IsDistinct = value; }
            }

            #region Helper methods

            /// <summary>
            /// Runs the query described by this index and wraps the loaded rows in a new collection
            /// that keeps this index.
            /// </summary>
            public async System.Threading.Tasks.Task<ZenreTix.CRM.Entities.PersonCollection> ToPersonCollectionAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built before its rows because the row loader receives it as an
                // argument, and _rows stays unset until the awaited load returns, so the
                // collection must not be touched before this method completes.
                PersonCollection retVal = new PersonCollection(this);
                retVal._rows = await RowIdx.ToPersonRowsAsync(retVal, cancellationToken);
                return retVal;
            }

            private void OnModifyQuery()
            {
            }

            /// <summary>
            /// The synchronous counterpart of ToPersonCollectionAsync, with the same order of
            /// steps.
            /// </summary>
            public PersonCollection ToPersonCollection()
            {
                // The collection is created first and handed to the row loader, and only then is
                // _rows assigned, so the collection has no rows during the load itself.
                PersonCollection retVal = new PersonCollection(this);
                retVal._rows = RowIdx.ToPersonRows(retVal);
                return retVal;
            }

            #endregion
        }


        /// <summary>
        /// Base class for all the "specific" indexes in this collection. The "specific" indexes carry strongly typed properties that prevents users providing them with the wong type of data.
        /// </summary>
        /// <typeparam name="TIdx">The <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/> type returned by this index.</typeparam>
        public abstract class PersonCollectionIdx<TIdx> : ZenreTix.CRM.Entities.PersonCollection.PersonCollectionIdx where TIdx : ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx
        {
            private readonly TIdx _idx;

            /// <summary>
            /// The typed index is kept next to the base copy so that RowIdx can return it without a
            /// cast.
            /// </summary>
            protected PersonCollectionIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

            /// <summary>
            ///Gets the internal <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/>.
            /// </summary>
            public new TIdx RowIdx
            {
                get { return _idx; }
            }
        }



        #region Indexes
        public sealed class IdxCategoryIdx : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxCategoryIdx>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxCategoryIdx" /> with the supplied parameters.
            /// </summary>
            public IdxCategoryIdx(int categoryIdx) : base(new ZenreTix.CRM.Rows.PersonRows.IdxCategoryIdx(categoryIdx))
            {
            }

            /// <summary>
            /// Changing this value after a load does not reload the collection. It only affects the
            /// next ToPersonCollection call on the same index.
            /// </summary>
            public int CategoryIdx
            {
                get { return RowIdx.CategoryIdx; }
                set { RowIdx.CategoryIdx = value; }
            }
        }

        public sealed class IdxPersonNumber : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxPersonNumber>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxPersonNumber"/> with the supplied parameters. The string search type is set to the default enum value as specified in the configuration file.
            /// </summary>
            public IdxPersonNumber(string personNumber) : base(new ZenreTix.CRM.Rows.PersonRows.IdxPersonNumber(personNumber))
            {
            }

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxPersonNumber" /> with the supplied parameters.
            /// </summary>
            public IdxPersonNumber(string personNumber, ZenreTix.Data.StringSearchType personNumberSearchType) : base(new ZenreTix.CRM.Rows.PersonRows.IdxPersonNumber(personNumber, personNumberSearchType))
            {
            }

            /// <summary>
            /// Setting the value keeps the search type chosen in the constructor, because only the
            /// row index's value is replaced.
            /// </summary>
            public string PersonNumber
            {
                get { return RowIdx.PersonNumber; }
                set { RowIdx.PersonNumber = value; }
            }
        }

        public sealed class IdxBusinessIdx : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxBusinessIdx>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxBusinessIdx" /> with the supplied parameters.
            /// </summary>
            public IdxBusinessIdx(int businessIdx) : base(new ZenreTix.CRM.Rows.PersonRows.IdxBusinessIdx(businessIdx))
            {
            }

            public int BusinessIdx
            {
                get { return RowIdx.BusinessIdx; }
                set { RowIdx.BusinessIdx = value; }
            }
        }

        public sealed class IdxUserdefId : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxUserdefId>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxUserdefId" /> with the supplied parameters.
            /// </summary>
            public IdxUserdefId(int userdefId) : base(new ZenreTix.CRM.Rows.PersonRows.IdxUserdefId(userdefId))
            {
            }

            public int UserdefId
            {
                get { return RowIdx.UserdefId; }
                set { RowIdx.UserdefId = value; }
            }
        }

        public sealed class IdxKanalname : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxKanalname>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxKanalname"/> with the supplied parameters. The string search type is set to the default enum value as specified in the configuration file.
            /// </summary>
            public IdxKanalname(string kanalname) : base(new ZenreTix.CRM.Rows.PersonRows.IdxKanalname(kanalname))
            {
            }

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxKanalname" /> with the supplied parameters.
            /// </summary>
            public IdxKanalname(string kanalname, ZenreTix.Data.StringSearchType kanalnameSearchType) : base(new ZenreTix.CRM.Rows.PersonRows.IdxKanalname(kanalname, kanalnameSearchType))
            {
            }

            public string Kanalname
            {
                get { return RowIdx.Kanalname; }
                set { RowIdx.Kanalname = value; }
            }
        }

        public sealed class IdxLastname : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxLastname>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxLastname"/> with the supplied parameters. The string search type is set to the default enum value as specified in the configuration file.
            /// </summary>
            public IdxLastname(string lastname) : base(new ZenreTix.CRM.Rows.PersonRows.IdxLastname(lastname))
            {
            }

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxLastname" /> with the supplied parameters.
            /// </summary>
            public IdxLastname(string lastname, ZenreTix.Data.StringSearchType lastnameSearchType) : base(new ZenreTix.CRM.Rows.PersonRows.IdxLastname(lastname, lastnameSearchType))
            {
            }

            public string Lastname
            {
                get { return RowIdx.Lastname; }
                set { RowIdx.Lastname = value; }
            }
        }

        public sealed class IdxContactId : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxContactId>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxContactId" /> with the supplied parameters.
            /// </summary>
            public IdxContactId(int contactId) : base(new ZenreTix.CRM.Rows.PersonRows.IdxContactId(contactId))
            {
            }

            public int ContactId
            {
                get { return RowIdx.ContactId; }
                set { RowIdx.ContactId = value; }
            }
        }

        public sealed class IdxUserdef2Id : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxUserdef2Id>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxUserdef2Id" /> with the supplied parameters.
            /// </summary>
            public IdxUserdef2Id(int userdef2Id) : base(new ZenreTix.CRM.Rows.PersonRows.IdxUserdef2Id(userdef2Id))
            {
            }

            public int Userdef2Id
            {
                get { return RowIdx.Userdef2Id; }
                set { RowIdx.Userdef2Id = value; }
            }
        }

        public sealed class IdxFirstname : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxFirstname>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxFirstname"/> with the supplied parameters. The string search type is set to the default enum value as specified in the configuration file.
            /// </summary>
            public IdxFirstname(string firstname) : base(new ZenreTix.CRM.Rows.PersonRows.IdxFirstname(firstname))
            {
            }

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxFirstname" /> with the supplied parameters.
            /// </summary>
            public IdxFirstname(string firstname, ZenreTix.Data.StringSearchType firstnameSearchType) : base(new ZenreTix.CRM.Rows.PersonRows.IdxFirstname(firstname, firstnameSearchType))
            {
            }

            public string Firstname
            {
                get { return RowIdx.Firstname; }
                set { RowIdx.Firstname = value; }
            }
        }

        public sealed class IdxSource : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxSource>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxSource" /> with the supplied parameters.
            /// </summary>
            public IdxSource(short source) : base(new ZenreTix.CRM.Rows.PersonRows.IdxSource(source))
            {
            }

            public short Source
            {
                get { return RowIdx.Source; }
                set { RowIdx.Source = value; }
            }
        }

        public sealed class IdxKanafname : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxKanafname>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxKanafname"/> with the supplied parameters. The string search type is set to the default enum value as specified in the configuration file.
            /// </summary>
            public IdxKanafname(string kanafname) : base(new ZenreTix.CRM.Rows.PersonRows.IdxKanafname(kanafname))
            {
            }

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxKanafname" /> with the supplied parameters.
            /// </summary>
            public IdxKanafname(string kanafname, ZenreTix.Data.StringSearchType kanafnameSearchType) : base(new ZenreTix.CRM.Rows.PersonRows.IdxKanafname(kanafname, kanafnameSearchType))
            {
            }

            public string Kanafname
            {
                get { return RowIdx.Kanafname; }
                set { RowIdx.Kanafname = value; }
            }
        }

        public sealed class IdxContactIdRank : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.IdxContactIdRank>
        {

            /// <summary>
            /// Initiate a new instance of the <see cref="ZenreTix.CRM.Entities.PersonCollection+IdxContactIdRank" /> with the supplied parameters.
            /// </summary>
            public IdxContactIdRank(int contactId, short rank) : base(new ZenreTix.CRM.Rows.PersonRows.IdxContactIdRank(contactId, rank))
            {
            }

            public int ContactId
            {
                get { return RowIdx.ContactId; }
                set { RowIdx.ContactId = value; }
            }

            /// <summary>
            /// Rank is narrowed to short to match the row index type. Values outside the short
            /// range cannot be passed here.
            /// </summary>
            public short Rank
            {
                get { return RowIdx.Rank; }
                set { RowIdx.Rank = value; }
            }
        }


        #endregion

        /// <summary>
        /// A custom <see cref="ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx"/>.
        /// </summary>
        public sealed class CustomSearch : PersonCollectionIdx<ZenreTix.CRM.Rows.PersonRows.CustomSearch>
        {
            /// <summary>
            /// Initiate a new instance of <see cref="ZenreTix.CRM.Entities.PersonCollection.CustomSearch"/>.
            /// </summary>
            public CustomSearch()
                : base(new ZenreTix.CRM.Rows.PersonRows.CustomSearch())
            {
            }


            /// <summary>
            /// Gets or sets the <see cref="ZenreTix.Data.SQL.Restriction"/> object that will become the WHERE clause of the query.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                // A null restriction is allowed. RestrictionAnd and RestrictionOr treat null as
                // "no restriction yet".
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            /// <summary>
            /// Gets the <see cref="ZenreTix.Data.SQL.OrderBy"/> object that will become the ORDER BY clause of the query.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                // OrderBy has no setter. Callers add to the returned object instead of replacing
                // it.
                get { return RowIdx.OrderBy; }
            }

            /// <summary>
            /// A convinience method that lets you combine a new restriction with any existing restrictions by <i>and</i>.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // When there is no restriction yet, the new one is taken as it is rather than
                // combined with null. Example: after RestrictionAnd(a) and then RestrictionAnd(b),
                // the result is a.And(b).
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// A convinience method that lets you combine a new restriction with any existing restrictions by <i>or</i>.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // With no restriction yet, the first call just stores the new one, so later calls
                // form an Or chain. Starting with And on the first call would make no difference.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }
    }
}
