/*
 * Converts exception descriptions, including the chain of inner exceptions, between the
 * ZenreTix.Exceptions model and the Services85 model. The single-object methods return the
 * initializer result directly and call no two-argument overload afterwards. The array methods
 * convert each element with the single-object methods.
 */
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class SoExceptionInfoConverter
    {
        public static SoExceptionInfo ToServices85(this ZenreTix.Exceptions.SoExceptionInfo source)
        {
            if (source is null)
                return null;
            return new SoExceptionInfo
            {
				Message = source.Message
				,StackTrace = source.StackTrace
				,FriendlyText = source.FriendlyText
				,ExceptionType = source.ExceptionType
				,Source = source.Source
				,InnerException = source.InnerException.ToServices85()
				,Parameters = source.Parameters.ToServices85()};
        }

		public static ZenreTix.Exceptions.SoExceptionInfo FromServices85(this SoExceptionInfo source)
        {
            if (source is null)
                return null;
            return new ZenreTix.Exceptions.SoExceptionInfo
            {
				Message = source.Message
				,StackTrace = source.StackTrace
				,FriendlyText = source.FriendlyText
				,ExceptionType = source.ExceptionType
				,Source = source.Source
				,InnerException = source.InnerException.FromServices85()
				,Parameters = source.Parameters.FromServices85()}; ;
        }		
		
		public static SoExceptionInfo[] ToServices85(this ZenreTix.Exceptions.SoExceptionInfo[] source)
		{		
            if (source is null)
                return null;
			
			SoExceptionInfo[] items = new SoExceptionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.Exceptions.SoExceptionInfo[] FromServices85(this SoExceptionInfo[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.Exceptions.SoExceptionInfo[] items = new ZenreTix.Exceptions.SoExceptionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
