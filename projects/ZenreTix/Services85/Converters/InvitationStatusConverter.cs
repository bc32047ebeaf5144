/*
 * Maps InvitationStatus between ZenreTix.Data and ZenreTix.Services85 in both directions. The
 * scalar methods go through a short, and the array methods apply them to each element of a newly
 * allocated array, keeping order and length.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class InvitationStatusConverter
	{
		public static ZenreTix.Services85.InvitationStatus ToServices85(this ZenreTix.Data.InvitationStatus source)
		{
			return (ZenreTix.Services85.InvitationStatus)(short)source;
		}

		public static ZenreTix.Data.InvitationStatus FromServices85(this ZenreTix.Services85.InvitationStatus source)
		{
			return (ZenreTix.Data.InvitationStatus)(short)source;
		}

		public static ZenreTix.Services85.InvitationStatus[] ToServices85(this ZenreTix.Data.InvitationStatus[] source)
		{
			ZenreTix.Services85.InvitationStatus[] result = new ZenreTix.Services85.InvitationStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Calling this on a null array throws, because source.Length is read first to size the
		/// result.
		/// </summary>
		public static ZenreTix.Data.InvitationStatus[] FromServices85(this ZenreTix.Services85.InvitationStatus[] source)
		{
			ZenreTix.Data.InvitationStatus[] result = new ZenreTix.Data.InvitationStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
