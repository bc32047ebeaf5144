/*
 * Converts principal carriers, which bundle user, role, licence and identity details, between the
 * CRM service model and the Services85 model. Both single-object methods return the initializer
 * result directly, with no follow-up overload call. They convert UserType, RoleType, Licenses,
 * EjUserStatus and ProvidedCredentials through their own extensions and assign the rest directly.
 * RoleType is routed through casts, to ZenreTix.Data.RoleType going out and to the CRM RoleType
 * coming back. The array methods map element by element.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class SoPrincipalCarrierConverter
    {
        public static SoPrincipalCarrier ToServices85(this ZenreTix.CRM.Services.SoPrincipalCarrier source)
        {
            if (source is null)
                return null;
            return new SoPrincipalCarrier
            {
				UserType = source.UserType.ToServices85()
				,Associate = source.Associate
				,AssociateId = source.AssociateId
				,IsPerson = source.IsPerson
				,PersonId = source.PersonId
				,CountryId = source.CountryId
				,HomeCountryId = source.HomeCountryId
				,ContactId = source.ContactId
				,GroupId = source.GroupId
				,BusinessId = source.BusinessId
				,CategoryId = source.CategoryId
				,ContactOwner = source.ContactOwner
				,RoleId = source.RoleId
				,RoleName = source.RoleName
				,RoleDescription = source.RoleDescription
				,RoleType = ((ZenreTix.Data.RoleType)source.RoleType).ToServices85()
				,Licenses = source.Licenses.ToServices85()
				,FullName = source.FullName
				,EMailAddress = source.EMailAddress
				,FunctionRights = source.FunctionRights
				,EjUserId = source.EjUserId
				,EjAccessLevel = source.EjAccessLevel
				,EjUserStatus = source.EjUserStatus.ToServices85()
				,ProvidedCredentials = source.ProvidedCredentials.ToServices85()
				,SecondaryGroups = source.SecondaryGroups
				,DatabaseContextIdentifier = source.DatabaseContextIdentifier};
        }

		public static ZenreTix.CRM.Services.SoPrincipalCarrier FromServices85(this SoPrincipalCarrier source)
        {
            if (source is null)
                return null;
            return new ZenreTix.CRM.Services.SoPrincipalCarrier
            {
				UserType = source.UserType.FromServices85()
				,Associate = source.Associate
				,AssociateId = source.AssociateId
				,IsPerson = source.IsPerson
				,PersonId = source.PersonId
				,CountryId = source.CountryId
				,HomeCountryId = source.HomeCountryId
				,ContactId = source.ContactId
				,GroupId = source.GroupId
				,BusinessId = source.BusinessId
				,CategoryId = source.CategoryId
				,ContactOwner = source.ContactOwner
				,RoleId = source.RoleId
				,RoleName = source.RoleName
				,RoleDescription = source.RoleDescription
				,RoleType = (ZenreTix.CRM.Services.RoleType)source.RoleType.FromServices85()
				,Licenses = source.Licenses.FromServices85()
				,FullName = source.FullName
				,EMailAddress = source.EMailAddress
				,FunctionRights = source.FunctionRights
				,EjUserId = source.EjUserId
				,EjAccessLevel = source.EjAccessLevel
				,EjUserStatus = source.EjUserStatus.FromServices85()
				,ProvidedCredentials = source.ProvidedCredentials.FromServices85()
				,SecondaryGroups = source.SecondaryGroups
				,DatabaseContextIdentifier = source.DatabaseContextIdentifier}; ;
        }		
		
		public static SoPrincipalCarrier[] ToServices85(this ZenreTix.CRM.Services.SoPrincipalCarrier[] source)
		{		
            if (source is null)
                return null;
			
			// A null carrier in the source array produces a null slot in the result.
			SoPrincipalCarrier[] items = new SoPrincipalCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.SoPrincipalCarrier[] FromServices85(this SoPrincipalCarrier[] source)
		{		
            if (source is null)
                return null;
			
			// The same mapping runs in reverse, with one FromServices85 call per index.
			ZenreTix.CRM.Services.SoPrincipalCarrier[] items = new ZenreTix.CRM.Services.SoPrincipalCarrier[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
