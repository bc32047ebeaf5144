using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// summary of MsFilterRows (MsFilterRows)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MsFilterRows: TableRowsBase
	{
		/// <summary>
		/// The index passed here is kept by the base class and later used by CreateChild, so rows
		/// made through AddNew take on the key this collection was loaded by.
		/// </summary>
		internal MsFilterRows(MsFilterRow.MsFilterRowIdxBase idx) : base(idx)
		{}


		/// <summary>
		/// Performs an action for every item in the collection
		/// </summary>
		/// <param name="whatToDo">The action to perform</param>
		public void ForEach(Action<MsFilterRow> whatToDo)
		{
			// The action must not add to or remove from this collection, because that would change
			// the list while it is being enumerated.
			foreach(MsFilterRow item in _innerList)
			{
				whatToDo(item);
			}
		}


		/// <summary>
		/// Find the first item in this collection matching the supplied condition.
		/// </summary>
		/// <param name="condition">Method to match items</param>
		/// <returns>The first item matching the condition, or null</returns>
		public MsFilterRow Find(Predicate<MsFilterRow> condition)
		{
			foreach(MsFilterRow item in _innerList)
			{
				if(condition(item))
					return item;
			}
			// Null is returned both when no item matches and when the collection is empty.
			return null;
		}


		/// <summary>
		/// Find all items in this collection matching the supplied condition.
		/// </summary>
		/// <param name="condition">Method to match items</param>
		/// <returns>All items matching the condition in a new collection, or an empty collection</returns>
		public MsFilterRows FindAll(Predicate<MsFilterRow> condition)
		{
			// The results are always a fresh collection holding references to the same row
			// objects, never copies.
			MsFilterRows results = CreateNew();
			foreach(MsFilterRow item in _innerList)
			{
				if(condition(item))
					results.Add(item);
			}
			return results;
		}


		/// <summary>
		/// Creates new empty MsFilterRows.
		/// </summary>
		/// <returns>The empty MsFilterRows</returns>
		public static MsFilterRows CreateNew()
		{
			return (MsFilterRows)Factory.ClassFactory.Create(typeof(MsFilterRows));
		}


		/// <summary>
		/// The query's restriction and order-by decide both which rows are loaded and in what
		/// order.
		/// </summary>
		public static async Task<MsFilterRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxNewPriorityAsync(int newPriority, CancellationToken cancellationToken = default)
		{
			return await new IdxNewPriority(newPriority).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxNewCategoryAsync(int newCategory, CancellationToken cancellationToken = default)
		{
			return await new IdxNewCategory(newCategory).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxNewOwnerAsync(int newOwner, CancellationToken cancellationToken = default)
		{
			return await new IdxNewOwner(newOwner).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxReplyTemplateAsync(int replyTemplate, CancellationToken cancellationToken = default)
		{
			return await new IdxReplyTemplate(replyTemplate).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxBodyTemplateAsync(int bodyTemplate, CancellationToken cancellationToken = default)
		{
			return await new IdxBodyTemplate(bodyTemplate).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxAutofaqReplyCategoryAsync(int autofaqReplyCategory, CancellationToken cancellationToken = default)
		{
			return await new IdxAutofaqReplyCategory(autofaqReplyCategory).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxEjscriptAsync(int ejscript, CancellationToken cancellationToken = default)
		{
			return await new IdxEjscript(ejscript).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromIdxNewTagsAsync(int[] newTags, CancellationToken cancellationToken = default)
		{
			return await new IdxNewTags(newTags).ToMsFilterRowsAsync(cancellationToken);
		}

		public static async Task<MsFilterRows> GetFromReaderAsync(SoDataReader reader, MsFilterTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			MsFilterRows result = CreateNew();
			// Rows are appended in the order the reader returns them, and the reader is left at
			// its end; an empty result gives an empty collection, not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(MsFilterRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		#region concrete methods
		/// <summary>
		/// This method returns an element of the collection, given
		/// an index identifying the position of the element.
		/// </summary>
		/// <param name="index">The position of the element</param>
		/// <returns>A element of the collection</returns>
		public MsFilterRow this[int index] 
		{
			get {
				return (MsFilterRow)_innerList[index];
			}
		}
		
		
		/// <summary>
		/// This method adds an already existing instance of the correct type 
		/// to this collection. NB: This only adds a reference to the instance!
		/// </summary>
		/// <param name="row">Instance to be added</param>
		/// <returns>unknown</returns>
		public int Add (MsFilterRow row) 
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection to allow chaining; the rows are added one at a time, in
		/// enumeration order, without any check for duplicates.
		/// </summary>
		public MsFilterRows AddRange(System.Collections.Generic.IEnumerable<MsFilterRow> rows)
		{
			foreach (var row in rows)
			{
				Add(row);
			}
			return this;
		}

		
		/// <summary>
		/// This method creates a new MsFilterRow instance and adds 
		/// it to this collection.
		/// </summary>
		/// <returns>Newly created MsFilterRow</returns>
		public MsFilterRow AddNew() 
		{
			// CreateChild already applies the index's key values, so the returned row matches the
			// collection's own restriction before it is added.
			MsFilterRow newObject = (MsFilterRow) CreateChild();
			base.Add(newObject);
			return newObject;
		}
		
		
		/// <summary>
		/// This method removes a given instance from the collection. As usual
		/// this does not delete the instance, and if the instance wasn't already
		/// deleted, it can be part of other collections or used in other parts
		/// of the application
		/// </summary>
		/// <param name="row">Instance to be removed</param>
		public void Remove (MsFilterRow row) 
		{
			base.Remove(row);
		}
		
		
		/// <summary>
		/// Internal method for creating new instances of the correct type
		/// </summary>
		/// <returns>A new TableRow of the correct type for this Rows class</returns>
		protected override TableRowBase CreateChild() 
		{
			MsFilterRow newObject = (MsFilterRow) Factory.ClassFactory.Create(typeof(MsFilterRow));
		
			// Rows are only pre-filled when the collection was created from an index; a collection
			// from CreateNew or a reader gives back a row with the factory's defaults.
			if(_idx != null)
			{
				// Detach the new row's sentries before the index writes its key value into it, and
				// reattach them afterwards, so that the key assignment from UpdateRow is not seen
				// by them as a change to the row.
				SentryCollection sentryCollection = RemoveSentriesFrom(newObject);
				_idx.UpdateRow(newObject);
				newObject.Sentries.Add(sentryCollection);
			}
		
			return newObject;
		}
		
		
		/// <summary>
		/// Makes an array of all items in the collection
		/// </summary>
		/// <returns>An array with the items of the collection</returns>
		public MsFilterRow[] ToArray()
		{
			// The array is a snapshot: later Add or Remove calls on the collection do not change
			// it.
			return (MsFilterRow[])_innerList.ToArray(typeof(MsFilterRow));
		}

		/// <summary>
		/// Gets a string representation of the Rows, mostly suitable for debugging...
		/// </summary>
		/// <returns>The Rows as a string</returns>
		public override string ToString()
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.AppendFormat("{0} :", Count);

			// At most the first five rows are printed, so that large collections stay readable in
			// a debugger.
			for(int i=0; i<Math.Min(5, Count); ++i)
			{
				s.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			// The trailing ellipsis shows that rows beyond the first five were left out; the count
			// on the first line still gives the full number.
			if(Count>5)
			{
				s.AppendFormat("{0}...", Environment.NewLine);
			}
			return s.ToString();
		}
		#endregion

		///<summary>
		/// This class is the base class for all indexes you can use to force the
		/// rows collection to be expanded.
		///</summary>
		[ExcludeFromCodeCoverage]
		public abstract class MsFilterRowsIdx: MsFilterRow.MsFilterRowIdxBase
		{
			protected MsFilterRowsIdx()
			{}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxNewPriority: MsFilterRowsIdx
		{
			private int _newPriority;
			public IdxNewPriority(int newPriority)
			{
				_newPriority = newPriority;
			}

			public int NewPriority
			{
				get { return _newPriority; }
				set
				{
					_newPriority = value;
					// Notifies the index base class so that anything built from the old value can
					// follow the new key.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).NewPriority = _newPriority;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.NewPriority.Equal(S.Parameter(_newPriority));
				}
			}
			
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxNewCategory: MsFilterRowsIdx
		{
			private int _newCategory;
			public IdxNewCategory(int newCategory)
			{
				_newCategory = newCategory;
			}

			public int NewCategory
			{
				get { return _newCategory; }
				set
				{
					_newCategory = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).NewCategory = _newCategory;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.NewCategory.Equal(S.Parameter(_newCategory));
				}
			}
			
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxNewOwner: MsFilterRowsIdx
		{
			private int _newOwner;
			public IdxNewOwner(int newOwner)
			{
				_newOwner = newOwner;
			}

			public int NewOwner
			{
				get { return _newOwner; }
				set
				{
					_newOwner = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).NewOwner = _newOwner;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.NewOwner.Equal(S.Parameter(_newOwner));
				}
			}
			
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxReplyTemplate: MsFilterRowsIdx
		{
			private int _replyTemplate;
			public IdxReplyTemplate(int replyTemplate)
			{
				_replyTemplate = replyTemplate;
			}

			public int ReplyTemplate
			{
				get { return _replyTemplate; }
				set
				{
					_replyTemplate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).ReplyTemplate = _replyTemplate;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ReplyTemplate.Equal(S.Parameter(_replyTemplate));
				}
			}
			
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxBodyTemplate: MsFilterRowsIdx
		{
			private int _bodyTemplate;
			public IdxBodyTemplate(int bodyTemplate)
			{
				_bodyTemplate = bodyTemplate;
			}

			public int BodyTemplate
			{
				get { return _bodyTemplate; }
				set
				{
					_bodyTemplate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).BodyTemplate = _bodyTemplate;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.BodyTemplate.Equal(S.Parameter(_bodyTemplate));
				}
			}
			
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxAutofaqReplyCategory : MsFilterRowsIdx
		{
			private int _autofaqReplyCategory;
			public IdxAutofaqReplyCategory(int autofaqReplyCategory)
			{
				_autofaqReplyCategory = autofaqReplyCategory;
			}

			public int AutofaqReplyCategory
			{
				get { return _autofaqReplyCategory; }
				set
				{
					_autofaqReplyCategory = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).AutofaqReplyCategory = _autofaqReplyCategory;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AutofaqReplyCategory.Equal(S.Parameter(_autofaqReplyCategory));
				}
			}

		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxEjscript: MsFilterRowsIdx
		{
			private int _ejscript;
			public IdxEjscript(int ejscript)
			{
				_ejscript = ejscript;
			}

			public int Ejscript
			{
				get { return _ejscript; }
				set
				{
					_ejscript = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).Ejscript = _ejscript;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Ejscript.Equal(S.Parameter(_ejscript));
				}
			}
			
		}
		[ExcludeFromCodeCoverage]
		public sealed class IdxNewTags: MsFilterRowsIdx
		{
			private int[] _newTags;
			public IdxNewTags(int[] newTags)
			{
				_newTags = newTags;
			}

			public int[] NewTags
			{
				get { return _newTags; }
				set
				{
					// The array is stored by reference, so later changes to its elements by the
					// caller are not signalled through OnIndexChanged.
					_newTags = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Every row created through this index receives the same array instance.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MsFilterRow)baseRow).NewTags = _newTags;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.NewTags.Equal(S.Parameter(_newTags));
				}
			}
			
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch: MsFilterRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created once and only exposed through a getter, so callers add
				// sort terms to this instance rather than replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy, so rows created through it are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				// Setting this replaces any condition built up by RestrictionAnd or RestrictionOr.
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition; each later call wraps the
				// existing one, so with A, then B, then C the result is (A and B) and C.
				_restriction = (_restriction == null) ? rightHandSide : _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr nests in call order: And(A), Or(B),
				// And(C) gives ((A or B) and C), not A or (B and C).
				_restriction = (_restriction == null) ? rightHandSide : _restriction.Or(rightHandSide);
			}
		}
	}
}
