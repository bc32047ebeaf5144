/*
 * Converts full contact entities between the CRM service model and the Services85 model, including
 * their nested lists, related associates and persons, address and custom field collections. Each
 * single-object method builds the target with an object initializer in which every nested member
 * goes through its own ToServices85 or FromServices85 extension. It then hands the result to a
 * two-argument overload. Date members are relabelled as Unspecified on the way into Services85 but
 * copied untouched on the way back. The array methods wrap the single-object conversions with a
 * null check and an index loop.
 */
using System;

using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ContactEntityConverter
    {
        public static ContactEntity ToServices85(this ZenreTix.CRM.Services.ContactEntity source)
        {
            if (source is null)
                return null;
            ContactEntity result = new ContactEntity
            {
				ContactId = source.ContactId
				,Name = source.Name
				,Department = source.Department
				,OrgNr = source.OrgNr
				,Number1 = source.Number1
				,Number2 = source.Number2
				,UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified)
				,CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified)
				,Emails = source.Emails.ToServices85()
				,Interests = source.Interests.ToServices85()
				,Urls = source.Urls.ToServices85()
				,Phones = source.Phones.ToServices85()
				,Faxes = source.Faxes.ToServices85()
				,Description = source.Description
				,UpdatedBy = source.UpdatedBy.ToServices85()
				,CreatedBy = source.CreatedBy.ToServices85()
				,Associate = source.Associate.ToServices85()
				,Business = source.Business.ToServices85()
				,Category = source.Category.ToServices85()
				,Country = source.Country.ToServices85()
				,Persons = source.Persons.ToServices85()
				,NoMailing = source.NoMailing
				,Kananame = source.Kananame
				,Xstop = source.Xstop
				,ActiveInterests = source.ActiveInterests
				,GroupId = source.GroupId
				,ActiveStatusMonitorId = source.ActiveStatusMonitorId
				,SupportAssociate = source.SupportAssociate.ToServices85()
				,TicketPriority = source.TicketPriority.ToServices85()
				,CustomerLanguage = source.CustomerLanguage.ToServices85()
				,Deleted = source.Deleted
				,DbiAgentId = source.DbiAgentId
				,DbiLastSyncronized = DateTime.SpecifyKind(source.DbiLastSyncronized, DateTimeKind.Unspecified)
				,DbiKey = source.DbiKey
				,DbiLastModified = DateTime.SpecifyKind(source.DbiLastModified, DateTimeKind.Unspecified)
				,SupportPerson = source.SupportPerson.ToServices85()
				,Address = source.Address.ToServices85()
				,Source = source.Source
				,ActiveErpLinks = source.ActiveErpLinks
				,UserDefinedFields = source.UserDefinedFields.ToServices85()
				,ExtraFields = source.ExtraFields.ToServices85()};
            // The overload is called on the fully built result, after every nested conversion
            // above has completed.
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.ContactEntity FromServices85(this ContactEntity source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.ContactEntity result = new ZenreTix.CRM.Services.ContactEntity
            {
				ContactId = source.ContactId
				,Name = source.Name
				,Department = source.Department
				,OrgNr = source.OrgNr
				,Number1 = source.Number1
				,Number2 = source.Number2
				,UpdatedDate = source.UpdatedDate
				,CreatedDate = source.CreatedDate
				,Emails = source.Emails.FromServices85()
				,Interests = source.Interests.FromServices85()
				,Urls = source.Urls.FromServices85()
				,Phones = source.Phones.FromServices85()
				,Faxes = source.Faxes.FromServices85()
				,Description = source.Description
				,UpdatedBy = source.UpdatedBy.FromServices85()
				,CreatedBy = source.CreatedBy.FromServices85()
				,Associate = source.Associate.FromServices85()
				,Business = source.Business.FromServices85()
				,Category = source.Category.FromServices85()
				,Country = source.Country.FromServices85()
				,Persons = source.Persons.FromServices85()
				,NoMailing = source.NoMailing
				,Kananame = source.Kananame
				,Xstop = source.Xstop
				,ActiveInterests = source.ActiveInterests
				,GroupId = source.GroupId
				,ActiveStatusMonitorId = source.ActiveStatusMonitorId
				,SupportAssociate = source.SupportAssociate.FromServices85()
				,TicketPriority = source.TicketPriority.FromServices85()
				,CustomerLanguage = source.CustomerLanguage.FromServices85()
				,Deleted = source.Deleted
				,DbiAgentId = source.DbiAgentId
				,DbiLastSyncronized = source.DbiLastSyncronized
				,DbiKey = source.DbiKey
				,DbiLastModified = source.DbiLastModified
				,SupportPerson = source.SupportPerson.FromServices85()
				,Address = source.Address.FromServices85()
				,Source = source.Source
				,ActiveErpLinks = source.ActiveErpLinks
				,UserDefinedFields = source.UserDefinedFields.FromServices85()
				,ExtraFields = source.ExtraFields.FromServices85()}; ;
            // This mirrors the forward method: the overload runs last, on the CRM object with
            // every member set.
            source.FromServices85(result);
            return result;
        }		
		
		public static ContactEntity[] ToServices85(this ZenreTix.CRM.Services.ContactEntity[] source)
		{		
            if (source is null)
                return null;
			
			// The result array has the source's length. An empty source gives an empty array, and
			// a null element gives a null slot.
			ContactEntity[] items = new ContactEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.ContactEntity[] FromServices85(this ContactEntity[] source)
		{		
            if (source is null)
                return null;
			
			// The same loop runs in the reverse direction, with one FromServices85 call per
			// element.
			ZenreTix.CRM.Services.ContactEntity[] items = new ZenreTix.CRM.Services.ContactEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
