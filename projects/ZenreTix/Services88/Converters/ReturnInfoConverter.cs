/*
 * Maps operation results between ZenreTix.CRM and Services88; the CRM type here sits in the
 * ZenreTix.CRM namespace, not ZenreTix.CRM.Services as in the other converters. Single results and
 * arrays are handled, and null stays null at each level.
 */
using System;

using ZenreTix.CRM;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converts ReturnInfo, the operation result, between ZenreTix.CRM and Services88. It copies
	/// fields directly with no extra overload step.
	/// </summary>
	public static class ReturnInfoConverter
	{
		public static ReturnInfo ToServices88(this ZenreTix.CRM.ReturnInfo source)
		{
			if (source == null) return null;

			// Only Type is converted through its own extension; ExternalReference, VersionId,
			// Success, Value and AdditionalInfo keep their values.
			return new ReturnInfo
			{
				ExternalReference = source.ExternalReference,
				VersionId = source.VersionId,
				Success = source.Success,
				Type = source.Type.ToServices88(),
				Value = source.Value,
				AdditionalInfo = source.AdditionalInfo
			};
		}

		public static ZenreTix.CRM.ReturnInfo FromServices88(this ReturnInfo source)
		{
			if (source == null) return null;

			// Success is copied, not recomputed, so a failed result stays failed in the CRM
			// object.
			return new ZenreTix.CRM.ReturnInfo
			{
				ExternalReference = source.ExternalReference,
				VersionId = source.VersionId,
				Success = source.Success,
				Type = source.Type.FromServices88(),
				Value = source.Value,
				AdditionalInfo = source.AdditionalInfo
			};
		}

		public static ReturnInfo[] ToServices88(this ZenreTix.CRM.ReturnInfo[] source)
		{
			if (source == null) return null;

			// An array of results comes back with the same length; a null entry yields a null
			// entry.
			ReturnInfo[] target = new ReturnInfo[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.ReturnInfo[] FromServices88(this ReturnInfo[] source)
		{
			if (source == null) return null;

			// Index order is kept, so each converted result matches the source item at the same
			// position.
			ZenreTix.CRM.ReturnInfo[] target = new ZenreTix.CRM.ReturnInfo[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
