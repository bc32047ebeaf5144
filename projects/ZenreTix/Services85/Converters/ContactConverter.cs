/*
 * Translates contact summaries between the CRM service model and the Services85 model in both
 * directions. The single-object methods copy every listed member straight across and convert only
 * the nested Address through its own extension. They then give the filled object to a two-argument
 * overload before returning it. The array versions build a same-length array and convert each slot
 * with the single-object method, so a null input array gives null rather than an empty array.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ContactConverter
    {
        public static Contact ToServices85(this ZenreTix.CRM.Services.Contact source)
        {
            if (source is null)
                return null;
            Contact result = new Contact
            {
				ContactId = source.ContactId
				,Name = source.Name
				,OrgNr = source.OrgNr
				,Department = source.Department
				,URL = source.URL
				,City = source.City
				,DirectPhone = source.DirectPhone
				,AssociateId = source.AssociateId
				,CountryId = source.CountryId
				,EmailAddress = source.EmailAddress
				,Kananame = source.Kananame
				,EmailAddressName = source.EmailAddressName
				,URLName = source.URLName
				,AssociateFullName = source.AssociateFullName
				,BusinessName = source.BusinessName
				,CategoryName = source.CategoryName
				,CountryName = source.CountryName
				,Address = source.Address.ToServices85()
				,FormattedAddress = source.FormattedAddress
				,FullName = source.FullName
				,IsOwnerContact = source.IsOwnerContact
				,ActiveErpLinks = source.ActiveErpLinks};
            // This runs after the initializer, so the overload works on a result whose copied
            // members are already in place.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.Contact FromServices85(this Contact source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.Contact result = new ZenreTix.CRM.Services.Contact
            {
				ContactId = source.ContactId
				,Name = source.Name
				,OrgNr = source.OrgNr
				,Department = source.Department
				,URL = source.URL
				,City = source.City
				,DirectPhone = source.DirectPhone
				,AssociateId = source.AssociateId
				,CountryId = source.CountryId
				,EmailAddress = source.EmailAddress
				,Kananame = source.Kananame
				,EmailAddressName = source.EmailAddressName
				,URLName = source.URLName
				,AssociateFullName = source.AssociateFullName
				,BusinessName = source.BusinessName
				,CategoryName = source.CategoryName
				,CountryName = source.CountryName
				,Address = source.Address.FromServices85()
				,FormattedAddress = source.FormattedAddress
				,FullName = source.FullName
				,IsOwnerContact = source.IsOwnerContact
				,ActiveErpLinks = source.ActiveErpLinks}; ;
            // As in the forward direction, the overload is called last, on the fully initialized
            // CRM object.
            source.FromServices85(result);
            return result;
        }		
		
		public static Contact[] ToServices85(this ZenreTix.CRM.Services.Contact[] source)
		{		
            if (source is null)
                return null;
			
			// Slots are filled by index, so element i of the result comes from element i of the
			// source, and null elements stay null.
			Contact[] items = new Contact[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.Contact[] FromServices85(this Contact[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.Contact[] items = new ZenreTix.CRM.Services.Contact[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
