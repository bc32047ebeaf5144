using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Facade interface to the number allocation (Y12 refcount) services in CRM.Server; via remoting, you can request and save Y12 data via this interface.
	/// </summary>
	public class NumberAllocationAgent : AgentBase<ZenreTix.CRM.Services.INumberAllocationAgent>, ZenreTix.Services84.INumberAllocationAgent
	{
		/// <summary>
		/// Provides a default RefCountEntity as a starting point for construction
		/// </summary>
		public ZenreTix.Services84.RefCountEntity CreateDefaultRefCountEntity() {
			// The default entity is converted so callers of the older contract never get a
			// current-service object.
			return RefCountEntityConverter.ToServices84(InnerAgent.CreateDefaultRefCountEntity());
		}

		/// <summary>
		/// Saves or updates a refCountEntity to the database<p>
		/// RefCountEntity = Y12 assignment
		/// </summary>
		public ZenreTix.Services84.RefCountEntity SaveRefCountEntity(ZenreTix.Services84.RefCountEntity refCountEntity) {
			// Round trip: convert in, save, convert back, so ids or values set during the save
			// reach the caller.
			return RefCountEntityConverter.ToServices84(InnerAgent.SaveRefCountEntity(RefCountEntityConverter.FromServices84(refCountEntity)));
		}

		/// <summary>
		/// Deletes a refCountEntity in the database<p>
		/// RefCountEntity = Y12 assignment
		/// </summary>
		public void DeleteRefCountEntity(int refCountEntityId) {
			// Ids need no conversion, so the delete passes straight through.
			InnerAgent.DeleteRefCountEntity(refCountEntityId);
		}

		/// <summary>
		/// Returns a filled up <i>RefCountEntity</i> for the setting (refcount) with the id <i>refCountEntityId</i>.<p>
		/// RefCountEntity is a specific number that may be assigned to Projects on Import of e-mails, or similar.
		/// </summary>
		/// <param name="refCountEntityId">The id of the RefCountEntity</param>
        /// <returns>RefCountEntity</returns>
		public ZenreTix.Services84.RefCountEntity GetRefCountEntity(int refCountEntityId) {
			return RefCountEntityConverter.ToServices84(InnerAgent.GetRefCountEntity(refCountEntityId));
		}

		/// <summary>
		/// Updates Y12 refcount settings
		/// </summary>
		public void SaveDefaultNumbering(ZenreTix.Services84.RefCountEntity refCountEntity) {
			// Unlike SaveRefCountEntity, nothing comes back, so any values the server sets during
			// this save are not seen by the caller.
			InnerAgent.SaveDefaultNumbering(RefCountEntityConverter.FromServices84(refCountEntity));
		}

		/// <summary>
		/// Returns Y12 NumberEachTemplate setting this functionality is used by the SC2020 client<p>
		/// This functionality is used by the SC2020 client
		/// </summary>
		public bool GetNumberEachTemplate() {
			// A plain boolean setting; no conversion is needed in either direction.
			return InnerAgent.GetNumberEachTemplate();
		}

		/// <summary>
		/// Sets the value of Y12 NumberEachTemplate setting this functionality is used by the SC2020 client<p>
		/// This functionality is used by the SC2020 client
		/// </summary>
		public void SetNumberEachTemplate(bool setValue) {
			// Writes the same setting GetNumberEachTemplate reads; passed through unchanged.
			InnerAgent.SetNumberEachTemplate(setValue);
		}
	}
}
