using ZenreTix.Data;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
#pragma warning disable RS0016
	public partial class SequenceRow
	{
	#pragma warning restore RS0016
	}
}
