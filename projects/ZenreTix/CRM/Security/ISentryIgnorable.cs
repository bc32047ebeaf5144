/*
 * Contract to begin and end ignoring sentry checks, with a status flag.
 */
namespace ZenreTix.CRM.Security
{
	public interface ISentryIgnorable
	{
		IgnoreSentryCheck BeginIgnoreSentryCheck();

		void EndIgnoreSentryCheck();

		bool IsSentryIgnored { get; }
	}
}
