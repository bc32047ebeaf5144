/*
 * Plain public-field container for one record of the ten columns that ProjectTypeStatusLinkRow
 * tracks, with no logic of its own.
 */
using System;

#pragma warning disable 1591 // disable Missing XML comment warning

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProjectTypeStatusLinkRecordData
	{
		public int ProjectTypeStatusLinkId;
		public int ProjTypeId;
		public int ProjStatusId;
		public short Rank;
		public short Deleted;
		/// <summary>
		/// Both DateTime fields start at DateTime.MinValue, the same empty value the row class uses
		/// for unset timestamps.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;

		public ProjectTypeStatusLinkRecordData()
		{
		}
	}
}
