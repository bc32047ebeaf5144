/*
 * Adds an address's id, three lines, county, city, zip and state to an archive query, pairing each
 * address-table field with a column declared here. Subclasses supply the owner's country field
 * through ParentCountryId. When it is not null, that field is added to the root query as an extra
 * return field during InnerModifyQuery.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of an address of a contact or person. Subclasses join the address table to their parent in
	/// SetJoin and name the parent's country field, which the address layout follows.
	/// </summary>
	public abstract class AddressExtenderBase : TableExtenderBase<AddressTableInfo>
	{
		/// <summary>
		/// Only the id column is typed int and passes false for the two flags that every text
		/// column sets true.
		/// </summary>
		protected ArchiveColumnInfo _colAddressId = new ArchiveColumnInfo("addressId", "[SR_ADDRESS_ID]", "[SR_ADDRESS_ID]", "int", false, false, "8c", "int");
		protected ArchiveColumnInfo _colLine1 = new ArchiveColumnInfo("line1", "[SR_ADDRESS_LINE1]", "[SR_ADDRESS_LINE1]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colLine2 = new ArchiveColumnInfo("line2", "[SR_ADDRESS_LINE2]", "[SR_ADDRESS_LINE2]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colLine3 = new ArchiveColumnInfo("line3", "[SR_ADDRESS_LINE3]", "[SR_ADDRESS_LINE3]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colCounty = new ArchiveColumnInfo("county", "[SR_ADDRESS_COUNTY]", "[SR_ADDRESS_COUNTY]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colCity = new ArchiveColumnInfo("city", "[SR_ADDRESS_CITY]", "[SR_ADDRESS_CITY]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colZip = new ArchiveColumnInfo("zip", "[SR_ADDRESS_ZIPCODE]", "[SR_ADDRESS_ZIPCODE]", "string", true, true, "6c", "string");
		protected ArchiveColumnInfo _colState = new ArchiveColumnInfo("state", "[SR_ADDRESS_STATE]", "[SR_ADDRESS_STATE]", "string", true, true, "6c", "string");

		/// <summary>The country field of the address' owner (null if none).</summary>
		protected abstract FieldInfo ParentCountryId { get; }

		protected override void InnerModifyQuery()
		{
			// Each address field is paired with its matching column declared above.
			MapSimpleReturnField(_ourTable.AddressId, _colAddressId);
			MapSimpleReturnField(_ourTable.Address1, _colLine1);
			MapSimpleReturnField(_ourTable.Address2, _colLine2);
			MapSimpleReturnField(_ourTable.Address3, _colLine3);
			MapSimpleReturnField(_ourTable.County, _colCounty);
			MapSimpleReturnField(_ourTable.City, _colCity);
			MapSimpleReturnField(_ourTable.Zipcode, _colZip);
			MapSimpleReturnField(_ourTable.State, _colState);
			// The country field goes straight into the root query's return fields without being
			// mapped to any column here, and a null owner field adds nothing.
			if (ParentCountryId != null)
				RootQuery.Query.ReturnFields.Add(ParentCountryId);
		}
	}
}
