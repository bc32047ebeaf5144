/*
 * Declares five feature toggles, each a subclass of FeatureToggleBase that supplies a description,
 * an owner and a creation date through read-only overridden properties. WebhookAdmin alone also
 * overrides DefaultState; the other toggles keep whatever default the base class provides.
 */
using System;

namespace ZenreTix.FeatureToggles
{
    /// <summary>
    /// Support sending video-meeting links in meeting invitations
    /// </summary>
    public class VideoMeetingsOutgoing : FeatureToggleBase
	{
		/// <summary>
		/// Covers both creating and sending the links, which is wider than the summary above.
		/// </summary>
		public override string Description { get { return "Support creating and sending links to video-meetings in meeting-invitations created from ZenreTix"; } }
		public override string Developer { get { return "Office Integrations team. Alex, Sam"; } }
		/// <summary>
		/// Each read builds a new date-only DateTime, with time at midnight and kind unspecified.
		/// </summary>
		public override DateTime Created { get { return new DateTime(2020,5,18); } }
	}

	/// <summary>
	/// Enables Webhooks in admin
	/// </summary>
	public class WebhookAdmin : FeatureToggleBase
	{
		public override string Description { get { return "Enables Webhooks in admin"; } }
		public override string Developer { get { return "Team V"; } }
		public override DateTime Created { get { return new DateTime(2026, 3, 23); } }
		/// <summary>
		/// Returning false keeps webhooks off unless the toggle is switched on explicitly.
		/// </summary>
		public override bool DefaultState { get { return false; } }
	}

	/// <summary>
	/// Causes Webtools to write Authentication failures to log
	/// </summary>
	public class WebtoolsAuthenticationLogging : FeatureToggleBase
	{
		public override string Description { get { return "Turn on logging of Authentication errors in Webtools"; } }
		public override string Developer { get { return "Alex"; } }
		public override DateTime Created { get { return new DateTime(2023, 9, 5); } }
	}

	/// <summary>
	/// Be less strict about XSRF checking
	/// </summary>
	public class XsrfDisableCheck : FeatureToggleBase
	{
		/// <summary>
		/// The sense is inverted: switching this toggle on relaxes checking rather than enabling
		/// it.
		/// </summary>
		public override string Description { get { return "Turn off strict XSRF checking"; } }
		public override string Developer { get { return "Robin"; } }
		public override DateTime Created { get { return new DateTime(2023, 9, 5); } }
	}

	/// <summary>
	/// Has no summary, so its Description is the only statement of its purpose.
	/// </summary>
	public class ZapierAdmin: FeatureToggleBase
	{
		public override string Description { get { return "Embed Zapier iframe in Admin"; } }
		public override string Developer { get { return "Robin"; } }
		public override DateTime Created { get { return new DateTime(2025, 3, 15); } }
	}
}
