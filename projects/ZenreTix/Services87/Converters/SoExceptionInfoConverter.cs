/*
 * Converts SoExceptionInfo in both directions between the ZenreTix.Exceptions type and the
 * Services87 type, singly or as arrays. Text fields are copied one to one. The inner exception is
 * converted by calling the same single-object method again, so a whole chain of nested exceptions
 * is walked one level per call. Parameters are handed to CustomConverters.
 */
namespace ZenreTix.Services87.Converters
{
  public static class SoExceptionInfoConverter
  {
    public static SoExceptionInfo ToServices87(this ZenreTix.Exceptions.SoExceptionInfo source)
    {
      if (source == null)
        return null;
      // The initializer evaluates InnerException.ToServices87() before result is returned. With an
      // inner chain of depth 3, the calls nest three levels deep, and the innermost null
      // InnerException ends the recursion at the null check.
      var result = new SoExceptionInfo
      {
        Message = source.Message,
        StackTrace = source.StackTrace,
        FriendlyText = source.FriendlyText,
        ExceptionType = source.ExceptionType,
        Source = source.Source,
        InnerException = source.InnerException.ToServices87(),
        Parameters = CustomConverters.ToServices87(source.Parameters),
      };
      return result;
    }

    public static ZenreTix.Exceptions.SoExceptionInfo FromServices87(this SoExceptionInfo source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.Exceptions.SoExceptionInfo
      {
        Message = source.Message,
        StackTrace = source.StackTrace,
        FriendlyText = source.FriendlyText,
        ExceptionType = source.ExceptionType,
        Source = source.Source,
        InnerException = source.InnerException.FromServices87(),
        Parameters = CustomConverters.FromServices87(source.Parameters),
      };
      return result;
    }

    public static SoExceptionInfo[] ToServices87(this ZenreTix.Exceptions.SoExceptionInfo[] source)
    {
      if (source == null)
        return null;
      // Length and order are preserved. A null element returns null from the single-object method.
      var result = new SoExceptionInfo[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].ToServices87();
      }
      return result;
    }

    public static ZenreTix.Exceptions.SoExceptionInfo[] FromServices87(this SoExceptionInfo[] source)
    {
      if (source == null)
        return null;
      var result = new ZenreTix.Exceptions.SoExceptionInfo[source.Length];
      for (int i = 0; i < source.Length; i++) {
        result[i] = source[i].FromServices87();
      }
      return result;
    }
  }

}
