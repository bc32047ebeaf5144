/*
 * Declares an empty internal type bound to the database instance container.
 */
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Permissions;

namespace ZenreTix.Data.Dialect
{
	[SoInject("Database")]
    internal class TempTableLock
    {
    }
}
