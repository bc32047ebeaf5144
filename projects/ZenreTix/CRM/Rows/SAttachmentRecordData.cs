/*
 * Holds one SAttachment record's key and its AttachmentId and MessageId values. Both of those ids
 * use -1 when they are unset.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Text;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{	
	[ExcludeFromCodeCoverage]
	public class SAttachmentRecordData
	{

		public int SAttachmentId;

		public int AttachmentId = -1;

		public int MessageId = -1;

		public SAttachmentRecordData() { }
	}
}
