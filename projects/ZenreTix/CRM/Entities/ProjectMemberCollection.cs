/*
 * Keeps a typed list of ProjectMember entities in step with a ProjectMemberRows row set, so adding
 * or removing an entity also adds or removes its row. A collection is either created empty by
 * CreateNew or built from a query object. The nested index classes each wrap a row-level index of
 * the same shape. ToProjectMemberCollection(Async) creates the collection around that query, then
 * has the row index load the rows for it. The static GetFrom helpers only build the matching index
 * and run it, and CustomSearch adds free-form restrictions and ordering.
 */
using System;
using System.Text;
using System.Threading;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
    
namespace ZenreTix.CRM.Entities
{
    public  partial class ProjectMemberCollection : EntityCollectionBase
    {
        /// <summary>
        /// Row data behind the entities; the protected constructor leaves it null until the index
        /// loader assigns it.
        /// </summary>
        protected ZenreTix.CRM.Rows.ProjectMemberRows _rows;
        /// <summary>
        /// Query that produced this collection, or null for one made by CreateNew; AddNew and
        /// CreateChild pass it on to every entity they create.
        /// </summary>
        protected ProjectMemberCollectionIdx _idx;

        /// <summary>
        /// Only the index classes call this, and they assign _rows right afterwards; until then any
        /// member that reads _rows throws a NullReferenceException.
        /// </summary>
        protected ProjectMemberCollection(ProjectMemberCollectionIdx idx) { _idx = idx; }
        
        private ProjectMemberCollection()
        {
            _idx = null;
            // An empty row set lets Add and AddNew work at once on a collection that was never
            // loaded.
            _rows = ZenreTix.CRM.Rows.ProjectMemberRows.CreateNew();
        }
        
        /// <summary>
        /// In most cases you should not use this method directly, use Factory.CreateEntity() instead.
        /// </summary>
        public static ProjectMemberCollection CreateNew()
        {
            return new ProjectMemberCollection();
        }

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ProjectMemberCollection> GetFromCustomSearchAsync(ProjectMemberCollection.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToProjectMemberCollectionAsync(cancellationToken);
		}
        
		/// <summary>
		/// Each call builds a fresh index object, so the returned collection's Index holds exactly
		/// the key passed in.
		/// </summary>
		public static async Task<ProjectMemberCollection> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
		{
			return await new ProjectMemberCollection.IdxPersonId(personId).ToProjectMemberCollectionAsync(cancellationToken);
		}
        
		public static async Task<ProjectMemberCollection> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default)
		{
			return await new ProjectMemberCollection.IdxContactId(contactId).ToProjectMemberCollectionAsync(cancellationToken);
		}
        
		/// <summary>
		/// Both projectId and rank go to the row index, which decides how they filter.
		/// </summary>
		public static async Task<ProjectMemberCollection> GetFromIdxProjectIdRankAsync(int projectId, short rank, CancellationToken cancellationToken = default)
		{
			return await new ProjectMemberCollection.IdxProjectIdRank(projectId, rank).ToProjectMemberCollectionAsync(cancellationToken);
		}
		
        public  new ZenreTix.CRM.Entities. ProjectMember this[int index] 
        {
            // The cast holds because the methods here only insert ProjectMember instances.
            get { return (ZenreTix.CRM.Entities.ProjectMember)_innerList[index]; }
        }
        
        public ProjectMemberCollectionIdx Index
        {
            get { return _idx; }
        }

		/// <summary>
        /// Adds an existing Entity to the collection.
		/// </summary>
        /// <returns>The number of Enitities in the collection</returns>
        public  int Add(ZenreTix.CRM.Entities.ProjectMember projectMember)
        {
            // The row is added before the entity so both lists grow together; base.Add's result is
            // returned unchanged.
            _rows.Add(projectMember.Row);
            return base.Add(projectMember);;
        }
        
		/// <summary>
		/// Creates a new Entity and adds it to the collection
		/// </summary>
        public ZenreTix.CRM.Entities.ProjectMember AddNew()
        {
            // _rows.AddNew creates the row inside the row set, so the new entity wraps a row that
            // is already tracked.
            ZenreTix.CRM.Entities.ProjectMember retval = ZenreTix.CRM.Entities.ProjectMember.FromProjectMemberRow(_rows.AddNew(), _idx);
            base.Add(retval);
            return retval;
        }
        
        /// <summary>
        /// Removes the entity from the collection
        /// </summary>
        public  void Remove(ZenreTix.CRM.Entities.ProjectMember projectMember)
        {
            // Row and entity are removed separately, and both removals are needed to keep the two
            // lists aligned.
            _rows.Remove(projectMember.Row);
            base.Remove(projectMember);
        }

        /// <summary>
        /// Called by the base class when it needs a blank child, which receives the collection's
        /// query index.
        /// </summary>
        protected override EntityBase CreateChild()
        {
            return ZenreTix.CRM.Entities.ProjectMember.CreateNew(_idx);
        }
        
        public ZenreTix.CRM.Rows.ProjectMemberRows Rows
        {
            get { return _rows; }
        }
        
        public  new ZenreTix.CRM.Entities.ProjectMember[] ToArray()
        {
            return (ZenreTix.CRM.Entities.ProjectMember[])_innerList.ToArray(typeof(ZenreTix.CRM.Entities.ProjectMember));
        }

		public override SentryCollection Sentries
		{
			// Sentries belong to the row set, so this throws while _rows is still null.
			get { return _rows.Sentries;}
		}

		public override string ToString()
		{
		    var appendedFirstFew = new StringBuilder();

		    // Example: with 7 members the result is "7 :", then five lines with one member each,
		    // then a line "...".
		    appendedFirstFew.AppendFormat("{0} :", Count);
		    // Math.Min limits the listing to the first five members, and to none when the
		    // collection is empty.
		    for (int i = 0; i < Math.Min(5, Count); i++)
		    {
		        appendedFirstFew.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		    }
		    if (Count > 5)
		    {
		        appendedFirstFew.AppendFormat("{0}...", System.Environment.NewLine);
		    }
		    return appendedFirstFew.ToString();
		}

		/// <summary>
		/// Returns a collection loaded from the database via the supplied Query-object
		/// </summary>
		public static  ZenreTix.CRM.Entities.ProjectMemberCollection GetFromCustomSearch(ProjectMemberCollection.CustomSearch query)
		{
			return query.ToProjectMemberCollection();
		}
		
		public abstract class ProjectMemberCollectionIdx : ZenreTix.CRM.Entities.ProjectMember.ProjectMemberIdxBase
		{
			protected ProjectMemberCollectionIdx(ProjectMemberRows.ProjectMemberRowsIdx idx) : base(idx) {}

			/// <summary>
			/// Forwards to the row index, so setting it changes the query before it runs.
			/// </summary>
			public virtual bool IsDistinct
			{
				get { return RowIdx.IsDistinct; }
				set { RowIdx.IsDistinct = value; }
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public new async Task<ZenreTix.CRM.Entities.ProjectMemberCollection> ToProjectMemberCollectionAsync(CancellationToken cancellationToken = default)
			{
				// The collection is created with this index before loading so the row loader
				// receives the collection it fills; _rows is assigned only after the load
				// completes.
				var  retVal = new ZenreTix.CRM.Entities.ProjectMemberCollection(this);
				retVal._rows = await RowIdx.ToProjectMemberRowsAsync(retVal, cancellationToken);
				return retVal;
			}

		    private void OnModifyQuery()
		    {}

			public new ZenreTix.CRM.Entities.ProjectMemberCollection ToProjectMemberCollection()
			{
				ZenreTix.CRM.Entities.ProjectMemberCollection retVal = new ZenreTix.CRM.Entities.ProjectMemberCollection(this);
				retVal._rows = RowIdx.ToProjectMemberRows(retVal);
				return retVal;
			}
		}
		
		/// <summary>
		/// This generic layer keeps the row index strongly typed, so subclasses reach their key
		/// properties without casts.
		/// </summary>
		public abstract class ProjectMemberCollectionIdx<TIdx> : ProjectMemberCollectionIdx 
           where TIdx : ProjectMemberRows.ProjectMemberRowsIdx
		{
			readonly TIdx _idx;
			protected ProjectMemberCollectionIdx(TIdx idx) : base(idx) {_idx = idx;}
			
			public TIdx RowIdx { get { return _idx; } }
		}
		
        public sealed class IdxPersonId : ProjectMemberCollectionIdx<ProjectMemberRows.IdxPersonId>
        {
            /// <summary>
            /// Changing PersonId afterwards changes the key of the underlying row query.
            /// </summary>
            public IdxPersonId(int personId) : base(new ProjectMemberRows.IdxPersonId(personId)) { }
        
					public int PersonId
					{
						get { return RowIdx.PersonId; }
						set { RowIdx.PersonId = value; }
					}
        }

        public sealed class IdxContactId : ProjectMemberCollectionIdx<ProjectMemberRows.IdxContactId>
        {
            public IdxContactId(int contactId) : base(new ProjectMemberRows.IdxContactId(contactId)) { }
        
					public int ContactId
					{
						get { return RowIdx.ContactId; }
						set { RowIdx.ContactId = value; }
					}
        }

        public sealed class IdxProjectIdRank : ProjectMemberCollectionIdx<ProjectMemberRows.IdxProjectIdRank>
        {
            /// <summary>
            /// The rank is stored as a short and passed through unchanged.
            /// </summary>
            public IdxProjectIdRank(int projectId, short rank) : base(new ProjectMemberRows.IdxProjectIdRank(projectId, rank)) { }
        
					public int ProjectId
					{
						get { return RowIdx.ProjectId; }
						set { RowIdx.ProjectId = value; }
					}
					public short Rank
					{
						get { return RowIdx.Rank; }
						set { RowIdx.Rank = value; }
					}
        }

        /// <summary>
        /// Restriction and OrderBy are the wrapped row search's own objects, so changing them here
        /// changes that search.
        /// </summary>
        public sealed class CustomSearch : ProjectMemberCollectionIdx<ProjectMemberRows.CustomSearch>
        {
            public CustomSearch() : base(new ProjectMemberRows.CustomSearch()) { }
        
			public Restriction Restriction
			{
				get { return RowIdx.Restriction; }
				set { RowIdx.Restriction = value; }
			}
			public OrderBy OrderBy
			{
				// There is no setter, so callers change the returned OrderBy object in place.
				get { return RowIdx.OrderBy; }
			}

			/// <summary>
			/// Helper utility to And or combine the current Restriction object with another one.
			/// If the current Restriction object is NULL then the parameter will be the current.
			/// Otherwise an And will be done.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Example: RestrictionAnd(a) on an empty search stores a, and a following
				// RestrictionAnd(b) stores a.And(b).
				if (Restriction == null) {
					Restriction = rightHandSide;
				} else {
					Restriction = Restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Helper utility to Or or combine the current Restriction object with another one.
			/// If the current Restriction object is NULL then the parameter will be the current.
			/// Otherwise an Or will be done.
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (Restriction == null) {
					Restriction = rightHandSide;
				} else {
					// Calls nest from left to right: RestrictionAnd(a), then RestrictionOr(b),
					// then RestrictionAnd(c) gives a.Or(b).And(c).
					Restriction = Restriction.Or(rightHandSide);
				}
			}

        }
	}
}
