/*
 * Converts SelectionMemberEditValues in both directions between the ZenreTix.CRM.Services type and
 * the Services87 type, singly or as arrays. Almost every value property has a companion whose name
 * starts with Change, and both members of each pair are copied one to one, so the pairing survives
 * the conversion. ContactPosition has a Change companion that is copied as well. There are no
 * nested converters. Each single-object method ends with a CustomConverters call that sees the
 * finished result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class SelectionMemberEditValuesConverter
  {
    public static SelectionMemberEditValues ToServices87(this ZenreTix.CRM.Services.SelectionMemberEditValues source)
    {
      if (source == null)
        return null;
      // Each value and its Change companion are assigned side by side. If a new pair is added,
      // both halves must be added here and in FromServices87, or one half silently keeps its
      // default value after conversion.
      var result = new SelectionMemberEditValues
      {
        CompanyCategory = source.CompanyCategory,
        CompanyBusiness = source.CompanyBusiness,
        CompanyOurContact = source.CompanyOurContact,
        CompanyName = source.CompanyName,
        CompanyDepartment = source.CompanyDepartment,
        CompanyNumber = source.CompanyNumber,
        CompanyCode = source.CompanyCode,
        ContactPosition = source.ContactPosition,
        ChangeCompanyCategory = source.ChangeCompanyCategory,
        ChangeCompanyBusiness = source.ChangeCompanyBusiness,
        ChangeCompanyOurContact = source.ChangeCompanyOurContact,
        ChangeCompanyName = source.ChangeCompanyName,
        ChangeCompanyDepartment = source.ChangeCompanyDepartment,
        ChangeCompanyNumber = source.ChangeCompanyNumber,
        ChangeCompanyCode = source.ChangeCompanyCode,
        ChangeContactPosition = source.ChangeContactPosition,
        CompanyCountry = source.CompanyCountry,
        ChangeCompanyCountry = source.ChangeCompanyCountry,
        ContactJobTitle = source.ContactJobTitle,
        ChangeContactJobTitle = source.ChangeContactJobTitle,
        CompanyOrgNr = source.CompanyOrgNr,
        ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
      };
      // This runs after the initializer has filled every property, so anything CustomConverters
      // writes into result replaces the copied values.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.SelectionMemberEditValues FromServices87(this SelectionMemberEditValues source)
    {
      if (source == null)
        return null;
      // This is the same property list as ToServices87 in reverse. Both lists must stay in step so
      // that a round trip keeps every value and Change pair.
      var result = new ZenreTix.CRM.Services.SelectionMemberEditValues
      {
        CompanyCategory = source.CompanyCategory,
        CompanyBusiness = source.CompanyBusiness,
        CompanyOurContact = source.CompanyOurContact,
        CompanyName = source.CompanyName,
        CompanyDepartment = source.CompanyDepartment,
        CompanyNumber = source.CompanyNumber,
        CompanyCode = source.CompanyCode,
        ContactPosition = source.ContactPosition,
        ChangeCompanyCategory = source.ChangeCompanyCategory,
        ChangeCompanyBusiness = source.ChangeCompanyBusiness,
        ChangeCompanyOurContact = source.ChangeCompanyOurContact,
        ChangeCompanyName = source.ChangeCompanyName,
        ChangeCompanyDepartment = source.ChangeCompanyDepartment,
        ChangeCompanyNumber = source.ChangeCompanyNumber,
        ChangeCompanyCode = source.ChangeCompanyCode,
        ChangeContactPosition = source.ChangeContactPosition,
        CompanyCountry = source.CompanyCountry,
        ChangeCompanyCountry = source.ChangeCompanyCountry,
        ContactJobTitle = source.ContactJobTitle,
        ChangeContactJobTitle = source.ChangeContactJobTitle,
        CompanyOrgNr = source.CompanyOrgNr,
        ChangeCompanyOrgNr = source.ChangeCompanyOrgNr,
      };
      // This is the reverse-direction hook, which also runs last and sees the fully copied result.
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static SelectionMemberEditValues[] ToServices87(this ZenreTix.CRM.Services.SelectionMemberEditValues[] source)
    {
      if (source == null)
        return null;
      // The output array matches the input in length and order. A null element stays null through
      // the single-object null check.
      var result = new SelectionMemberEditValues[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.SelectionMemberEditValues[] FromServices87(this SelectionMemberEditValues[] source)
    {
      if (source == null)
        return null;
      // This is the reverse array mapping, with the same length, order and null handling.
      var result = new ZenreTix.CRM.Services.SelectionMemberEditValues[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
