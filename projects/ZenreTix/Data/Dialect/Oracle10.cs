/*
 * Adds nothing to OracleCommon; its internal constructor limits creation to this assembly.
 */
using ZenreTix.Data;

namespace ZenreTix.Data.Dialect
{
	public class Oracle10 : OracleCommon
	{
		internal Oracle10()
			: base()
		{ }
	}
}
