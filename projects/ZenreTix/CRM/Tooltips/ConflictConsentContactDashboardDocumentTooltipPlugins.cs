/*
 * Tooltip plugins for appointment conflicts, consent purposes, person consents, contacts,
 * dashboards, dashboard tiles and documents. Each one reads its id or date hints through
 * TryGetIntHint or TryGetDateHint in InnerGetTooltip. It then queries the matching rows through
 * the select builders and turns the result into display text. Most plugins return an empty string
 * when the hint is missing, zero or finds no row. The conflict plugin instead sends each
 * appointment id back through TooltipProvider and joins the resulting tooltips. Contact formatting
 * is exposed as two static methods, one compact and one large, chosen by WantSimple.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.FeatureToggles;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Cache;

using ZenreTix.Util;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Data.SQL.Functions.Generic;
using ZenreTix.Plugins;
using ZenreTix.Factory;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Tooltips
{
	#region ConflictTooltipPlugin
	/// <summary>
	/// The attribute names the plugin and lists the hint keys it reads; the same constants are used
	/// below when reading hint values.
	/// </summary>
	[TooltipPlugin("ZenreTix:conflicts", new string[] { ConflictTooltipPlugin.ConflictKey, ConflictTooltipPlugin.ConflictMasterKey, ConflictTooltipPlugin.ConflictStartDate, ConflictTooltipPlugin.ConflictEndDate })]
	public class ConflictTooltipPlugin : TooltipPluginBase
	{
		public const string ConflictKey = "conflict_id";
		public const string ConflictMasterKey = "conflictMaster_id";
		public const string ConflictStartDate = "conflictStartDate";
		public const string ConflictEndDate = "conflictEndDate";

		// Caps how many appointment tooltips are rendered; with 6 ids, the first 4 are shown
		// followed by "+2 ...".
		const int MAX_CONFLICTS = 4;

		protected override string InnerGetTooltip()
		{
			// Every raw conflict_id value is parsed as an encoded int. They are appended after the
			// detected conflicts, so they only appear if the cap leaves room, and an id found both
			// ways is listed twice.
			int[] alreadyInvitedAppointmentIds = this.GetRawValues(ConflictKey).ConvertAll<int>((value) => CultureDataFormatter.ParseEncodedInt(value)).ToArray();

			ParameterBuilder tooltips = new ParameterBuilder("<br>-------------------------------------------------<br>");

			// The capacity is only an initial size; the list can grow past MAX_CONFLICTS, and that
			// overflow is what produces the "+N" line.
			List<int> conflictedIds = new List<int>(MAX_CONFLICTS);

			int appointmentId;
			// Conflicts are checked only for the current principal's associate.
			int[] associates = new int[] { SoContext.CurrentPrincipal.AssociateId };
			ConflictDetector.ConflictTime conflictMaster = null;

			// With a master appointment id, that appointment's own DoBy/EndDate span is the
			// default. If both date hints are present they replace it, because the second
			// assignment wins.
			if (this.TryGetIntHint(ConflictMasterKey, out appointmentId))
			{
				AppointmentRow appointment = AppointmentRow.GetFromIdxAppointmentId(appointmentId);
				if (!appointment.IsNew)
				{
					conflictMaster = new ConflictDetector.ConflictTime(appointment.DoBy, appointment.EndDate);
				}
				DateTime startDate, endDate;
				if (this.TryGetDateHint(ConflictStartDate, out startDate) && this.TryGetDateHint(ConflictEndDate, out endDate))
				{
					conflictMaster = new ConflictDetector.ConflictTime(startDate, endDate);
				}
				// Only cell [0, 0] of the returned map is read; a null there adds nothing.
				var map = ConflictDetector.GetConflicts(appointmentId, 0, associates, conflictMaster);
				if (map[0, 0] != null)
				{
					conflictedIds.AddRange(map[0, 0]);
				}
			}
			else
			{
				// Without a master id, detection needs both date hints; otherwise only the
				// already-invited ids are listed.
				DateTime startDate, endDate;
				if (this.TryGetDateHint(ConflictStartDate, out startDate) && this.TryGetDateHint(ConflictEndDate, out endDate))
				{
					conflictMaster = new ConflictDetector.ConflictTime(startDate, endDate);
					var map = ConflictDetector.GetConflicts(0, 0, associates, conflictMaster);
					if (map[0, 0] != null)
					{
						conflictedIds.AddRange(map[0, 0]);
					}
				}
			}

			conflictedIds.AddRange(alreadyInvitedAppointmentIds);

			// get the appointments / tasks / etc.
			int end = Math.Min(MAX_CONFLICTS, conflictedIds.Count); // Show only the first MAX_CONFLICTS in our tooltip.
			bool countMore = conflictedIds.Count > MAX_CONFLICTS;

			for (int i = 0; i < end; i++)
			{
				// Each id becomes a nested appointment_id hint with updated=false. The entry is
				// rendered by whichever plugin TooltipProvider resolves for that hint.
				string appointmentIdParameter = "appointment_id=" + conflictedIds[i] + "&updated=false";
				tooltips.Add(TooltipProvider.GetTooltip(TooltipProvider.MakeTooltipHint(appointmentIdParameter)));
			}

			if (countMore)
			{
				tooltips.Add("+" + (conflictedIds.Count - MAX_CONFLICTS) + " ...");
			}

			return tooltips.ToString();
		}
	}
	#endregion

	#region ConsentPurposeTooltipPlugin
	[TooltipPlugin("ZenreTix:ConsentPurpose", new string[] { ConsentPurposeTooltipPlugin.ConsentPurposeId })]
	public class ConsentPurposeTooltipPlugin : TooltipPluginBase
	{
	   public const string ConsentPurposeId = "consentpurpose_id";
		public const string HasConsentPurposeId = "HasConsentPurposeId";

		protected override string InnerGetTooltip()
		{
			int consentPurposeId;
			if (this.TryGetIntHint(ConsentPurposeId, out consentPurposeId))
			{
				// Zero or negative ids skip the query and fall through to the empty string.
				if (consentPurposeId > 0)
				{
					var query = S.NewSelect<ConsentPurposeTableInfo>(consentPurposeId);

					// Takes the Tooltip field of the first record. With no record, FirstOrDefault
					// yields null rather than an empty string.
					return query.Records(query.Table.Tooltip).Select(r => string.Format("{0}", query.Table.Tooltip[r])).FirstOrDefault();
				}
			}
			return "";

		}
	}
	#endregion

	#region ConsentTooltipPlugin
	[TooltipPlugin("ZenreTix:Consent", new string[] { ConsentTooltipPlugin.ConsentPersonId })]
	public class ConsentTooltipPlugin : TooltipPluginBase
	{
	   public const string ConsentPersonId = "consent_person_id";
		public const string HasConsentPurposeId = "HasConsentPurposeId";

		protected override string InnerGetTooltip()
		{
			int consentPersonId;
			if (this.TryGetIntHint(ConsentPersonId, out consentPersonId))
			{
				// A zero person id means no consent row exists. The purpose then comes from the
				// HasConsentPurposeId hint and is shown as "name: [SR_TOOLTIP_CONSENTUNKNOWN]".
				// Without that hint the result is empty.
				if (consentPersonId == 0)
				{
					int hasConsentPurposeId;
					if (this.TryGetIntHint(HasConsentPurposeId, out hasConsentPurposeId))
					{
						return S.NewSelect<ConsentPurposeTableInfo>(hasConsentPurposeId)
							.Records(r => r.Name)
							.Select(r => string.Format("{0}: {1}", r.Table.Name[r], "[SR_TOOLTIP_CONSENTUNKNOWN]")).FirstOrDefault() ?? "";
					}
				}
				else
				{
					// All three joins are inner joins, so a consent row lacking a purpose, legal
					// base or source returns no record, and the ?? turns that into an empty
					// string.
					var query = S.NewSelect<ConsentPersonTableInfo>(consentPersonId);

					var purpose = query.JoinRestriction.AddJoin(query.Table.ConsentPurposeId_InnerJoin_ConsentPurpose);
					var legal = query.JoinRestriction.AddJoin(query.Table.LegalBaseId_InnerJoin_LegalBase);
					var source = query.JoinRestriction.AddJoin(query.Table.ConsentSourceId_InnerJoin_ConsentSource);

					// Produces e.g. "Newsletter: comment<br>    basis / source<br>    url", with
					// the first line built from purpose name and comment.
					return query.Records(query.Table.Comment, purpose.Name, legal.Name, source.Name, purpose.PrivacyStatementUrl)
					   .Select(r => string.Format("{0}: {1}<br>    {2} / {3}<br>    {4}", purpose.Name[r], query.Table.Comment[r], legal.Name[r], source.Name[r], purpose.PrivacyStatementUrl[r]))
					   .FirstOrDefault() ?? "";
				}
			}
			return "";
		}
	}
	#endregion

	#region ContactTooltipPlugin
	[TooltipPlugin("ZenreTix:ContactTooltip", new string [] {ContactTooltipPlugin.ContactHint, ContactTooltipPlugin.ContactWithNoSelectionHint })]
	public class ContactTooltipPlugin : TooltipPluginBase
	{
		public const string ContactHint = "contact_id";
		public const string ContactWithNoSelectionHint = "contactWithNoSelection_id";

		protected override string InnerGetTooltip()
		{
			int contactId;
			// contact_id is tried first; contactWithNoSelection_id is read only when the first
			// hint is absent or not an int.
			if (this.TryGetIntHint(ContactHint, out contactId) || this.TryGetIntHint(ContactWithNoSelectionHint, out contactId))
			{
				if (contactId == 0)
					return string.Empty;
				ContactTableInfo ct = TablesInfo.GetContactTableInfo();
				PhoneTableInfo pt = TablesInfo.GetPhoneTableInfo();
				AddressTableInfo at = TablesInfo.GetAddressTableInfo();

				Select sel = S.NewSelect();
				sel.ReturnFields.Add(ct.All);
				sel.ReturnFields.Add(pt.All);
				sel.ReturnFields.Add(at.All);

				// The left outer joins keep the contact when it has no phone or address. The phone
				// is limited to the rank 1 contact phone and the address to the contact street
				// address. If several rows still match, only the first is read.
				sel.JoinRestriction.LeftOuterJoin(ct.ContactId.Equal(pt.OwnerId), 
					pt.PtypeIdx.Equal(S.Parameter(PhoneType.ContactPhone)).And(pt.Rank.Equal(S.Parameter(1))));
				sel.JoinRestriction.LeftOuterJoin(ct.ContactId.Equal(at.OwnerId),
					at.AtypeIdx.Equal(S.Parameter(AddressType.ContactStreetAddress)));

				sel.Restriction = ct.ContactId.Equal(S.Parameter(contactId));

				using (SoConnection connection = ConnectionFactory.GetConnection())
				{
					connection.Open();
					SoCommand command = connection.CreateCommand();
					command.SqlCommand = sel;
					using (SoDataReader reader = command.ExecuteReader())
					{
						// No matching contact leaves the using blocks and returns the empty string
						// at the end.
						if (reader.Read())
						{
							ContactRow oneContactRow = ContactRow.GetFromReader(reader, ct);
							PhoneRow onePhoneRow = PhoneRow.GetFromReader(reader, pt);
							AddressRow oneAddressRow = AddressRow.GetFromReader(reader, at);

							// The simple form reads columns directly from the reader. City and
							// phone can be DB null because of the outer joins, so they become
							// empty strings.
							if (this.WantSimple)
							{
								string city = reader.IsDBNull(at.City) ? string.Empty : reader.GetString(at.City);
								string phone = reader.IsDBNull(pt.Phone) ? string.Empty : reader.GetString(pt.Phone);

								return ContactTooltipPlugin.FormatTooltip(
									reader.GetString(ct.Name),
									reader.GetString(ct.Department),
									reader.GetInt16(ct.Xstop) != 0,
									city,
									reader.GetInt32(ct.CountryId),
									phone,
									reader.GetInt32(ct.CategoryIdx),
									reader.GetInt32(ct.AssociateId));
							}
							else
							{
								return ContactTooltipPlugin.FormatLargeTooltip(oneContactRow, onePhoneRow, oneAddressRow);
							}
						}
					}
				}
			}
			return string.Empty;
		}


		// Builds one line each for full name, formatted address and short phone number. It then
		// adds the stop marker, the category name when non-blank, and the associate's full name
		// after an extra line break, and passes the text through RemoveBlankLines.
		public static string FormatLargeTooltip(ContactRow contactRow, PhoneRow phoneRow, AddressRow addressRow)
		{
			AddressRow nullAddress = AddressRow.CreateNew();

			string resultString = ContactNameFormatter.GetFullName(contactRow) + Environment.NewLine;
			// The ?. makes a null address result contribute just a line break instead of throwing.
			resultString += AddressFormatter.FormatContact(contactRow, addressRow, nullAddress)?.ToString() + Environment.NewLine;
			resultString += PhoneFormatter.GetShortDisplayNumber(
				SoContext.CurrentPrincipal.HomeCountryId, contactRow.CountryId, phoneRow.Phone, true) + Environment.NewLine;

			if (contactRow.Xstop != 0)
			{
				resultString += "\n([SR_CC_STOPX])";
			}

			// A blank or null category name adds nothing.
			var categoryName = CategoryCache.GetCurrent().GetNameFromId(contactRow.CategoryIdx);
			if (categoryName != null && categoryName.Trim() != string.Empty)
			{
				resultString += Environment.NewLine + categoryName;
			}

			if (contactRow.AssociateId != 0)
			{
				resultString += Environment.NewLine + Environment.NewLine +
					CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(contactRow.AssociateId);
			}

			return RemoveBlankLines(resultString);
		}

		// The compact form starts with name and department and adds " ([SR_CC_STOPX])" on the same
		// line when stopped. City, country, phone, category and associate follow on later lines,
		// each only when present.
		public static string FormatTooltip(string name, string department, bool xStop, string city, int countryId, string phone, int categoryId, int associateId)
		{
			string result = ContactNameFormatter.GetFullName(name, department);
			if (xStop)
				result += " ([SR_CC_STOPX])";

			bool hasCity = city != null && city.Trim() != string.Empty;
			if (hasCity)
			{
				result += Environment.NewLine + city;
			}

			//Country
			if ((countryId != 0) && (countryId != SoContext.CurrentPrincipal.CountryId))
			{
				ZenreTix.CRM.Globalization.Country country = CountryCache.GetCurrent().GetFromId(countryId);
				if (country != null)
				{
					if (hasCity)
					{
						result += " " + country.Name;
					}
					else
					{
						result += Environment.NewLine + country.Name;
					}
				}
			}

			//Phone
			if (phone != null && phone.Trim() != string.Empty)
			{
				// The phone is shortened relative to the principal's CountryId, whereas the large
				// tooltip uses HomeCountryId.
				result += Environment.NewLine + PhoneFormatter.GetShortDisplayNumber(
					SoContext.CurrentPrincipal.CountryId, countryId, phone, true);
			}

			var categoryName = CategoryCache.GetCurrent().GetNameFromId(categoryId);
			if (categoryName != null && categoryName.Trim() != string.Empty)
			{
				result += Environment.NewLine + categoryName;
			}

			//Associate
			if (associateId != 0)
			{
				result += Environment.NewLine + Environment.NewLine +
					CRM.Cache.AssociateCache.GetCurrent().GetAssociateFullName(associateId);
			}

			return RemoveBlankLines(result);
		}
	}
	#endregion

	#region DashboardTileTooltipPlugin
	[TooltipPlugin("ZenreTix:DashboardTileTooltip", new string[] { DashboardTileTooltipPlugin.dashboardKey })]
	public class DashboardTileTooltipPlugin : TooltipPluginBase
	{
		public const string dashboardKey = "dashboardtile_id";

		protected override string InnerGetTooltip()
		{
		  int dashboardId;
		  // A zero id skips the query. The tooltip is the LinkComment of the first link row whose
		  // BinaryObjectId matches, and a null comment yields the empty string.
		  if (this.TryGetIntHint(dashboardKey, out dashboardId) && dashboardId != 0)
		  {
			 var blt = TablesInfo.GetBinaryObjectLinkTableInfo();
			 var query = S.NewSelect("Tooltip: DashboardTile");

			 query.Restriction = blt.BinaryObjectId.Equal(S.Parameter(dashboardId));
			 query.ReturnFields.Add(blt.LinkComment);

			 using (var qeh = new QueryExecutionHelper(query, false))
			 {
				if (qeh.Reader.Read() && !qeh.Reader.IsDBNull(blt.LinkComment))
				{
				   return qeh.Reader.GetString(blt.LinkComment);
				}
			 }
		  }
		  return string.Empty;
		}
	}
	#endregion

	#region DashboardTooltipPlugin
	[TooltipPlugin("ZenreTix:DashboardTooltip", new string[] { DashboardTooltipPlugin.dashboardKey })]
	public class DashboardTooltipPlugin : TooltipPluginBase
	{
		public const string dashboardKey = "dashboard_id";

		protected override string InnerGetTooltip()
		{
		  int dashboardId;
		  // Same lookup as the tile plugin, but keyed by dashboard_id and with a different query
		  // label.
		  if (this.TryGetIntHint(dashboardKey, out dashboardId) && dashboardId != 0)
		  {
			 var blt = TablesInfo.GetBinaryObjectLinkTableInfo();
			 var query = S.NewSelect("Tooltip: Dashboard");

			 query.Restriction = blt.BinaryObjectId.Equal(S.Parameter(dashboardId));
			 query.ReturnFields.Add(blt.LinkComment);

			 using (var qeh = new QueryExecutionHelper(query, false))
			 {
				if (qeh.Reader.Read() && !qeh.Reader.IsDBNull(blt.LinkComment))
				{
				   return qeh.Reader.GetString(blt.LinkComment);
				}
			 }
		  }
		  return string.Empty;
		}

	}
	#endregion

	#region DocumentTooltipPlugin
	[TooltipPlugin("ZenreTix:DocumentTooltip", new string [] { DocumentTooltipPlugin.DocumentKey })]
	public class DocumentTooltipPlugin : TooltipPluginBase
	{
		public const string DocumentKey = "document_id";

		protected override string InnerGetTooltip()
		{
			int documentId;

			if (this.TryGetIntHint(DocumentKey, out documentId) && documentId != 0)
			{
				TextTableInfo tt = TablesInfo.GetTextTableInfo();
				DocumentTableInfo dt = TablesInfo.GetDocumentTableInfo();
				AppointmentTableInfo at = TablesInfo.GetAppointmentTableInfo();

				Select sel = S.NewSelect();
				// Document tooltip
				sel.ReturnFields.Add(tt.All);
				sel.ReturnFields.Add(at.All);
				sel.ReturnFields.Add(dt.All);

				// The inner join drops documents with no matching appointment row. The left join
				// keeps documents that have no text row.
				sel.JoinRestriction.InnerJoin(dt.AppointmentId.Equal(at.AppointmentId));
				sel.JoinRestriction.LeftOuterJoin(dt.TextId.Equal(tt.TextId));

				sel.Restriction = dt.DocumentId.Equal(S.Parameter(documentId));

				SoConnection outConnection;
				SoDataReader outReader;
				string outGenericString;

				// On success the helper hands back the generic activity text, built from contact,
				// person, project and associate, together with an open reader and connection. This
				// method reads from them and closes both before returning.
				if (ClassFactory.Create<TooltipPluginHelper>().GetGenericActivityTooltip(
					sel, at.ContactId, at.PersonId, at.ProjectId, at.AssociateId, out outReader, out outConnection, out outGenericString))
				{
					DocumentRow documentRow = DocumentRow.GetFromReader(outReader, dt);
					AppointmentRow appointmentRow = AppointmentRow.GetFromReader(outReader, at);
					TextRow textRow = TextRow.GetFromReader(outReader, tt);

					outGenericString += Environment.NewLine + this.FormatDocumentTooltip(documentRow, appointmentRow, textRow);

					// The last-updated line is added only when the caller asked for it, which the
					// conflict plugin does not do.
					if (this.WantUpdated)
					{
						outGenericString += Environment.NewLine + ClassFactory.Create<TooltipPluginHelper>().GetLastUpdatedTip(outReader, dt);
					}

					outReader.Close();
					outConnection.Close();

					return outGenericString;
				}
			}

			return string.Empty;
		}

		// Builds lines joined by newlines. The first line is the document template name, or the
		// saved-report tag for saved reports, followed by " - OurRef" when present; a template
		// "Letter" with reference "A12" gives "Letter - A12". After that come the done time for
		// completed appointments, the header, the text if non-empty, and the active date in
		// parentheses unless it is DateTime.MinValue.
		private string FormatDocumentTooltip(DocumentRow documentRow, AppointmentRow appointmentRow, TextRow textRow)
		{
			ParameterBuilder bldr = new ParameterBuilder(Environment.NewLine);

			string docText = MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetDocTmplTableInfo(), appointmentRow.TaskIdx);
			if (appointmentRow.Type == AppointmentType.SavedReport)
				docText = "[SR_SINGLE_REPORT]";

			string ourRef = (documentRow.OurRef != string.Empty) ? " - " + documentRow.OurRef : string.Empty;
			bldr.Add(docText + ourRef);

			if (appointmentRow.Status == AppointmentStatus.Completed)
				bldr.Add("[SR_DONE]: " + DateTimeUtil.ToStringWithConditionalDate(appointmentRow.Done));

			bldr.Add(documentRow.Header);

			if (textRow.Text != string.Empty)
			{
				bldr.Add(textRow.Text);
			}

			if (appointmentRow.ActiveDate != DateTime.MinValue)
			{
				bldr.Add("(" + CultureDataFormatter.EncodeDateTime(appointmentRow.ActiveDate) + ")");
			}

			return bldr.ToString();
		}
	}
	#endregion
}
