/*
 * Declares a feature toggle whose overrides return fixed values, including Client set to Pocket
 * and one TFSLinks number.
 */
using System;

namespace ZenreTix.FeatureToggles
{
	public class PocketNativeImageView : FeatureToggleBase
	{
		public override string Description
		{
			get
			{
				return "Pocket uses a native image controller to show icons and images";
			}
		}

		public override string Developer
		{
			get
			{
				return "Lars";
			}
		}

		public override DateTime Created
		{
			get
			{
				return new DateTime(2015, 09, 03);
			}
		}

		public override Client Client
		{
			get
			{
				return Client.Pocket;
			}
		}

		public override int[] TFSLinks
		{
			get
			{
				// Each get builds a new array, so a caller changing it doesn't affect later reads.
				return new int[] { 31002 };
			}
		}
	}
}
