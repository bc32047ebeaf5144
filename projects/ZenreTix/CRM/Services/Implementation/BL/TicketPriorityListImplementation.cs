using System.Collections.Generic;
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.ServiceFacades;
using ZenreTix.CRM.TicketUtilities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Tags;
using ZenreTix.Util;
using Newtonsoft.Json;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class TicketPriorityListImplementation
	{
		/// <summary>
		/// Gets all ticket priorities by their specified identifiers.
		/// </summary>
		/// <param name="ticketPriorityIds">IDs of the ticket priorities to return</param>
		/// <returns>Array of current ticket priorities</returns>
		public static TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
		{
			// Null or empty ids return an empty array rather than null, and no query runs.
			if (CollectionOps.IsNullOrEmpty (ticketPriorityIds))
				return new TicketPriority[0];

			var args = Argument.ToArgumentArray (ticketPriorityIds);
			var search = new TicketPriorityRows.CustomSearch ();

			// Duplicate ids match the same row once; ids with no row are left out, so the result
			// can be shorter than the input.
			search.Restriction = search.TableInfo.TicketPriorityId.In (args);
			search.OrderBy.Add (search.TableInfo.Name);

			return TicketPriorityImplementation.PopulateFromHDB (search.ToTicketPriorityRows());
		}

		/// <summary>
		/// Gets all ticket priorities that are active.
		/// 
		/// As the Status column is deprecated, use the WorkItemStatus enum accordingly for more normal
		/// usage.
		/// </summary>
		/// <returns>Array of current ticket priorities</returns>
		public static TicketPriority[] GetTicketPriorities()
		{
			var search = new TicketPriorityRows.CustomSearch();

			// Only rows whose Status equals 1 are returned, ordered by SortOrder rather than by
			// name.
			search.Restriction = search.TableInfo.Status.Equal(S.Parameter(1));
			search.OrderBy.Add(search.TableInfo.SortOrder);

			TicketPriorityRows rows = search.ToTicketPriorityRows();
			var newRow = TicketPriorityRow.CreateNew();

		    return TicketPriorityImplementation.PopulateFromHDB(rows);
		}

	    /// <summary>
		/// Gets all ticket priorities.
		/// 
		/// As the Status column is deprecated, use the WorkItemStatus enum accordingly for more normal
		/// usage.
		/// </summary>
		/// <param name="includeDeleted">Whether to include deleted ticket priorities</param>
		/// <returns>Array of current ticket priorities</returns>
		public static TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            // The remote call takes a single JSON object, serialized here as
            // {"includeDeleted":true} or {"includeDeleted":false}.
            var serializedData = JsonConvert.SerializeObject(new { includeDeleted });
		    var json = ServiceFacade.CallService("Facade.List.GetAllTicketPriorities", serializedData);
		    // The reply must be a JSON array of entities; the result is whatever the service
		    // returns, with no local filtering.
		    return JsonConvert.DeserializeObject<TicketPriorityEntity[]>(json);
        }
	}
}
