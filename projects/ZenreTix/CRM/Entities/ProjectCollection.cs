/*
 * Loads and holds Project entities together with a parallel ProjectRows set. The static GetFrom
 * methods build an index object, and ToProjectCollectionAsync turns that index into a filled
 * collection through the matching ProjectRows index. Each index class keeps a ProjectRows index
 * and forwards its key properties to it, so changing a key on the entity-side index changes the
 * row query. Add and Remove update rows and entities together, while AddNew creates the row first
 * and then wraps it.
 */
using System;
using System.Text;

namespace ZenreTix.CRM.Entities
{
	using ZenreTix.CRM.Rows;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Services;
	using ZenreTix.Data.SQL;
	
	public class ProjectCollection : EntityCollectionBase
	{
		/// <summary>
		/// Uses the private constructor, so the result has no index and an empty ProjectRows set.
		/// </summary>
		static public new ProjectCollection CreateNew()
		{
			return new ProjectCollection();
		}
		
		/// <summary>
		/// The returned collection keeps the caller's query object as its Index, so later changes
		/// to that query are visible through it.
		/// </summary>
		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
			return await query.ToProjectCollectionAsync(cancellationToken);
		}

		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromIdxSoundExAsync(string soundEx, System.Threading.CancellationToken cancellationToken = default) {
			return await new IdxSoundEx(soundEx).ToProjectCollectionAsync(cancellationToken);
		}

		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromIdxSourceAsync(short source, System.Threading.CancellationToken cancellationToken = default) {
			return await new IdxSource(source).ToProjectCollectionAsync(cancellationToken);
		}

		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromIdxProjectNumberAsync(string projectNumber, System.Threading.CancellationToken cancellationToken = default) {
			return await new IdxProjectNumber(projectNumber).ToProjectCollectionAsync(cancellationToken);
		}

		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromIdxUserdef2IdAsync(int userdef2Id, System.Threading.CancellationToken cancellationToken = default) {
			return await new IdxUserdef2Id(userdef2Id).ToProjectCollectionAsync(cancellationToken);
		}

		static public async System.Threading.Tasks.Task <ProjectCollection> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default) {
			return await new IdxName(name).ToProjectCollectionAsync(cancellationToken);
		}

		/// <summary>
		/// Stays null for collections made by CreateNew; otherwise it is the query that loaded the
		/// collection, and it is handed to every Project made by CreateChild or AddNew.
		/// </summary>
		protected ProjectCollection.ProjectCollectionIdx _idx;
		public abstract class ProjectCollectionIdx : Project.ProjectIdxBase
		{
			protected ProjectCollectionIdx(ProjectRows.ProjectRowsIdx idx) : base(idx)
			{
			}
			
			public virtual bool IsDistinct
			{
				get{ return RowIdx.IsDistinct; }
				set{ RowIdx.IsDistinct = value; }
			}

			
			
			/// <summary>
			/// Blocks the calling thread until the async load has finished.
			/// </summary>
			public ProjectCollection ToProjectCollection() => ToProjectCollectionAsync().GetAwaiter().GetResult();

			/// <summary>
			/// The collection is built before the rows load because ToProjectRowsAsync is given it.
			/// _rows stays null until the await completes.
			/// </summary>
			public async System.Threading.Tasks.Task <ProjectCollection> ToProjectCollectionAsync(System.Threading.CancellationToken cancellationToken = default) {
				ProjectCollection retVal = new ProjectCollection(this);
				retVal._rows = await RowIdx.ToProjectRowsAsync(retVal, cancellationToken);
				return retVal;
			}

			private void OnModifyQuery()
			{
			}
		}
		
		/// <summary>
		/// Keeps the exact row index type, so subclasses reach their key properties without
		/// casting. RowIdx returns the same object that was passed to the base constructor.
		/// </summary>
		public abstract class ProjectCollectionIdx<TIdx> : ProjectCollectionIdx where TIdx:ProjectRows.ProjectRowsIdx
		{
			readonly TIdx _idx;
			
			protected ProjectCollectionIdx(TIdx idx) : base(idx)
			{
				_idx = idx;
			}
			
			public TIdx RowIdx
			{
				get{ return _idx; }
			}
		}

		/// <summary>
		/// The properties below read and write the row index directly, so setting SoundEx after
		/// construction changes what the next load asks for.
		/// </summary>
		public sealed class IdxSoundEx : ProjectCollectionIdx<ProjectRows.IdxSoundEx>
		{
			public IdxSoundEx(String soundEx) : base(new ProjectRows.IdxSoundEx(soundEx))
			{
			}
			/// <summary>
			/// Passes the search type through to the row index; the one-argument overload leaves
			/// the row index's own default.
			/// </summary>
			public IdxSoundEx(String soundEx, ZenreTix.Data.StringSearchType soundExSearchType) : base(new ProjectRows.IdxSoundEx(soundEx, soundExSearchType))
			{
			}
			
			public String SoundEx
			{
				get{ return RowIdx.SoundEx; }
				set{ RowIdx.SoundEx = value; }
			}
		}

		public sealed class IdxSource : ProjectCollectionIdx<ProjectRows.IdxSource>
		{
			public IdxSource(Int16 source) : base(new ProjectRows.IdxSource(source))
			{
			}
			
			public Int16 Source
			{
				get{ return RowIdx.Source; }
				set{ RowIdx.Source = value; }
			}
		}

		public sealed class IdxProjectNumber : ProjectCollectionIdx<ProjectRows.IdxProjectNumber>
		{
			public IdxProjectNumber(String projectNumber) : base(new ProjectRows.IdxProjectNumber(projectNumber))
			{
			}
			public IdxProjectNumber(String projectNumber, ZenreTix.Data.StringSearchType projectNumberSearchType) : base(new ProjectRows.IdxProjectNumber(projectNumber, projectNumberSearchType))
			{
			}
			
			public String ProjectNumber
			{
				get{ return RowIdx.ProjectNumber; }
				set{ RowIdx.ProjectNumber = value; }
			}
		}

		public sealed class IdxUserdef2Id : ProjectCollectionIdx<ProjectRows.IdxUserdef2Id>
		{
			public IdxUserdef2Id(Int32 userdef2Id) : base(new ProjectRows.IdxUserdef2Id(userdef2Id))
			{
			}
			
			public Int32 Userdef2Id
			{
				get{ return RowIdx.Userdef2Id; }
				set{ RowIdx.Userdef2Id = value; }
			}
		}

		public sealed class IdxName : ProjectCollectionIdx<ProjectRows.IdxName>
		{
			public IdxName(String name) : base(new ProjectRows.IdxName(name))
			{
			}
			public IdxName(String name, ZenreTix.Data.StringSearchType nameSearchType) : base(new ProjectRows.IdxName(name, nameSearchType))
			{
			}
			
			public String Name
			{
				get{ return RowIdx.Name; }
				set{ RowIdx.Name = value; }
			}
		}
		
		/// <summary>
		/// Restriction and OrderBy live on the row-level CustomSearch, so the row query sees every
		/// change made here.
		/// </summary>
		public sealed class CustomSearch : ProjectCollectionIdx<ProjectRows.CustomSearch>
		{
			public CustomSearch() : base(new ProjectRows.CustomSearch())
			{
			}
			
			public Restriction Restriction
			{
				get{ return RowIdx.Restriction; }
				set{ RowIdx.Restriction = value; }
			}
			
			public OrderBy OrderBy
			{
				get{ return RowIdx.OrderBy; }
			}
			
			
			/// <summary>
			/// The first call with no restriction just stores rightHandSide. For example, from
			/// null, RestrictionAnd(A) gives A, and a later RestrictionAnd(B) gives A.And(B).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(Restriction == null)
				{
					Restriction = rightHandSide;
					return;
				}
				
				Restriction = Restriction.And(rightHandSide);
			}

			/// <summary>
			/// Each call wraps the whole existing restriction. So And(A), then Or(B), then And(C)
			/// gives (A or B) and C, which means call order matters.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(Restriction == null)
				{
					Restriction = rightHandSide;
					return;
				}
				
				Restriction = Restriction.Or(rightHandSide);
			}
		}

		protected ProjectRows _rows;
		/// <summary>
		/// Leaves _rows unset; ToProjectCollectionAsync fills it after the load.
		/// </summary>
		protected ProjectCollection(ProjectCollection.ProjectCollectionIdx idx) : base()
		{
			_idx = idx;
		}
		
		private ProjectCollection() : base()
		{
			_idx = null;
			_rows = ProjectRows.CreateNew();
		}
		
		public ProjectCollection.ProjectCollectionIdx Index
		{
			get{ return _idx; }
		}

		/// <summary>
		/// The row is added before the entity. The returned position comes from the entity list.
		/// </summary>
		public int Add(Project project)
		{
			_rows.Add(project.Row);
			return base.Add(project);
		}

		public void Remove(Project project)
		{
			_rows.Remove(project.Row);
			base.Remove(project);
		}

		protected override EntityBase CreateChild()
		{
			return Project.CreateNew(_idx);
		}
		
		public ProjectRows Rows
		{
			get{ return _rows; }
		}
		
		public new Project[] ToArray()
		{
			return (Project[])_innerList.ToArray(typeof(Project));
		}

		public new Project this[int index]
		{
			get{ return (Project)_innerList[index]; }
		}
		
		/// <summary>
		/// _rows.AddNew has already added the row, so only base.Add is called here. Calling
		/// this.Add would add the row a second time.
		/// </summary>
		public Project AddNew()
		{
			Project project = Project.FromProjectRow(_rows.AddNew(), _idx);
			base.Add(project);
			
			return project;
		}

		/// <summary>
		/// Sentries are taken from the row set, not kept separately for the entities.
		/// </summary>
		public override SentryCollection Sentries
		{
			get{ return _rows.Sentries; }
		}

		/// <summary>
		/// Writes the count, then the first five items at most, each on its own line, and "..." if
		/// there are more. For example, seven items give "7 :", five item lines and "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			for(int i = 0; i < Math.Min(5, this.Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if(this.Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}
	}
}
