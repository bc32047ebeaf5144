/*
 * Carries FormSubmissionStatus values between ZenreTix.Data and ZenreTix.Services85 in both
 * directions. The scalar methods cast directly, and the array methods build a same-length array
 * and fill each slot through the scalar method.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class FormSubmissionStatusConverter
	{
		/// <summary>
		/// As an extension method, this can be called as status.ToServices85() on a
		/// ZenreTix.Data.FormSubmissionStatus value.
		/// </summary>
		public static ZenreTix.Services85.FormSubmissionStatus ToServices85(this ZenreTix.Data.FormSubmissionStatus source)
		{
			return (ZenreTix.Services85.FormSubmissionStatus)source;
		}

		public static ZenreTix.Data.FormSubmissionStatus FromServices85(this ZenreTix.Services85.FormSubmissionStatus source)
		{
			return (ZenreTix.Data.FormSubmissionStatus)source;
		}

		public static ZenreTix.Services85.FormSubmissionStatus[] ToServices85(this ZenreTix.Data.FormSubmissionStatus[] source)
		{
			ZenreTix.Services85.FormSubmissionStatus[] result = new ZenreTix.Services85.FormSubmissionStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Index i of the result always corresponds to index i of the input.
		/// </summary>
		public static ZenreTix.Data.FormSubmissionStatus[] FromServices85(this ZenreTix.Services85.FormSubmissionStatus[] source)
		{
			ZenreTix.Data.FormSubmissionStatus[] result = new ZenreTix.Data.FormSubmissionStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
