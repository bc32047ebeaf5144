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
		public abstract class AttachmentRowIdx : AttachmentRow.AttachmentRowIdxBase
		{
			/// <summary>
			/// Shared base for the primary key index and for CustomSearch. It adds nothing of its
			/// own.
			/// </summary>
			protected AttachmentRowIdx() { }
		}
	}
}
