/*
 * Converts StructuredAddress in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. The address type in AtypeIdx goes through
 * AddressTypeConverter, while the address lines, locality fields and Formatted text are copied one
 * to one. There is no CustomConverters step, so the initializer is the whole conversion.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class StructuredAddressConverter
  {
    public static StructuredAddress ToServices87(this ZenreTix.CRM.Services.StructuredAddress source)
    {
      if (source == null)
        return null;
      // AtypeIdx is the only property that is converted. The three address lines, City, County,
      // State, Zipcode and Formatted are direct assignments.
      var result = new StructuredAddress
      {
        AtypeIdx = AddressTypeConverter.ToServices87(source.AtypeIdx),
        Address1 = source.Address1,
        Address2 = source.Address2,
        Address3 = source.Address3,
        City = source.City,
        County = source.County,
        State = source.State,
        Zipcode = source.Zipcode,
        Formatted = source.Formatted,
      };
      return result;
    }

    public static ZenreTix.CRM.Services.StructuredAddress FromServices87(this StructuredAddress source)
    {
      if (source == null)
        return null;
      // This is the reverse mapping, with AtypeIdx converted back by AddressTypeConverter and
      // every other property copied as it is.
      var result = new ZenreTix.CRM.Services.StructuredAddress
      {
        AtypeIdx = AddressTypeConverter.FromServices87(source.AtypeIdx),
        Address1 = source.Address1,
        Address2 = source.Address2,
        Address3 = source.Address3,
        City = source.City,
        County = source.County,
        State = source.State,
        Zipcode = source.Zipcode,
        Formatted = source.Formatted,
      };
      return result;
    }

    public static StructuredAddress[] ToServices87(this ZenreTix.CRM.Services.StructuredAddress[] source)
    {
      if (source == null)
        return null;
      // The array keeps its length and order, and a null element stays null.
      var result = new StructuredAddress[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.StructuredAddress[] FromServices87(this StructuredAddress[] source)
    {
      if (source == null)
        return null;
      // This is the reverse array mapping, with the same length, order and null-element handling.
      var result = new ZenreTix.CRM.Services.StructuredAddress[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
