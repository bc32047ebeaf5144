#nullable enable

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.CRM.Implementation.Sql;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Client;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows.Collections;
using System.Data.Common;


namespace ZenreTix.CRM.Entities
{
    public class ContactCollection : EntityCollectionBase
    {
        protected ContactRows _rows;
        protected ContactCollectionIdx _idx;

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Only the first five entities are listed to keep the text short; for example with 8
            // entities the output is "8 :", five lines, then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Used by lookups; _rows is left unset here and is filled by ToContactCollectionAsync, so
        /// the collection must not be used before that.
        /// </summary>
        protected ContactCollection(ContactCollectionIdx idx)
        {
            this._idx = idx;
        }

        /// <summary>
        /// Used only by CreateNew: a fresh collection with no lookup gets an empty row set of its
        /// own, so Add, AddNew and Remove can be used at once.
        /// </summary>
        private ContactCollection()
        {
            // No lookup means Index returns null and new entities are created without one.
            this._idx = null;
            _rows = ContactRows.CreateNew();
        }

        public static ContactCollection CreateNew()
        {
            return new ContactCollection();
        }

        /// <summary>
        /// The restriction and ordering must be set on the query before this call; the query object
        /// becomes the new collection's Index.
        /// </summary>
        public static async Task<ContactCollection> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken)
        {
            return await query.ToContactCollectionAsync(cancellationToken);
        }
        
        /// <summary>
        /// Each lookup helper builds a one-off lookup with its default matching and runs it; use
        /// the lookup class directly for other search types.
        /// </summary>
        public static async Task<ContactCollection> GetFromIdxSoundExAsync(string soundEx, CancellationToken cancellationToken = default)
        {
            return await new IdxSoundEx(soundEx).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxKananameAsync(string kananame, CancellationToken cancellationToken = default)
        {
            return await new IdxKananame(kananame).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxMotherIdAsync(int motherId, CancellationToken cancellationToken = default)
        {
            return await new IdxMotherId(motherId).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxBusinessIdxAsync(int businessIdx, CancellationToken cancellationToken = default)
        {
            return await new IdxBusinessIdx(businessIdx).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            return await new IdxName(name).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxUserdefIdAsync(int userdefId, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdefId(userdefId).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxOrgNrAsync(string orgNr, CancellationToken cancellationToken = default)
        {
            return await new IdxOrgNr(orgNr).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxNumber1Async(string number1, CancellationToken cancellationToken = default)
        {
            return await new IdxNumber1(number1).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxNumber2Async(string number2, CancellationToken cancellationToken = default)
        {
            return await new IdxNumber2(number2).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxUserdef2IdAsync(int userdef2Id, CancellationToken cancellationToken = default)
        {
            return await new IdxUserdef2Id(userdef2Id).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxDepartmentAsync(string department, CancellationToken cancellationToken = default)
        {
            return await new IdxDepartment(department).ToContactCollectionAsync(cancellationToken);
        }
        
        /// <summary>
        /// Both name and department must match.
        /// </summary>
        public static async Task<ContactCollection> GetFromIdxNameDepartmentAsync(string name, string department, CancellationToken cancellationToken = default)
        {
            return await new IdxNameDepartment(name, department).ToContactCollectionAsync(cancellationToken);
        }
        
        public static async Task<ContactCollection> GetFromIdxCategoryIdxAsync(int categoryIdx, CancellationToken cancellationToken = default)
        {
            return await new IdxCategoryIdx(categoryIdx).ToContactCollectionAsync(cancellationToken);
        }
        
        /// <summary>
        /// The source value is passed on unchanged as a short.
        /// </summary>
        public static async Task<ContactCollection> GetFromIdxSourceAsync(short source, CancellationToken cancellationToken = default)
        {
            return await new IdxSource(source).ToContactCollectionAsync(cancellationToken);
        }
 
        public Contact this[int index]
        {
            get
            {
                // The cast assumes only Contact entities are ever put in the inner list, which
                // Add, AddNew and CreateChild keep true.
                return (Contact)this._innerList[index];
            }
        }

        public ContactCollectionIdx Index
        {
            get
            {
                return this._idx;
            }
        }

        public new int Add(Contact contact)
        {
            // The row is added before the entity so that Rows and the entity list stay in step; if
            // the row add throws, the entity is not added either.
            _rows.Add(contact.Row);
            return base.Add(contact);
        }

        public Contact AddNew()
        {
            // The new row is created in _rows first and the entity is built from it, so both lists
            // grow together and the new entity shares this collection's lookup.
            Contact contact = Contact.FromContactRow(_rows.AddNew(), _idx);
            base.Add(contact);
            return contact;
        }

        public void Remove(Contact contact)
        {
            // Rows and entities are removed in the same order they are added, keeping the two
            // lists in step; the row is removed even if the entity turns out not to be in the
            // list.
            _rows.Remove(contact.Row);
            base.Remove(contact);
        }

        /// <summary>
        /// New children get the same lookup as the collection, which is null for a collection made
        /// by CreateNew.
        /// </summary>
        protected override EntityBase CreateChild()
        {
            return Contact.CreateNew(_idx);
        }

        public ContactRows Rows
        {
            get
            {
                return _rows;
            }
        }

        public Contact[] ToArray()
        {
            // Copies the inner list into a new array, so changing the array does not change the
            // collection.
            return (Contact[])_innerList.ToArray(typeof(Contact));
        }

        /// <summary>
        /// Access rights come from the row set, so they cover exactly the rows held in _rows.
        /// </summary>
        public override SentryCollection Sentries
        {
            get { return this._rows.Sentries; }
        }

        #region ContactCollectionIdx (base)

        /// <summary>
        /// Base of all lookups: each wraps a row lookup of the same kind and turns its result into
        /// a collection of entities.
        /// </summary>
        public abstract class ContactCollectionIdx : Contact.ContactIdxBase
        {
            /// <summary>
            /// Empty, and never called in the code shown.
            /// </summary>
            private void OnModifyQuery()
            {
            }

            protected ContactCollectionIdx(ContactRows.ContactRowsIdx idx) : base(idx)
            {
            }

            // Properties

            /// <summary>
            ///	Specifies whether duplicate Contacts are allowed or not.
            ///	If true, no duplicate rows are returned.
            ///	If false (default setting) duplicate rows are loaded.
            /// </summary>
            public virtual bool IsDistinct
            {
                // Read and written straight through to the row lookup, so the setting applies to
                // the rows that are loaded.
                get
                {
                    return RowIdx.IsDistinct;
                }
                set
                {
                    RowIdx.IsDistinct = value;
                }
            }

            public ContactCollection ToContactCollection() => ToContactCollectionAsync().GetAwaiter().GetResult();

            /// <summary>
            /// Execute this instance of a <see cref="ContactCollectionIdx"/> (asynchronously) and returns a <see cref="ContactCollection"/> with the requested entities.
            /// </summary>
            /// <returns>A contact collection.</returns>
            public async Task<ContactCollection> ToContactCollectionAsync(CancellationToken cancellationToken = default)
            {
                // The collection keeps this lookup as its Index, so entities it creates share the
                // same lookup and later changes to the restriction are visible through it.
                var retVal = new ContactCollection(this);
                // The row set is loaded with the new collection passed in, so rows can be tied to
                // it before it is returned; _rows stays unset until this await completes, and a
                // failed or cancelled load discards the collection.
                retVal._rows = await this.RowIdx.ToContactRowsAsync(retVal, cancellationToken);

                return retVal;
            }
        }

        #endregion

        #region ContactCollectionIdx<TIdx>

        /// <summary>
        /// Gives typed access to the wrapped row lookup; the same object is also handed to the base
        /// class, so both see one restriction.
        /// </summary>
        public abstract class ContactCollectionIdx<TIdx> : ContactCollectionIdx where TIdx : ContactRows.ContactRowsIdx
        {
            private readonly TIdx _idx;
            protected ContactCollectionIdx(TIdx idx) : base(idx)
            {
                _idx = idx;
            }

            /// <summary>
            /// Each typed property below simply reads or writes this row lookup, so changes take
            /// effect on the next load.
            /// </summary>
            public TIdx RowIdx
            {
                get
                {
                    return _idx;
                }
            }
        }

        #endregion

        #region IdxSoundEx

        /// <summary>
        /// Collection of Contact's indexed on SoundEx
        /// </summary>
        public sealed class IdxSoundEx : ContactCollectionIdx<ContactRows.IdxSoundEx>
        {
            /// <summary>
            /// Creates a new SoundEx index for a Contact collection restricted to the
            /// specified soundex.
            /// </summary>
            /// <param name="soundEx">The soundex to search for</param>
            public IdxSoundEx(string soundEx) : base(new ContactRows.IdxSoundEx(soundEx))
            { }

            /// <summary>
            /// Creates a new SoundEx index for a Contact collection restricted to the
            /// specified soundex.
            /// </summary>
            /// <param name="soundEx">The soundex to search for</param>
            /// <param name="soundExSearchType">Wether to use exact, starts with, sounsex (based on ASCII) or combine the last 3
            /// </param>
            public IdxSoundEx(string soundEx, StringSearchType soundExSearchType)
                : base(new ContactRows.IdxSoundEx(soundEx, soundExSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the soundex restriction on the collection.
            /// </summary>
            public string SoundEx
            {
                get
                {
                    return RowIdx.SoundEx;
                }
                set
                {
                    RowIdx.SoundEx = value;
                }
            }
        }

        #endregion

        #region IdxKananame

        /// <summary>
        /// Collection of Contact's indexed on Kananame
        /// </summary>
        public sealed class IdxKananame : ContactCollectionIdx<ContactRows.IdxKananame>
        {
            /// <summary>
            /// Creates a new Kananame index for a Contact collection restricted to the
            /// specified kananame.
            /// </summary>
            /// <param name="kananame">The kanaName to search for</param>
            public IdxKananame(string kananame) : base(new ContactRows.IdxKananame(kananame))
            { }

            /// <summary>
            /// Creates a new Kananame index for a Contact collection restricted to the
            /// specified kananame. The kananame can be searched for with different matching methods.
            /// </summary>
            /// <param name="kananame">The kananame to search for</param>
            /// <param name="kananameSearchType">Search type (exact, start, etc.)</param>
            public IdxKananame(string kananame, StringSearchType kananameSearchType)
                : base(new ContactRows.IdxKananame(kananame, kananameSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the kananame restriction on the collection. 
            /// </summary>
            public string Kananame
            {
                get
                {
                    return RowIdx.Kananame;
                }
                set
                {
                    RowIdx.Kananame = value;
                }
            }
        }

        #endregion

        #region IdxMotherId

        /// <summary>
        /// Collection of Contact's indexed on MotherId
        /// </summary>
        public sealed class IdxMotherId : ContactCollectionIdx<ContactRows.IdxMotherId>
        {
            /// <summary>
            /// Creates a new MotherId index for a Contact collection restricted to the
            /// specified motherId. 
            /// </summary>
            /// <param name="motherId">The motherId to search for</param>
            public IdxMotherId(int motherId)
                : base(new ContactRows.IdxMotherId(motherId))
            {
            }

            /// <summary>
            /// Gets or sets the motherId restriction on the collection. 
            /// </summary>
            public int MotherId
            {
                get
                {
                    return RowIdx.MotherId;
                }
                set
                {
                    RowIdx.MotherId = value;
                }
            }
        }

        #endregion

        #region IdxBusinessIdx

        /// <summary>
        /// Collection of Contact's indexed on BusinessIdx
        /// </summary>
        public sealed class IdxBusinessIdx : ContactCollectionIdx<ContactRows.IdxBusinessIdx>
        {
            /// <summary>
            /// Creates a new businessIdx index for a Contact collection restricted to the
            /// specified businessIdx. 
            /// </summary>
            /// <param name="businessIdx">The businessIdx to search for</param>
            public IdxBusinessIdx(int businessIdx)
                : base(new ContactRows.IdxBusinessIdx(businessIdx))
            {
            }

            /// <summary>
            /// Gets or sets the businessIdx restriction on the collection. 
            /// </summary>
            public int BusinessIdx
            {
                get
                {
                    return RowIdx.BusinessIdx;
                }
                set
                {
                    RowIdx.BusinessIdx = value;
                }
            }
        }

        #endregion

        #region IdxName

        /// <summary>
        /// Collection of Contact's indexed on Name
        /// </summary>
        public sealed class IdxName : ContactCollectionIdx<ContactRows.IdxName>
        {
            /// <summary>
            /// Creates a new Name index for a Contact collection restricted to the
            /// specified name.
            /// </summary>
            /// <param name="name">The name to search for</param>
            public IdxName(string name) : base(new ContactRows.IdxName(name))
            { }

            /// <summary>
            /// Creates a new Name index for a Contact collection restricted to the
            /// specified name. The name can be searched for with different matching methods.
            /// </summary>
            /// <param name="name">The name to search for</param>
            /// <param name="nameSearchType">Search type (exact, Start or Contains)</param>
            public IdxName(string name, StringSearchType nameSearchType)
                : base(new ContactRows.IdxName(name, nameSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the name restriction on the collection. 
            /// </summary>
            public string Name
            {
                get
                {
                    return RowIdx.Name;
                }
                set
                {
                    RowIdx.Name = value;
                }
            }
        }

        #endregion

        #region IdxUserdefId

        /// <summary>
        /// Collection of Contact's indexed on UserdefId
        /// </summary>
        public sealed class IdxUserdefId : ContactCollectionIdx<ContactRows.IdxUserdefId>
        {
            /// <summary>
            /// Creates a new userdefId index for a Contact collection restricted to the
            /// specified userdefId. 
            /// </summary>
            /// <param name="userdefId">The userdefId to search for</param>
            public IdxUserdefId(int userdefId)
                : base(new ContactRows.IdxUserdefId(userdefId))
            {
            }

            /// <summary>
            /// Gets or sets the userdefId restriction on the collection. 
            /// </summary>
            public int UserdefId
            {
                get
                {
                    return RowIdx.UserdefId;
                }
                set
                {
                    RowIdx.UserdefId = value;
                }
            }
        }

        #endregion

        #region IdxOrgNr

        /// <summary>
        /// Lookup on the organisation number; the second constructor chooses how the text is
        /// matched.
        /// </summary>
        public sealed class IdxOrgNr : ContactCollectionIdx<ContactRows.IdxOrgNr>
        {
            /// <summary>
            /// Creates a new IdxOrgNr object.
            /// </summary>
            public IdxOrgNr(string orgNr) : base(new ContactRows.IdxOrgNr(orgNr))
            { }

            /// <summary>
            /// Creates a new IdxOrgNr object.
            /// </summary>
            public IdxOrgNr(string orgNr, StringSearchType orgNrSearchType)
                : base(new ContactRows.IdxOrgNr(orgNr, orgNrSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the IdxOrgNr restriction on the collection.							
            /// </summary>
            public string OrgNr
            {
                get
                {
                    return RowIdx.OrgNr;
                }
                set
                {
                    RowIdx.OrgNr = value;
                }
            }
        }
        #endregion

        #region IdxNumber1

        /// <summary>
        /// Collection of Contact's indexed on Number1
        /// </summary>
        public sealed class IdxNumber1 : ContactCollectionIdx<ContactRows.IdxNumber1>
        {
            /// <summary>
            /// Creates a new Number1 index for a Contact collection restricted to the
            /// specified number1.
            /// </summary>
            /// <param name="number1">The number1 to search for</param>
            public IdxNumber1(string number1) : base(new ContactRows.IdxNumber1(number1))
            { }

            /// <summary>
            /// Creates a new Number1 index for a Contact collection restricted to the
            /// specified number1. The number1 can be searched for with different matching methods.
            /// </summary>
            /// <param name="number1">The number1 to search for</param>
            /// <param name="number1SearchType">Search type (exact, starts with, etc.)</param>
            public IdxNumber1(string number1, StringSearchType number1SearchType)
                : base(new ContactRows.IdxNumber1(number1, number1SearchType))
            {
            }

            /// <summary>
            /// Gets or sets the number1 restriction on the collection. 
            /// </summary>
            public string Number1
            {
                get
                {
                    return RowIdx.Number1;
                }
                set
                {
                    RowIdx.Number1 = value;
                }
            }
        }

        #endregion

        #region IdxNumber2

        /// <summary>
        /// Collection of Contact's indexed on Number2
        /// </summary>
        public sealed class IdxNumber2 : ContactCollectionIdx<ContactRows.IdxNumber2>
        {
            /// <summary>
            /// Creates a new Number2 index for a Contact collection restricted to the
            /// specified number2.
            /// </summary>
            /// <param name="number2">The number2 to search for</param>
            public IdxNumber2(string number2) : base(new ContactRows.IdxNumber2(number2))
            { }

            /// <summary>
            /// Creates a new Number2 index for a Contact collection restricted to the
            /// specified number2. The number2 can be searched for with different matching methods.
            /// </summary>
            /// <param name="number2">The number2 to search for</param>
            /// <param name="number2SearchType">Search type (exact, Start or contains)</param>
            public IdxNumber2(string number2, StringSearchType number2SearchType)
                : base(new ContactRows.IdxNumber2(number2, number2SearchType))
            {
            }

            /// <summary>
            /// Gets or sets the number2 restriction on the collection. 
            /// </summary>
            public string Number2
            {
                get
                {
                    return RowIdx.Number2;
                }
                set
                {
                    RowIdx.Number2 = value;
                }
            }
        }

        #endregion

        #region IdxUserdef2Id

        /// <summary>
        /// Collection of Contact's indexed on Userdef2Id
        /// </summary>
        public sealed class IdxUserdef2Id : ContactCollectionIdx<ContactRows.IdxUserdef2Id>
        {
            /// <summary>
            ///  Creates a new userdef2Id index for a Contact collection restricted to the
            /// specified userdef2Id.
            /// </summary>
            /// <param name="userdef2Id">The userdef2Id to search for</param>
            public IdxUserdef2Id(int userdef2Id)
                : base(new ContactRows.IdxUserdef2Id(userdef2Id))
            {
            }

            /// <summary>
            /// Gets or sets the userdef2Id restriction on the collection. 
            /// </summary>
            public int Userdef2Id
            {
                get
                {
                    return RowIdx.Userdef2Id;
                }
                set
                {
                    RowIdx.Userdef2Id = value;
                }
            }
        }

        #endregion

        #region IdxDepartment

        /// <summary>
        /// Collection of Contact's indexed on Department
        /// </summary>
        public sealed class IdxDepartment : ContactCollectionIdx<ContactRows.IdxDepartment>
        {
            /// <summary>
            /// Creates a new Department index for a Contact collection restricted to the
            /// specified department.
            /// </summary>
            /// <param name="department">The department to search for</param>
            public IdxDepartment(string department) : base(new ContactRows.IdxDepartment(department))
            { }

            /// <summary>
            /// Creates a new Department index for a Contact collection restricted to the
            /// specified department. The department can be searched for with different matching methods.
            /// </summary>
            /// <param name="department">The department to search for</param>
            /// <param name="departmentSearchType">Wether to use exact, starts with or contains matching</param>
            public IdxDepartment(string department, StringSearchType departmentSearchType)
                : base(new ContactRows.IdxDepartment(department, departmentSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the department restriction on the collection. 
            /// </summary>
            public string Department
            {
                get
                {
                    return RowIdx.Department;
                }
                set
                {
                    RowIdx.Department = value;
                }
            }
        }

        #endregion

        #region IdxNameDepartment

        /// <summary>
        /// Collection of Contact's indexed on Name,Department
        /// </summary>
        public sealed class IdxNameDepartment : ContactCollectionIdx<ContactRows.IdxNameDepartment>
        {
            /// <summary>
            /// Creates a new NameDepartment index for a Contact collection restricted to the
            /// specified name and department. The both parts must match.
            /// </summary>
            /// <param name="name">The name to search for</param>
            /// <param name="department">The department to search for</param>
            public IdxNameDepartment(string name, string department)
                : base(new ContactRows.IdxNameDepartment(name, department))
            {
            }

            /// <summary>
            /// Creates a new NameDepartment index for a Contact collection restricted to the
            /// specified name and department. The name and department can be searched for with different matching methods.
            /// </summary>
            /// <param name="name">The name to search for</param>
            /// <param name="nameSearchType">The match type for name (starts with, exact or contains)</param>
            /// <param name="department">The department to search for</param>
            /// <param name="departmentSearchType">Wether to use exact, starts with or contains matching</param>
            public IdxNameDepartment(string name, StringSearchType nameSearchType, string department, StringSearchType departmentSearchType)
                : base(new ContactRows.IdxNameDepartment(name, nameSearchType, department, departmentSearchType))
            {
            }

            /// <summary>
            /// Gets or sets the name restriction on the collection. 
            /// </summary>
            public string Name
            {
                get
                {
                    return RowIdx.Name;
                }
                set
                {
                    RowIdx.Name = value;
                }
            }

            /// <summary>
            /// Gets or sets the department restriction on the collection. 
            /// </summary>
            public string Department
            {
                get
                {
                    return RowIdx.Department;
                }
                set
                {
                    RowIdx.Department = value;
                }
            }
        }

        #endregion

        #region IdxCategoryIdx

        /// <summary>
        /// Collection of Contact's indexed on CategoryIdx
        /// </summary>
        public sealed class IdxCategoryIdx : ContactCollectionIdx<ContactRows.IdxCategoryIdx>
        {
            /// <summary>
            /// Creates a new CategoryIdx index for a Contact collection restricted to the
            /// specified categoryIdx. 
            /// </summary>
            /// <param name="categoryIdx">The categoryIdx to search for</param>
            public IdxCategoryIdx(int categoryIdx)
                : base(new ContactRows.IdxCategoryIdx(categoryIdx))
            {
            }

            /// <summary>
            /// Gets or sets the CategoryIdx restriction on the collection. 
            /// </summary>
            public int CategoryIdx
            {
                get
                {
                    return RowIdx.CategoryIdx;
                }
                set
                {
                    RowIdx.CategoryIdx = value;
                }
            }
        }

        #endregion

        #region IdxSource

        /// <summary>
        /// Lookup on the source value, held as a short to match the row lookup.
        /// </summary>
        public sealed class IdxSource : ContactCollectionIdx<ContactRows.IdxSource>
        {
            public IdxSource(short source)
                : base(new ContactRows.IdxSource(source))
            {
            }

            public short Source
            {
                get
                {
                    return RowIdx.Source;
                }
                set
                {
                    RowIdx.Source = value;
                }
            }
        }

        #endregion

        #region CustomSearch

        /// <summary>
        ///		Contact search in a custom defined search area.
        /// </summary>
        public sealed class CustomSearch : ContactCollectionIdx<ContactRows.CustomSearch>
        {
            /// <summary>
            ///		Creates a new CustomSearch object.
            /// </summary>
            public CustomSearch() : base (new ContactRows.CustomSearch())
            { }

            /// <summary>
            /// Null means no restriction has been set yet; RestrictionAnd and RestrictionOr rely on
            /// that.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return RowIdx.Restriction;
                }
                set
                {
                    RowIdx.Restriction = value;
                }
            }

            /// <summary>
            /// Read-only: the ordering is changed through the object returned, not replaced.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return RowIdx.OrderBy;
                }
            }

            /// <summary>
            ///     Adds a custom restriction
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side becomes the whole restriction
                // instead of being combined with null.
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same null rule as RestrictionAnd, but the parts are joined with Or; mixing both
            /// calls nests the parts in call order, for example And(a) then Or(b) gives (a and) or
            /// b, built as a.Or(b).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide) 
            {
                if (Restriction == null)
                    Restriction = rightHandSide;
                else
                    Restriction = Restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
