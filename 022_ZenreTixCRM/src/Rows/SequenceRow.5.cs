using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Tasks;

using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable RS0016
	/// <summary>
	/// A SequenceRow is a generated class that inherits from TableRowBase.
	/// The SequenceRow represents one row in the Sequence table.
	/// </summary>
	public partial class SequenceRow : TableRowBase
	{
	}
	#pragma warning restore RS0016
}
