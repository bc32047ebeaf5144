/*
 * Converts Source objects in both directions between the ZenreTix.CRM.Services type and the
 * Services87 type, singly or as arrays. Id, Value and Tooltip are copied one to one. A
 * CustomConverters call then receives both objects. The array methods reuse the single-object
 * methods per element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class SourceConverter
  {
    public static Source ToServices87(this ZenreTix.CRM.Services.Source source)
    {
      if (source == null)
        return null;
      // All three properties are plain assignments with no nested converter.
      var result = new Source
      {
        Id = source.Id,
        Value = source.Value,
        Tooltip = source.Tooltip,
      };
      // This runs last, so anything it writes into result overrides the three copied values.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.Source FromServices87(this Source source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.Source
      {
        Id = source.Id,
        Value = source.Value,
        Tooltip = source.Tooltip,
      };
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static Source[] ToServices87(this ZenreTix.CRM.Services.Source[] source)
    {
      if (source == null)
        return null;
      // The output array matches the input in length and order. A null element converts to null.
      var result = new Source[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.Source[] FromServices87(this Source[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.Source[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
