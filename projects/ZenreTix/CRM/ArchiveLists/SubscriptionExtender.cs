/*
 * Builds a subscription column for person lists from e-marketing consent and per-shipment-type
 * reservations. The constructor loads every shipment type from the cache into _reservations.
 * InnerModifyQuery left-joins the consent table, plus one reservation table per type, to the
 * parent's person table, which must be a PersonTableInfo. InnerPopulateRowFromReader lists the
 * types for which a person has a valid consent row and no reservation row, and
 * ProcessSubscriptionRestriction filters on the same null tests. Reading TableToExtend throws, so
 * nothing can extend this extender further.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
	public class SubscriptionExtender : TableExtenderBase<ConsentPersonTableInfo>
	{
		public override TableInfo TableToExtend
		{
			get
			{
				throw new SoIllegalOperationException("SubscriptionExtender cannot be further extended, sorry");
			}
		}

		private class ReservationInfo
		{
			internal int ShipmentTypeId;
			internal string ShipmentTypeName;
			internal ShipmentTypeReservationTableInfo ShipmentTypeReservationTableInfo;
		}

		/// <summary>
		/// Keyed by shipment type id. Restriction values are parsed into ids and looked up here, so
		/// values that name unknown types are skipped.
		/// </summary>
		Dictionary<int, ReservationInfo> _reservations = new Dictionary<int, ReservationInfo>();


		protected ArchiveColumnInfo _colSubscription = new ArchiveColumnInfo("subscription", "[SR_SUBSCRIPTION]", "[SR_SUBSCRIPTION_TOOLTIP]", "string", true, true, "10%", "listAny", "ShipmentType");

		ConsentPersonTableInfo _consentPersonTableInfo = ZenreTix.Data.TablesInfo.GetConsentPersonTableInfo();

		public SubscriptionExtender()
		{
			_colSubscription.IconHint = "Person";
			foreach (ShipmentTypeRecordData td in ShipmentTypeCache.GetCurrent().GetShipmentTypes())
			{
				// Each type gets its table info from its own call, and every join, return field
				// and null test for that type goes through it. Add throws if the cache yields the
				// same shipment type id twice.
				_reservations.Add(td.ShipmentTypeId, new ReservationInfo() { ShipmentTypeId = td.ShipmentTypeId, ShipmentTypeName = td.Name, ShipmentTypeReservationTableInfo = ZenreTix.Data.TablesInfo.GetShipmentTypeReservationTableInfo() });
			}
		}

		protected override ConsentPersonTableInfo SetJoin()
		{
			if (!(Parent.TableToExtend is PersonTableInfo))
				throw new SoIllegalOperationException("ConsentSourceExtender requires the parent to offer a PersonTableInfo as its TableToExtend");

			// We cannot give a join standing alone, the way it's supposed to be, so we'll do the join here.

			//we do not return the table, but respond multiple (inner&selfquery) joins during toArchiveQuery
			return null;
		}

		protected override void InnerModifyQuery()
		{
			if (WantColumnForAnything(_colSubscription.Name))
			{
				PersonTableInfo pti = Parent.TableToExtend as PersonTableInfo;
				ConsentCache cc = ConsentCache.GetCurrent();
				// The consent row joins only when its purpose is e-marketing and its legal base is
				// neither the withdrawn base nor 0 or below. Persons without such a row get nulls,
				// which the restriction and the row population both test for.
				RootQuery.Query.JoinRestriction.LeftOuterJoin(
					pti.PersonId.Equal(_consentPersonTableInfo.PersonId),
						_consentPersonTableInfo.ConsentPurposeId.Equal(cc.EmarketingId).
						And(_consentPersonTableInfo.LegalBaseId.UnEqual(cc.WithdrawnBase)).
						And(_consentPersonTableInfo.LegalBaseId.GreaterThan(0)));

				if (WantColumnForOutput(_colSubscription.Name))
				{
					// InnerPopulateRowFromReader reads ConsentPersonId to tell whether a consent
					// row was joined.
					RootQuery.Query.ReturnFields.Add(_consentPersonTableInfo.ConsentPersonId);
				}
				if (WantColumnForOutput(_colSubscription.Name))
				{
					foreach (ReservationInfo ri in _reservations.Values)
					{
						// For output every type is joined, because the column lists names across
						// all types.
						RootQuery.Query.JoinRestriction.LeftOuterJoin(pti.PersonId.Equal(ri.ShipmentTypeReservationTableInfo.PersonId), ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.Equal(ri.ShipmentTypeId));
						RootQuery.Query.ReturnFields.Add(ri.ShipmentTypeReservationTableInfo.ShipmentTypeId);
					}
				}
				else
				{
					// For filtering only, just the types named in the restriction are joined.
					// Values that match no known type are ignored; if none match, every type is joined.
					bool joined = false;
					foreach (string v in RestrictionHelper.GetRestriction(_colSubscription.Name).Values)
					{
						int reservationtype = CultureDataFormatter.ParseEncodedInt(v);
						if (_reservations.TryGetValue(reservationtype, out var ri))
						{
							RootQuery.Query.JoinRestriction.LeftOuterJoin(pti.PersonId.Equal(ri.ShipmentTypeReservationTableInfo.PersonId), ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.Equal(ri.ShipmentTypeId));
							joined = true;
						}
					}
					if (!joined)
					{
						foreach (ReservationInfo ri in _reservations.Values)
						{
							RootQuery.Query.JoinRestriction.LeftOuterJoin(pti.PersonId.Equal(ri.ShipmentTypeReservationTableInfo.PersonId), ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.Equal(ri.ShipmentTypeId));
						}
					}
				}

				// Restrictions on the subscription column are built by
				// ProcessSubscriptionRestriction instead of the default handling.
				InternalRestrictionHelper.SetCustomBinding(_colSubscription.Name, new RestrictionHelper.ProcessCustomRestriction(ProcessSubscriptionRestriction));
			}
		}

		private void ProcessSubscriptionRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
		{

			// Every subscription filter first requires a joined consent row, so persons without a
			// valid e-marketing consent never match.
			RootQuery.Query.RestrictionAnd(_consentPersonTableInfo.PersonId.IsNotNull());

			// oneOf ORs "no reservation for this type" over the listed known types. For example,
			// values for types 3 and 7, with only 3 known, give just type 3's ShipmentTypeId IS
			// NULL.
			if (restriction.Operator == "oneOf")
			{
				Restriction restr = null;
				foreach (string v in restriction.Values)
				{
					int reservationtype = CultureDataFormatter.ParseEncodedInt(v);
					if (_reservations.TryGetValue(reservationtype, out var ri))
					{
						if (restr == null)
						{
							restr = ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNull();
						}
						else
						{
							restr = restr.Or(ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNull());
						}
					}
				}
				if (restr == null)
				{
					// If no listed value names a known type, this condition is never true, so no
					// person matches.
					restr = _consentPersonTableInfo.PersonId.UnEqual(_consentPersonTableInfo.PersonId);
				}
				RootQuery.Query.RestrictionAnd(restr);
			}
			else if (restriction.Operator == "notOneOf")
			{
				// notOneOf ANDs "has a reservation" over the listed known types, so a person must
				// have a reservation row for every one of them.
				Restriction restr = null;
				foreach (string v in restriction.Values)
				{
					int reservationtype = CultureDataFormatter.ParseEncodedInt(v);
					if (_reservations.TryGetValue(reservationtype, out var ri))
					{
						if (restr == null)
						{
							restr = ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNotNull();
						}
						else
						{
							restr = restr.And(ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNotNull());
						}
					}
				}
				if (restr == null)
				{
					// With no known types listed, every type must have a reservation. These are
					// the same tables that the filter-only branch of InnerModifyQuery joins when
					// nothing matched.
					foreach (ReservationInfo ri in _reservations.Values)
					{
						if (restr == null)
						{
							restr = ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNotNull();
						}
						else
						{
							restr = restr.And(ri.ShipmentTypeReservationTableInfo.ShipmentTypeId.IsNotNull());
						}
					}
				}
				// Null only when the cache had no shipment types; then only the consent condition
				// applies.
				if (restr != null)
					RootQuery.Query.RestrictionAnd(restr);
			}
			else
				throw new SoException("SubscriptionExtender.cs: ProcessSubscriptionRestriction: No such operator: " + restriction.Operator, true);

		}

		protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
		{
			if (WantColumnForOutput(_colSubscription.Name))
			{
				List<string> skipped = new List<string>();
				string skips;
				foreach (ReservationInfo ri in _reservations.Values)
				{
					// A type's name is listed when its reservation column is null and a consent
					// row was joined. For example, with types A and B and a consented person
					// reserved only for B, the column reads "A"; without a consent row it is
					// empty.
					if (reader.IsDBNull(ri.ShipmentTypeReservationTableInfo.ShipmentTypeId) && !reader.IsDBNull(_consentPersonTableInfo.ConsentPersonId))
					{
						skipped.Add(ri.ShipmentTypeName);
					}
				}
				// The names are joined with ", " and passed as both values of the column.
				skips = string.Join(", ", skipped);
				row.AddOverlappingColumn(_colSubscription.Name, skips, skips);
			}
		}
	}
}
