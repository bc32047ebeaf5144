/*
 * Collects SAttachmentRow objects on top of TableRows, adding a typed indexer and a constructor
 * tied to an SAttachment index that ToSAttachmentRowsAsync uses before loading.
 */
using System.Runtime.CompilerServices;
using ZenreTix;
using ZenreTix.Text;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using System.Collections;

namespace ZenreTix.CRM.Rows
{
	#region SAttachmentRows
	
	
	/// <summary>
	/// A collection of SAttachmentRow objects
	/// </summary>
	public partial class SAttachmentRows : TableRows
	{
		
		#region IList interface
		/// <summary>
		/// The getter casts the result of GetRow, so an element that is not an SAttachmentRow
		/// throws InvalidCastException.
		/// </summary>
		new public SAttachmentRow this[int index]
		{
			get
			{
				return (SAttachmentRow)GetRow(index);
			}
			set
			{
				SetRow(index, value);
			}
		}
		
		
		#endregion IList interface
		
		#region Constructors
		/// <summary>
		/// Binds the collection to the index whose restriction RowsLoadAsync later loads.
		/// </summary>
		protected internal SAttachmentRows(SAttachmentRow.SAttachmentRowIdxBase idx) : base(idx) { }
		#endregion
	}
	#endregion
						
}
