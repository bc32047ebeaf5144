using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Rows;
using System.Text;
namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Auto generated
    /// </summary>
    public class SelectionCollection: EntityCollectionBase
    {
        /// <summary>
        /// Reference to the inner Row collection (exposed in a typesafe way)
        /// </summary>
        protected SelectionRows _rows;

        /// <summary>
        /// Reference to the inner index used to load the collection
        /// </summary>
        protected SelectionCollectionIdx _idx;

        /// <summary>
        /// Constructor called by SelectionCollectionIdx.ToSelectionCollection()
        /// </summary>
		protected SelectionCollection(SelectionCollectionIdx idx)
        {
			// _rows stays null here; ToSelectionCollectionAsync assigns it right after
			// construction, so this constructor must only be used through that method.
			this._idx = idx;
        }

        /// <summary>
        /// Private constructor - for use by CreateNew()
        /// </summary>
		private SelectionCollection()
        {
			// A collection made here has no index, so Index returns null and children are created
			// without one.
			this._idx = null;
			this._rows = SelectionRows.CreateNew();
        }
        /// <summary>
        /// Returns a new empty SelectionCollection
        /// </summary>
        public static SelectionCollection CreateNew()
        {
            return new SelectionCollection();
        }


        /// <summary>
        /// Returns SelectionRowsIdx based on a free form search
        /// </summary>
        public async static Task<SelectionCollection> GetFromCustomSearchAsync(SelectionCollection.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
			return await query.ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Returns SelectionRowsIdx based on an index defined in Selection
        /// </summary>
        public async static Task<SelectionCollection> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
        {
			return await new IdxName(name).ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Returns SelectionRowsIdx based on an index defined in Selection
        /// </summary>
        public async static Task<SelectionCollection> GetFromIdxAssociateIdAsync(int associateId, System.Threading.CancellationToken cancellationToken = default)
        {
			return await new IdxAssociateId(associateId).ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Returns SelectionRowsIdx based on an index defined in Selection
        /// </summary>
        public async static Task<SelectionCollection> GetFromIdxSoundExAsync(string soundEx, System.Threading.CancellationToken cancellationToken = default)
        {
			return await new IdxSoundEx(soundEx).ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Returns SelectionRowsIdx based on an index defined in Selection
        /// </summary>
        public async static Task<SelectionCollection> GetFromIdxGroupIdxAsync(int groupIdx, System.Threading.CancellationToken cancellationToken = default)
        {
			return await new IdxGroupIdx(groupIdx).ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Returns SelectionRowsIdx based on an index defined in Selection
        /// </summary>
        public async static Task<SelectionCollection> GetFromIdxSourceAsync(short source, System.Threading.CancellationToken cancellationToken = default)
        {
			return await new IdxSource(source).ToSelectionCollectionAsync(cancellationToken);
        }

        /// <summary>
        /// Typesafe accessor for collection elements.
        /// </summary>
        public new Selection this[int index]
        {
            get
            {
                // The cast throws InvalidCastException if anything other than a Selection was
                // placed in the inner list.
                return (Selection)_innerList[index];
            }
        }

        /// <summary>
        /// Reference to the Index used to load this SelectionCollection (or null)
        /// </summary>
        public SelectionCollectionIdx Index
        {
            get { return _idx; }
        }

        /// <summary>
        /// Add a Selection to a collection.
        /// </summary>
        /// <param name="selection">Selection to be added</param>
        /// <returns></returns>
		public int Add(Selection selection)
        {
			// The row list and the entity list are kept in step: every Add or Remove touches both,
			// so the row list and the entity list hold the same elements in the same order as long
			// as only these methods change them.
			_rows.Add(selection.Row);
			return base.Add(selection);
        }

        /// <summary>
        /// Adds a new Selection with default values. 
        /// New object is not saved to the database until SelectionCollection.Save(); is called.
        /// </summary>
        public Selection AddNew()
        {
            // The new entity shares this collection's index (null for a collection made by
            // CreateNew), so entities created here carry the same loading context as loaded ones.
            Selection newObj = Selection.FromSelectionRow(this._rows.AddNew(), this._idx);
            base.Add(newObj);
            return newObj;
        }

        /// <summary>
        /// Removes the specified Selection object from the list
        /// </summary>
        /// <param name="selection">Selection to remove</param>
		public new void Remove(Selection selection) 
        {
			// The row is removed before the entity, mirroring Add; if either removal throws, the
			// two lists are left out of step.
			_rows.Remove(selection.Row);
			base.Remove(selection);
        }

        /// <summary>
        /// Implementation required by base class. Called by new row changed handler.
        /// The base class is responsible for retying changed items.
        /// </summary>
		protected override EntityBase CreateChild() 
        {
			// Uses the same index as AddNew, so children created by the base class match those
			// added through AddNew.
			return Selection.CreateNew(this._idx);
        }

        /// <summary>
        /// Returns the underlying typesafe row collection underlying this collection.
        /// </summary>
        public SelectionRows Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Returns the collection as a strong typed array.
        /// </summary>
        public Selection[] ToArray()
        {
            // Typed copy of the inner list; changes to the returned array do not affect the
            // collection.
            return (Selection[]) _innerList.ToArray(typeof(Selection));
        }

        /// <summary>
        /// Sentries that were available when this collection was loaded.
        /// </summary>
        public override SentryCollection Sentries
        {
			// Reads through Rows, so on a collection from the protected constructor this holds a
			// value only after loading has finished.
			get { return this.Rows.Sentries; }
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five entries are listed; for example, a count of 8 gives the header "8 :",
            // five lines, then a line with "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            // The ellipsis marks that entries were left out, and appears only when more than five
            // exist.
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        #region Inner classes

        /// <summary>
        /// Base type for all SelectionCollection indices
        /// </summary>
        public abstract class SelectionCollectionIdx: Selection.SelectionIdxBase
        {
			protected SelectionCollectionIdx(Rows.SelectionRows.SelectionRowsIdx idx) : base (idx)
			{
			}

			#region CachePolicy

            public virtual bool IsDistinct
            {
                // Forwards straight to the row index, so the setting takes effect only if set
                // before ToSelectionCollectionAsync runs.
                get { return this.RowIdx.IsDistinct; }
                set { this.RowIdx.IsDistinct = value; }
            }
			#endregion
            public SelectionCollection ToSelectionCollection() => ToSelectionCollectionAsync().GetAwaiter().GetResult();

            /// <summary>
            /// The implicit operator that converts an Idx to a SelectionCollection.
            /// Calling this operator is the same as calling ToSelectionCollection()
            /// </summary>
            public static implicit operator SelectionCollection(SelectionCollectionIdx pThis)
            {
                return pThis.ToSelectionCollection();
            }

            /// <summary>
            /// Returns a new SelectionCollection instance based with the same index as this instance
            /// </summary>
            public async Task<SelectionCollection> ToSelectionCollectionAsync(System.Threading.CancellationToken cancellationToken = default)
            {
				SelectionCollection retVal = new SelectionCollection(this);
                // The row set is loaded only after the entity collection exists, because the
                // collection itself is handed to the row loader as its owner. Until this await
                // completes, _rows is null, so Add, Remove and AddNew on this instance would fail.
                retVal._rows = await this.RowIdx.ToSelectionRowsAsync(retVal, cancellationToken);
	            return retVal;
            }

            /// <summary>
            /// Handle changes to the index (adding/removing criteria)
            /// </summary>
            private void OnModifyQuery()
            {
            }
        }


        /// <summary>
        /// Maintains a typesafe SelectionRowsIdx.
        /// </summary>
        public abstract class SelectionCollectionIdx<TIdx> : SelectionCollectionIdx
            where TIdx: SelectionRows.SelectionRowsIdx
        {
            private readonly TIdx _idx;
            
            protected SelectionCollectionIdx(TIdx idx) : base (idx)
            {
                // Kept as the concrete row index type so subclasses reach its typed members
                // without casting; the same instance is passed to the base class.
                _idx = idx;
            }

            public TIdx RowIdx
            {
                get { return _idx; }
            }
        } 
                
        /// <summary>
        /// SelectionCollectionIdx1 (Name)
        /// </summary>
        public sealed class IdxName : SelectionCollectionIdx<SelectionRows.IdxName>
        {
            public IdxName(string name) : base(new SelectionRows.IdxName(name))
            {}

            public IdxName(string name, StringSearchType nameSearchType) : base(new SelectionRows.IdxName(name, nameSearchType))
            {}

            public string Name
            {
                get {return this.RowIdx.Name;}
                // Changes the shared row index in place; reloading with ToSelectionCollectionAsync
                // after a change returns a new collection for the new value.
                set {this.RowIdx.Name = value;}    
            }
        }
        /// <summary>
        /// SelectionCollectionIdx2 (AssociateId)
        /// </summary>
        public sealed class IdxAssociateId : SelectionCollectionIdx<SelectionRows.IdxAssociateId>
        {
            public IdxAssociateId(int associateId) : base(new SelectionRows.IdxAssociateId(associateId))
            {}
            public int AssociateId
            {
                get {return this.RowIdx.AssociateId;}
                set {this.RowIdx.AssociateId = value;}    
            }
        }
        /// <summary>
        /// SelectionCollectionIdx2 (SoundEx)
        /// </summary>
        public sealed class IdxSoundEx : SelectionCollectionIdx<SelectionRows.IdxSoundEx>
        {
            public IdxSoundEx(string soundEx) : base(new SelectionRows.IdxSoundEx(soundEx))
            {}

            public IdxSoundEx(string soundEx, StringSearchType soundExSearchType) : base(new SelectionRows.IdxSoundEx(soundEx, soundExSearchType))
            {}

            public string SoundEx
            {
                get {return this.RowIdx.SoundEx;}
                set {this.RowIdx.SoundEx = value;}    
            }
        }
        /// <summary>
        /// SelectionCollectionIdx3 (GroupIdx)
        /// </summary>
        public sealed class IdxGroupIdx : SelectionCollectionIdx<SelectionRows.IdxGroupIdx>
        {
            public IdxGroupIdx(int groupIdx) : base(new SelectionRows.IdxGroupIdx(groupIdx))
            {}
            public int GroupIdx
            {
                get {return this.RowIdx.GroupIdx;}
                set {this.RowIdx.GroupIdx = value;}    
            }
        }
        /// <summary>
        /// SelectionCollectionIdx4 (Source)
        /// </summary>
        public sealed class IdxSource : SelectionCollectionIdx<SelectionRows.IdxSource>
        {
            public IdxSource(short source) : base(new SelectionRows.IdxSource(source))
            {}
            public short Source
            {
                get {return this.RowIdx.Source;}
                set {this.RowIdx.Source = value;}    
            }
        }

        /// <summary>
        /// Maintains a typesafe SelectionRows.CustomSearch.
        /// </summary>
        public sealed class CustomSearch : SelectionCollectionIdx<SelectionRows.CustomSearch>
        {
			public CustomSearch() : base(new SelectionRows.CustomSearch())
			{ }

            public Restriction Restriction
            {
				get {return this.RowIdx.Restriction;}
				set { this.RowIdx.Restriction = value; }
            }

            public OrderBy OrderBy
            {
				get {return this.RowIdx.OrderBy;	}
			}
            
            public void RestrictionAnd(Restriction rightHandSide)
            {
            	// With no restriction yet, the right-hand side becomes the whole restriction, so
            	// the first call is not combined with a null left side.
            	if (this.Restriction != null)
            	    this.Restriction = this.Restriction.And(rightHandSide);
				else
				    this.Restriction = rightHandSide; 
			}

            public void RestrictionOr(Restriction rightHandSide)
            {
            	// Same rule as RestrictionAnd: the first restriction is stored as is and later
            	// ones are joined with Or, so calls apply left to right, e.g. A, then Or B, then
            	// And C gives (A Or B) And C.
            	if (this.Restriction != null)
            	    this.Restriction = this.Restriction.Or(rightHandSide);
				else
				    this.Restriction = rightHandSide; 
			}
        } // end: class CustomSearch

		#endregion // Inner classes

    }
}
