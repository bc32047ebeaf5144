/*
 * Converts operation results between the ZenreTix.CRM ReturnInfo type and the Services87
 * ReturnInfo type, singly or as arrays. ExternalReference, VersionId, Success, Value and
 * AdditionalInfo are copied directly, and Type goes through its own converter. Unlike the
 * Carrier-based converters, there is no Carrier step here.
 */
using System;
using ZenreTix.CRM;

namespace ZenreTix.Services87.Converters
{
    public static class ReturnInfoConverter
    {
		public static ZenreTix.Services87.ReturnInfo ToServices87(this ZenreTix.CRM.ReturnInfo source)
		{
			// A null source returns null. Extension methods can be called on null references, so
			// the array loop relies on this check.
			if (source is null)
			{
				return null;
			}

			// The object built by the initializer is returned as it is, with nothing run against
			// it afterwards.
			return new ZenreTix.Services87.ReturnInfo
			{
				ExternalReference = source.ExternalReference, 
				VersionId = source.VersionId, 
				Success = source.Success, 
				Type = source.Type.ToServices87(), 
				Value = source.Value, 
				AdditionalInfo = source.AdditionalInfo
			};
		}

		public static ZenreTix.CRM.ReturnInfo FromServices87(this ZenreTix.Services87.ReturnInfo source)
		{
			if (source is null)
			{
				return null;
			}

			return new ZenreTix.CRM.ReturnInfo
			{
				ExternalReference = source.ExternalReference, 
				VersionId = source.VersionId, 
				Success = source.Success, 
				Type = source.Type.FromServices87(), 
				Value = source.Value, 
				AdditionalInfo = source.AdditionalInfo
			};
		}

		public static ZenreTix.Services87.ReturnInfo[] ToServices87(this ZenreTix.CRM.ReturnInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.ReturnInfo[source.Length];
			// The output has the source's length and order, and a null element maps to null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.ReturnInfo[] FromServices87(this ZenreTix.Services87.ReturnInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.ReturnInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
