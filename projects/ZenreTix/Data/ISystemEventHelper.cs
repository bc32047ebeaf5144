using ZenreTix.CRM.Rows;

namespace ZenreTix.Data
{
	/// <summary>
	/// This interface is used to help with the creation and removal of system events that are used to indicate to all connected sessions that the UDefs are dirty and need to be reloaded.
	/// This is used by <see cref="IUdefHelper"/> to notify other sessions that the current version of the UDefs has been updated. The reason for making this richer interface is to also support
	/// notifcation of "in proccess" updates to the UDefs being published.
	/// </summary>
	public interface ISystemEventHelper
	{
		/// <summary>
		/// Creates the PublishStart system event for this UDef type so that other connected sessions will be told to lock down the UDefs.
		/// </summary>
		/// <param name="type">The UDefs type to create the system event for</param>
		/// <returns></returns>
		Task<SystemEventRow> CreatePublishStartSystemEventAsync(UDefType type);

		/// <summary>
		/// Creates the Publish system event for this UDef type so that other connected sessions will be told to unlock the UDefs and reload their definitions.
		/// </summary>
		/// <param name="type">The UDefs type to create the system event for</param>
		/// <returns></returns>
		Task<SystemEventRow> CreatePublishSystemEventAsync(UDefType type);

		/// <summary>
		/// Checks to see if there is a PublishStart event for <b>any</b> UDef type active in the system.
		/// </summary>
		/// <returns></returns>
		Task<bool> IsAnyPublishEventActiveAsync();

		/// <summary>
		/// Checks to see if there is a PublishStart event for <b>any</b> UDef type active in the system except for the type provided.
		/// </summary>
		/// <param name="type">The UDef type that should be excluded from the list of active publish starts.</param>
		/// <returns></returns>
		Task<bool> IsAnyPublishEventActiveExceptAsync(UDefType type);

		/// <summary>
		/// Checks to see if there is a Publish event for the specified UDef type.
		/// </summary>
		/// <param name="type">The UDef type to check the publish event for</param>
		/// <returns></returns>
		Task<bool> IsPublishEventActiveAsync(UDefType type);

		/// <summary>
		/// Checks to see if there is a PublishStart event for the specified UDef type.
		/// </summary>
		/// <param name="type">The UDef type to check the publish start event for</param>
		/// <returns></returns>
		Task<bool> IsPublishStartEventActiveAsync(UDefType type);

		/// <summary>
		/// Removes the PublishStart system event for this UDef type if there is one.
		/// </summary>
		/// <param name="type">The UDefs type to remove the system event for</param>
		Task RemovePublishStartSystemEventAsync(UDefType type);

		/// <summary>
		/// Removes the Publish system event for this UDef type if there is one.
		/// </summary>
		/// <param name="type">The UDefs type to remove the system event for</param>
		Task RemovePublishSystemEventAsync(UDefType type);
	}
}
