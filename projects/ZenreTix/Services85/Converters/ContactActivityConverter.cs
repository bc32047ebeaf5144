/*
 * Maps contact activity records field by field between the CRM service model and the Services85
 * model. The nested Action and Category values are converted by their own ToServices85 or
 * FromServices85 extensions. After the initializer, each single-object method passes the new
 * object to a two-argument overload. The array methods apply the single-object conversion element
 * by element and keep length and order.
 */
using System;

using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class ContactActivityConverter
    {
        public static ContactActivity ToServices85(this ZenreTix.CRM.Services.ContactActivity source)
        {
            if (source is null)
                return null;
            ContactActivity result = new ContactActivity
            {
				ContactId = source.ContactId
				,Department = source.Department
				,OrgNr = source.OrgNr
				,Name = source.Name
				,URL = source.URL
				,AssociateFullName = source.AssociateFullName
				,Action = source.Action.ToServices85()
				,ActionTime = DateTime.SpecifyKind(source.ActionTime, DateTimeKind.Unspecified)
				,Category = source.Category.ToServices85()
				,ActivityPersonName = source.ActivityPersonName
				,ActionId = source.ActionId
				,PersonId = source.PersonId
				,ActivityPersonId = source.ActivityPersonId
				,AssociateId = source.AssociateId};
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.ContactActivity FromServices85(this ContactActivity source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.ContactActivity result = new ZenreTix.CRM.Services.ContactActivity
            {
				ContactId = source.ContactId
				,Department = source.Department
				,OrgNr = source.OrgNr
				,Name = source.Name
				,URL = source.URL
				,AssociateFullName = source.AssociateFullName
				,Action = source.Action.FromServices85()
				,ActionTime = source.ActionTime
				,Category = source.Category.FromServices85()
				,ActivityPersonName = source.ActivityPersonName
				,ActionId = source.ActionId
				,PersonId = source.PersonId
				,ActivityPersonId = source.ActivityPersonId
				,AssociateId = source.AssociateId}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static ContactActivity[] ToServices85(this ZenreTix.CRM.Services.ContactActivity[] source)
		{		
            if (source is null)
                return null;
			
			// An empty source yields an empty array of the same length. A null element stays null
			// because the single-object method returns null for null.
			ContactActivity[] items = new ContactActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.ContactActivity[] FromServices85(this ContactActivity[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.ContactActivity[] items = new ZenreTix.CRM.Services.ContactActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
