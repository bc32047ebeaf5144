/*
 * Declares one feature toggle by overriding FeatureToggleBase's description, developer and
 * creation date with fixed values.
 */
using System;

namespace ZenreTix.FeatureToggles
{
	public class Dashboard : FeatureToggleBase
	{
		public override string Description
		{
			get
			{
				return "Dashboard for Sale and Marketing.";
			}
		}

		public override string Developer
		{
			get
			{
				return "Kari Nordmann, Ola Hansen, Per Olsen and more";
			}
		}

		public override DateTime Created
		{
			get
			{
				// This constructor leaves the time part at midnight.
				return new DateTime(2015, 10, 16);
			}
		}
	}
}
