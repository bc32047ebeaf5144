using ZenreTix.Factory;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
namespace ZenreTix.CRM.Services.Implementation.CustomCommands
{
	/// <summary>
	/// Custom command plugin for one entity type: it lists commands to show on the client and runs
	/// a chosen command on the server.
	/// </summary>
	public interface ICustomCommandPlugin<TEntity>
		: IPlugin
	{
		/// <summary>
		/// get the commands that will have to be executed on the server
		/// This method could also be implemented to _calculate_ the bitmask in a special way. The returned value is then used to configure the 'button' that the user sees on the client
		/// For example: only enable the button if the deal has a desired status
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		CustomCommand[] GetCommands(TEntity entity);

		/// <summary>
		/// Execute a (single) command on the server
		/// </summary>
		/// <param name="commandName"></param>
		/// <param name="actionResult">
		/// actionResult indicates if the user clicked on a button (and what action accociated to the button should be taken -> a custom defined action, or OK/Cancel)
		/// </param>
		/// <param name="entity"></param>
		CommandResult ExecuteCommand(string commandName, CommandActionResult actionResult, TEntity entity);
	}
}
