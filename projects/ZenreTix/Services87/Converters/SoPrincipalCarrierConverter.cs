/*
 * Converts SoPrincipalCarrier in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Most identity and role properties are assigned directly.
 * UserType, RoleType, Licenses, EjUserStatus and ProvidedCredentials go through their own
 * converter classes. RoleType crosses a third namespace, ZenreTix.Data, by way of explicit casts.
 * There is no CustomConverters step, so the initializer is the whole conversion.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class SoPrincipalCarrierConverter
  {
    public static SoPrincipalCarrier ToServices87(this ZenreTix.CRM.Services.SoPrincipalCarrier source)
    {
      if (source == null)
        return null;
      // Associate is assigned as it is here, whereas SelectionEntityConverter sends its Associate
      // property through AssociateConverter.
      var result = new SoPrincipalCarrier
      {
        UserType = UserTypeConverter.ToServices87(source.UserType),
        Associate = source.Associate,
        AssociateId = source.AssociateId,
        IsPerson = source.IsPerson,
        PersonId = source.PersonId,
        CountryId = source.CountryId,
        HomeCountryId = source.HomeCountryId,
        ContactId = source.ContactId,
        GroupId = source.GroupId,
        BusinessId = source.BusinessId,
        CategoryId = source.CategoryId,
        ContactOwner = source.ContactOwner,
        RoleId = source.RoleId,
        RoleName = source.RoleName,
        RoleDescription = source.RoleDescription,
        RoleType = RoleTypeConverter.ToServices87((ZenreTix.Data.RoleType)source.RoleType),
        Licenses = GrantedModuleLicenseConverter.ToServices87(source.Licenses),
        FullName = source.FullName,
        EMailAddress = source.EMailAddress,
        FunctionRights = source.FunctionRights,
        EjUserId = source.EjUserId,
        EjAccessLevel = source.EjAccessLevel,
        EjUserStatus = EjUserStatusConverter.ToServices87(source.EjUserStatus),
        ProvidedCredentials = ProvidedCredentialConverter.ToServices87(source.ProvidedCredentials),
        SecondaryGroups = source.SecondaryGroups,
        DatabaseContextIdentifier = source.DatabaseContextIdentifier,
      };
      return result;
    }

    public static ZenreTix.CRM.Services.SoPrincipalCarrier FromServices87(this SoPrincipalCarrier source)
    {
      if (source == null)
        return null;
      // This mirrors the forward initializer property for property, so a property added on one
      // side must be added on the other for a round trip to keep it.
      var result = new ZenreTix.CRM.Services.SoPrincipalCarrier
      {
        UserType = UserTypeConverter.FromServices87(source.UserType),
        Associate = source.Associate,
        AssociateId = source.AssociateId,
        IsPerson = source.IsPerson,
        PersonId = source.PersonId,
        CountryId = source.CountryId,
        HomeCountryId = source.HomeCountryId,
        ContactId = source.ContactId,
        GroupId = source.GroupId,
        BusinessId = source.BusinessId,
        CategoryId = source.CategoryId,
        ContactOwner = source.ContactOwner,
        RoleId = source.RoleId,
        RoleName = source.RoleName,
        RoleDescription = source.RoleDescription,
        RoleType = (ZenreTix.CRM.Services.RoleType)RoleTypeConverter.FromServices87(source.RoleType),
        Licenses = GrantedModuleLicenseConverter.FromServices87(source.Licenses),
        FullName = source.FullName,
        EMailAddress = source.EMailAddress,
        FunctionRights = source.FunctionRights,
        EjUserId = source.EjUserId,
        EjAccessLevel = source.EjAccessLevel,
        EjUserStatus = EjUserStatusConverter.FromServices87(source.EjUserStatus),
        ProvidedCredentials = ProvidedCredentialConverter.FromServices87(source.ProvidedCredentials),
        SecondaryGroups = source.SecondaryGroups,
        DatabaseContextIdentifier = source.DatabaseContextIdentifier,
      };
      return result;
    }

    public static SoPrincipalCarrier[] ToServices87(this ZenreTix.CRM.Services.SoPrincipalCarrier[] source)
    {
      if (source == null)
        return null;
      // The array keeps its length and order, and null elements stay null.
      var result = new SoPrincipalCarrier[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.SoPrincipalCarrier[] FromServices87(this SoPrincipalCarrier[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.SoPrincipalCarrier[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
