/*
 * Converts SoExceptionInfo between ZenreTix.Exceptions and the Services86 type in both directions.
 * Message, StackTrace, FriendlyText, ExceptionType and Source are copied. InnerException is
 * converted by a recursive call to the same method, and Parameters go through CustomConverters.
 * The recursion walks the inner-exception chain and stops at the first null InnerException, which
 * returns null.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class SoExceptionInfoConverter
	{
		public static SoExceptionInfo ToServices86( this ZenreTix.Exceptions.SoExceptionInfo source ) 
		{
			if (source is null) return null;
			// For a chain of three exceptions, the conversion nests three levels deep, plus one
			// call that returns null for the missing fourth.
			var destination = new SoExceptionInfo
			{
				Message = source.Message,
				StackTrace = source.StackTrace,
				FriendlyText = source.FriendlyText,
				ExceptionType = source.ExceptionType,
				Source = source.Source,
				InnerException = source.InnerException.ToServices86(),
				Parameters = CustomConverters.ToServices86(source.Parameters)
			};

			return destination;
		}

		public static ZenreTix.Exceptions.SoExceptionInfo FromServices86( this SoExceptionInfo source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.Exceptions.SoExceptionInfo
			{
				Message = source.Message,
				StackTrace = source.StackTrace,
				FriendlyText = source.FriendlyText,
				ExceptionType = source.ExceptionType,
				Source = source.Source,
				InnerException = source.InnerException.FromServices86(),
				Parameters = CustomConverters.FromServices86(source.Parameters)
			};

			return destination;
		}

		public static SoExceptionInfo[] ToServices86( this ZenreTix.Exceptions.SoExceptionInfo[] source )
		{
			if (source is null) return null;
			var destination = new SoExceptionInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.Exceptions.SoExceptionInfo[] FromServices86( this SoExceptionInfo[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.Exceptions.SoExceptionInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
