/*
 * Lists "ejscript" rows from the query of its extender type; the base constructor registers the
 * row type.
 */
namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("Ejscripts")]
	public class EjscriptsProvider : TypedQueryProviderBase<ArchiveRow, EjscriptEjscriptExtender>
	{
		public const string ProviderName = "Ejscripts";
		public const string RowTypeName = "ejscript";

		public EjscriptsProvider()
			: base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, true))
		{
		}
	}
}
