/*
 * Converts Sentry in both directions between the ZenreTix.CRM.Services type and the Services87
 * type, singly or as arrays. The object initializers set no properties. Anything the result holds
 * beyond a freshly constructed object therefore comes only from the CustomConverters call that
 * follows. The array methods apply the single-object methods per element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
  public static class SentryConverter
  {
    public static Sentry ToServices87(this ZenreTix.CRM.Services.Sentry source)
    {
      if (source == null)
        return null;
      // This starts as a default-constructed object, and the initializer sets no properties.
      var result = new Sentry
      {
      };
      // This is the only place here where data could move from source into result.
      CustomConverters.ToServices87(source, result);
      return result;
    }

    public static ZenreTix.CRM.Services.Sentry FromServices87(this Sentry source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.Sentry
      {
      };
      CustomConverters.FromServices87(source, result);
      return result;
    }

    public static Sentry[] ToServices87(this ZenreTix.CRM.Services.Sentry[] source)
    {
      if (source == null)
        return null;
      // The array keeps its length and order, and a null element stays null.
      var result = new Sentry[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.CRM.Services.Sentry[] FromServices87(this Sentry[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.CRM.Services.Sentry[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
