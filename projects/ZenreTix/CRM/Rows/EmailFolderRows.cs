using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.Database;
using ZenreTix.Text;
using ZenreTix.CRM.Utility;
using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class is the table wrapper class for the EmailFolder table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class EmailFolderRows : TableRowsBase
	{
		internal EmailFolderRows(EmailFolderRow.EmailFolderRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		///  Performs action for every EmailFolderRow.
		/// </summary>
		public void ForEach(Action<EmailFolderRow> whatToDo)
		{
			foreach (EmailFolderRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Finds first EmailFolderRow matching specified condition.
		/// </summary>
		public EmailFolderRow Find(Predicate<EmailFolderRow> condition)
		{
			foreach (EmailFolderRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}

			// Returns null rather than throwing when no row matches, including on an empty list.
			return null;
		}
		
		/// <summary>
		/// Finds all EmailFolderRows matching specified condition.
		/// </summary>
		public EmailFolderRows FindAll(Predicate<EmailFolderRow> condition)
		{
			// The result is a fresh list with no index, so rows added to it later through AddNew
			// get no key values filled in.
			EmailFolderRows result = EmailFolderRows.CreateNew();
			foreach (EmailFolderRow row in _innerList)
			{
				if (condition(row))
				{
					result.Add(row);
				}
			}

			return result;
		}

		/// <summary>
		/// Creates a new empty EmailFolderRows list
		/// </summary>
		public static EmailFolderRows CreateNew()
		{
			return (EmailFolderRows)ClassFactory.Create(typeof(EmailFolderRows));
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EmailFolderRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEmailFolderRowsAsync(cancellationToken);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<EmailFolderRows> GetFromIdxAccountIdAsync(int accountId, CancellationToken cancellationToken = default)
		{
			return await new IdxAccountId(accountId).ToEmailFolderRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieves EmailFolderRows from a SqlReader. You must set the tableInfo parameter to specify which table to read from. Note that this
		/// should be the same database table that you will be reading from.
		/// This does not call SoDataReader.Close().
		/// </summary>
		public static async Task<EmailFolderRows> GetFromReaderAsync(SoDataReader reader, EmailFolderTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			EmailFolderRows res = CreateNew();
			// Rows are read until the reader is exhausted; the reader is left open and positioned
			// past the last row for the caller to close.
			while (await reader.ReadAsync(cancellationToken))
			{
				res.Add(EmailFolderRow.GetFromReader(reader, tableInfo));
			}

			return res;
		}

		public EmailFolderRow this[int index]
		{
			get
			{
				return (EmailFolderRow)this._innerList[index];
			}
		}

		public int Add(EmailFolderRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add range of rows to the table array.
		/// </summary>
		public EmailFolderRows AddRange(IEnumerable<EmailFolderRow> rows)
		{
			foreach (EmailFolderRow row in rows)
				this.Add(row);

			return this;
		}

		public EmailFolderRow AddNew()
		{
			EmailFolderRow row = (EmailFolderRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(EmailFolderRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// The child row is built through the class factory so a registered subtype can be
		/// substituted.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			EmailFolderRow r = (EmailFolderRow)ClassFactory.Create(typeof(EmailFolderRow));
		
			// Rows created from a list tied to an index get that index's key values, for example
			// the account id of an IdxAccountId list; a list made by CreateNew has no index and
			// leaves the row as created.
			if (_idx != null)
			{
				// Sentries are taken off the new row before the index fills in its key values, so
				// that setting those values does not go through the sentries, and are put back
				// afterwards.
				SentryCollection sentries = RemoveSentriesFrom(r);
		
				// Initialize foreign key values from index
				_idx.UpdateRow(r);
		
				// Keep old sentries from row
				r.Sentries.Add(sentries);
			}

			return r;
		}

		public EmailFolderRow[] ToArray()
		{
			return (EmailFolderRow[])_innerList.ToArray(typeof(EmailFolderRow));
		}

		public override string ToString()
	    {
	        StringBuilder sb = new StringBuilder();
	        sb.AppendFormat("{0} :", Count);
	        // At most five rows are listed after the count, followed by an ellipsis line when
	        // there are more, so large lists give a short string.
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
		#region class EmailFolderRowsIdx

		/// <summary>
		/// This class encapsulates queries to the EmailFolder table
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EmailFolderRowsIdx : EmailFolderRow.EmailFolderRowIdxBase
		{
			protected EmailFolderRowsIdx()
			{
			}
		}

		#endregion classEmailFolderRowsIdx

		#region class IdxAccountId

		/// <summary>
		///  This class encapsulates queries to the EmailFolder table from the Index AccountId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxAccountId : EmailFolderRows.EmailFolderRowsIdx
		{
			int _accountId;
			
			/// <summary>
			/// Constructs an index query.
			/// </summary>
			public IdxAccountId(int accountId)
			{
				_accountId = accountId;
			}
			
			/// <summary>
			/// Gets or sets the current query value of AccountId.
			/// </summary>
			public int AccountId
			{
				get { return _accountId; }
				// Changing the account id raises the index-changed notification so the stored
				// restriction reflects the new value.
				set { _accountId = value; this.OnIndexChanged(); }
			}

			/// <summary>
			/// Rows created through this index get the queried account id, so a new row belongs to
			/// the same account the list was loaded for.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((EmailFolderRow)baseRow).AccountId = _accountId;
			}

			/// <summary>
			/// Returns an SQL restriction that represents the current state of the query.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return TableInfo.AccountId.Equal(S.Parameter(_accountId)); }
			}
		}
		#endregion class IdxAccountId

		#region class CustomSearch

		/// <summary>
		/// This class creates a query based on user defined restrictions
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EmailFolderRows.EmailFolderRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;
			
			/// <summary>
			/// Constructs a custom table query
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy, so new rows are left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Returns an SQL restriction that represents the current state of the query.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			
			/// <summary>
			/// Returns an SQL orderby that represents the current state of the query.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Gets or sets the current restriction of the query
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>
			/// Gets the current orderby of the query
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Add restriction with AND
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction; later ones are
				// combined with it.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Add restriction with OR
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps everything added so far, so mixing And and Or calls groups
					// from left to right, e.g. A, then Or B, then And C gives (A or B) and C.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion class CustomSearch
	}
}
