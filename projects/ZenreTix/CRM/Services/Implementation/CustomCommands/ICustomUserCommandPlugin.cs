namespace ZenreTix.CRM.Services.Implementation.CustomCommands
{
	/// <summary>
	/// Custom command plugin for users: lists the commands shown for a user and runs a chosen one on the server.
	/// </summary>
	public interface ICustomUserCommandPlugin
		: ICustomCommandPlugin<ZenreTix.CRM.Services.User>
	{
	}
}
