/*
 * Plain data holder for one package item record: public fields for the key, package, index,
 * domain, item, reference name and parent, starting at defaults of 0, -1 and empty.
 */
namespace ZenreTix.CRM.Rows
{

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EjpackageItemRecordData
	{

		public int EjpackageItemId = 0;

		public int Ejpackage = -1;

		public int Idx = -1;

		public int Domain = -1;

		public int ItemId = -1;

		public string RefName = string.Empty;

		public int ParentId = -1;

		#region Constructors

		public EjpackageItemRecordData()
		{
		}

		#endregion
	}
}
