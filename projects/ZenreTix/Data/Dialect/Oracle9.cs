using System.Security.Cryptography;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL; 
using ZenreTix.Exceptions;
using ZenreTix.Text;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Summary description for Oracle9.
	/// </summary>
	public class Oracle9 : OracleCommon
	{
		/// <summary>
		/// Adds nothing to OracleCommon; the constructor is internal, so only this assembly creates
		/// instances.
		/// </summary>
		internal Oracle9()
		{
		}
	}
}
