/*
 * A single check of whether the debug-user setting applies to the current user.
 */
namespace ZenreTix.Data
{
	public interface IDebugUser
	{
		bool IsOnForCurrentUser();
	}
}
