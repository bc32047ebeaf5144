using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Validation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Tasks;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows
{
	public partial class AttachmentRow
	{
		/// <summary>
		/// Idx (index) restriction;
		/// Restricts the rows returned from the database by a preset Where for the PK,
		/// or an (user implemented) Where specified by method calls.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxAttachmentId : AttachmentRow.AttachmentRowIdx
		{
			/// <summary>
			/// The primary key value this index looks for.
			/// </summary>
			private int _attachmentId;

			public IdxAttachmentId(int attachmentId)
			{
				_attachmentId = attachmentId;
			}

			/// <summary>
			/// Writes the sought key into the current key only. The persisted key is untouched, so
			/// IsNew is unaffected.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AttachmentRow)baseRow)._currentAttachmentId = _attachmentId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Restricts the load to the single record with this primary key.
					return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId));
				}
			}
		}
	}
}
