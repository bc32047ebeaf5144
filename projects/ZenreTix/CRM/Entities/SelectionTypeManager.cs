/*
 * Keeps a registry of selection kinds, keyed by entity name without regard to case, filled once in
 * the constructor. The order of registration sets each kind's rank. Lookups by entity name, table
 * number, provider name or selection id each resolve to a SelectionTypeInfo, or to null when
 * nothing matches. GetSelectionTypes keeps the kinds the current principal is licensed for and
 * sorts them by rank. The static helpers create a manager through ClassFactory and map a selection
 * type code (0, 1 or 2) to a provider name or a heading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.SoAccessRights;

namespace ZenreTix.CRM.Entities
{
	[SoInject("Database")]
	public class SelectionTypeManager : ISelectionTypeManager
	{
		/// <summary>
		/// Keys ignore case, so GetSelectionType("quoteline") finds the "QuoteLine" entry.
		/// </summary>
		private readonly Dictionary<string, SelectionTypeInfo> _selectionTypeInfos = new Dictionary<string, SelectionTypeInfo>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Counts registrations so that each kind gets its registration order as its rank: contact
		/// is 0, person is 1 and ticket is 8.
		/// </summary>
		private short _rank;

		[SoInjectConstructor]
		private SelectionTypeManager()
		{
			// The order of these calls sets Rank, and GetSelectionTypes sorts on Rank, so
			// inserting a call here shifts the rank of every later kind.
			AddSelectionTypeInfo("contact", "ContactPersonDynamicSelectionV2", "ContactPersonStaticSelectionV2", "ContactPersonSelectionCombinedV2", string.Empty, true, "Contact", true, "[SR_FIND_COMPANY]", "[SR_FIND_COMPANY]", "[SR_COMPANY_AND_PERSON]", "[SR_FINDCOMPANY_TOOLTIP]", "[SR_COMMON_CONTACT]", "contactId");
			AddSelectionTypeInfo("person", "ContactPersonDynamicSelectionV2", "ContactPersonStaticSelectionV2", "ContactPersonSelectionCombinedV2", string.Empty, true, "Person", true, "[SR_FIND_PERSON]", "[SR_FIND_PERSON]", "[SR_COMPANY_AND_PERSON]", "[SR_FINDPERSON_TOOLTIP]", "[SR_COMMON_PERSON]", "personId");
			AddSelectionTypeInfo("appointment", "AppointmentDynamicSelectionV2", "AppointmentStaticSelectionV2", "AppointmentSelectionCombinedV2", "AppointmentShadowSelectionV2", true, "Appointment", true, "[SR_FIND_APPOINTMENT]", "[SR_FIND_APPOINTMENT]", "[SR_SELECTION_FOLLOWUPS]", "[SR_FINDAPPOINTMENT_TOOLTIP]", "[FTS_TYPE_APPNT]", "appointmentId");
			AddSelectionTypeInfo("sale", "SaleDynamicSelectionV2", "SaleStaticSelectionV2", "SaleSelectionCombinedV2", "SaleShadowSelectionV2", true, "Sale", true, "[SR_FIND_SALE]", "[SR_FIND_SALE]", "[SR_BULKUPDATE_PLURAL_SALES]", "[SR_FINDSALE_TOOLTIP]", "[SR_COMMON_SALE]", "saleId");
			AddSelectionTypeInfo("project", "ProjectDynamicSelectionV2", "ProjectStaticSelectionV2", "ProjectSelectionCombinedV2", "ProjectShadowSelectionV2", true, "Project", true, "[SR_FIND_PROJECT]", "[SR_FIND_PROJECT]", "[SR_BULKUPDATE_PLURAL_PROJECTS]", "[SR_FINDPROJECT_TOOLTIP]", "[SR_COMMON_PROJECT]", "projectId");
			// The toggle is read once, at construction, so this instance keeps whatever saving
			// permission held then.
			AddSelectionTypeInfo("selection", "SelectionDynamicSelectionV2", string.Empty, string.Empty, string.Empty, FeatureToggle.IsOn<SelectionOfSelections>(), "Selection", false, "[SR_FIND_SELECTION]", "[SR_FIND_SELECTION]", "[SR_BULKUPDATE_PLURAL_SELECTIONS]", "[SR_FINDSELECTION_TOOLTIP]", "[FTS_TYPE_SELECTION]", "selectionId");
			AddSelectionTypeInfo("document", "DocumentDynamicSelectionV2", "DocumentStaticSelectionV2", "DocumentSelectionCombinedV2", "DocumentShadowSelectionV2", true, "Document", true, "[SR_FIND_DOCUMENT]", "[SR_FIND_DOCUMENT]", "[SR_BULKUPDATE_PLURAL_DOCUMENTS]", "[SR_FINDDOCUMENT_TOOLTIP]", "[SR_COMMON_DOCUMENT]", "documentId");
			AddSelectionTypeInfo("QuoteLine", "QuoteLineDynamicSelectionV2", "QuoteLineStaticSelectionV2", "QuoteLineSelectionCombinedV2", "QuoteLineShadowSelectionV2", true, "Products", true, "[SR_FIND_QUOTELINE]", "[SR_FIND_QUOTELINE]", "[SR_BULKUPDATE_PLURAL_PRODUCTS]", "[SR_FINDPRODUCT_TOOLTIP]", "[SR_SINGULAR_PRODUCT]", "quoteLineId");
			AddSelectionTypeInfo("ticket", "TicketDynamicSelectionV2", "TicketStaticSelectionV2", "TicketSelectionCombinedV2", "TicketShadowSelectionV2", true, "Ticket", true, "[SR_FIND_TICKET]", "[SR_FIND_TICKET]", "[SR_PLURAL_TICKETS]", "[SR_FINDTICKET_TOOLTIP]", "[SR_SINGULAR_TICKET]", "ticketId");
			// Chat, form submission and s_shipment are registered only when this toggle is on
			// during construction, with ranks 9 to 11; otherwise no lookup finds them.
			if (FeatureToggle.IsOn<SelectionsOfChatsFormsMailings>())
			{
				AddSelectionTypeInfo("chat_session", "ChatConversationDynamicSelectionV2", "ChatConversationStaticSelectionV2", string.Empty, "ChatConversationShadowSelectionV2", true, "Chat", true, "[SR_FIND_CHAT_CONVERSATION]", "[SR_FIND_CHAT_CONVERSATION]", "[SR_PL_CHAT_CONVERSATION]", "[SR_FINDCHAT_CONVERSATION_TOOLTIP]", "[SR_SINGULAR_CHAT_CONVERSATION]", "chatSessionId");
				AddSelectionTypeInfo("form_submission", "FormSubmissionDynamicSelectionV2", "FormSubmissionStaticSelectionV2", string.Empty, "FormSubmissionShadowSelectionV2", true, "Webform", true, "[SR_FIND_FORM_SUBMISSION]", "[SR_FIND_FORM_SUBMISSION]", "[SR_PL_FORM_SUBMISSION]", "[SR_FINDFORM_SUBMISSION_TOOLTIP]", "[SR_SINGULAR_FORMSUBMISSION]", "formSubmissionId");
				AddSelectionTypeInfo("s_shipment", "MailingsDynamicSelectionV2", "MailingsStaticSelectionV2", string.Empty, "MailingsShadowSelectionV2", true, "Mailings", false, "[SR_FIND_MAILING]", "[SR_FIND_MAILING]", "[SR_PL_MAILINGS]", "[SR_TOOLTIP_TASK_FIND_MAILING]", "[SR_SINGULAR_MAILING]", "mailingId");
			}
		}

		public List<SelectionTypeInfo> GetSelectionTypes()
		{
			// Only the five entities in the switch need a license, and their names are matched
			// case-sensitively. Every other kind, such as contact, person, appointment or
			// selection, always passes the filter.
			return (from st in _selectionTypeInfos.Values
				where st.Entity switch
				{
					"document" => SoContext.CurrentPrincipal.HasLicense("zenretix.document"), 
					"project" => SoContext.CurrentPrincipal.HasLicense("zenretix.project"), 
					"sale" => SoContext.CurrentPrincipal.HasLicense("zenretix.sale"), 
					"QuoteLine" => SoContext.CurrentPrincipal.HasLicense("zenretix.quote"), 
					"ticket" => SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-ticket"), 
					_ => true, 
				}
				orderby st.Rank
				select st).ToList();
		}

		public SelectionTypeInfo GetSelectionType(string entity)
		{
			// An unregistered entity leaves value at null, so the caller gets null rather than an
			// exception.
			_selectionTypeInfos.TryGetValue(entity, out var value);
			return value;
		}

		public SelectionTypeInfo GetSelectionType(int tableNumber)
		{
			string text = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(tableNumber)?.Name;
			// Table number 0 becomes contact whatever the data dictionary returned for it, and
			// this is checked before the null test.
			if (tableNumber == 0)
			{
				text = "contact";
			}
			// A table the dictionary does not know gives a null name and so no kind.
			if (text == null)
			{
				return null;
			}
			_selectionTypeInfos.TryGetValue(text, out var value);
			return value;
		}

		public SelectionTypeInfo GetSelectionTypeFromProviderName(string providerName)
		{
			// All four provider columns are searched. Contact and person share the same dynamic,
			// static and combined names, so those names return whichever of the two comes first in
			// the dictionary. Passing an empty string matches any kind with an empty provider
			// column, such as contact's shadow provider.
			return _selectionTypeInfos.Values.Where((SelectionTypeInfo sti) => sti.StaticProvider == providerName || sti.DynamicProvider == providerName || sti.CombinedProvider == providerName || sti.ShadowProvider == providerName).FirstOrDefault();
		}

		public SelectionTypeInfo GetSelectionTypeFromSelectionId(int selectionId)
		{
			// With no record, FirstOrDefault yields 0, and GetSelectionType(0) maps that to
			// contact.
			ushort b = (ushort)(from r in S.NewSelect<SelectionTableInfo>(selectionId).Records((SelectionTableInfo t) => t.TargetTableNumber)
				select r.Table.TargetTableNumber[r]).FirstOrDefault();
			return GetSelectionType(b);
		}

		public static string GetProviderNameByType(short selType, SelectionTypeInfo selTypeInfo)
		{
			// Code 0 gives the static provider, 1 the dynamic and 2 the combined; any other code
			// gives an empty string, and the shadow provider is never returned here.
			return selType switch
			{
				0 => selTypeInfo.StaticProvider, 
				1 => selTypeInfo.DynamicProvider, 
				2 => selTypeInfo.CombinedProvider, 
				_ => "", 
			};
		}

		public static string GetProviderName(int selectionId)
		{
			// Only the first record's target table and selection type are used.
			var tableInfo = (from r in S.NewSelect<SelectionTableInfo>(selectionId).Records((SelectionTableInfo t) => new FieldInfo[2]
				{
					t.TargetTableNumber,
					t.Seltype
				})
				select new
				{
					Table = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(r.Table.TargetTableNumber[r]),
					SelType = r.Table.Seltype[r]
				}).FirstOrDefault();
			// The result stays empty when the selection has no record, its table has no name, or
			// no kind matches that name.
			string result = "";
			if (tableInfo != null)
			{
				// A table the dictionary cannot resolve has no name and so gives no kind.
				SelectionTypeInfo selectionType = tableInfo.Table?.Name == null ? null : ClassFactory.Create<SelectionTypeManager>().GetSelectionType(tableInfo.Table.Name);
				if (selectionType != null)
				{
					result = GetProviderNameByType((short)tableInfo.SelType, selectionType);
				}
			}
			return result;
		}

		public static string GetSelectionMainHeading(short selType, int tableNumber)
		{
			// A fresh manager comes from ClassFactory, and the call goes through its table-number
			// lookup, including the rule that maps table 0 to contact.
			SelectionTypeInfo selectionType = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(tableNumber);
			if (selectionType == null)
			{
				// For example, table 42 with no registered kind gives "Table 42 has no Selection
				// support".
				return string.Format("Table {0} has no Selection support", tableNumber);
			}
			// Codes 0 to 2 put a resource tag for the selection kind before the name; any other
			// code returns the bare NameForSelection.
			return selType switch
			{
				0 => "[SR_SELECTION_STATICSELECTION_OF] " + selectionType.NameForSelection, 
				1 => "[SR_SELECTION_DYNAMICSELECTION_OF] " + selectionType.NameForSelection, 
				2 => "[SR_SELECTION_COMBINEDSELECTION_OF] " + selectionType.NameForSelection, 
				_ => selectionType.NameForSelection, 
			};
		}

		/// <summary>
		/// Interface calls forward to the static methods, so instance and static callers get the
		/// same result.
		/// </summary>
		string ISelectionTypeManager.GetProviderName(int selectionId) => GetProviderName(selectionId);

		string ISelectionTypeManager.GetProviderNameByType(short selType, SelectionTypeInfo selTypeInfo) => GetProviderNameByType(selType, selTypeInfo);

		string ISelectionTypeManager.GetSelectionMainHeading(short selType, int tableNumber) => GetSelectionMainHeading(selType, tableNumber);

		private void AddSelectionTypeInfo(string entity, string dynamic, string staticP, string combined, string shadow, bool canSaveAsSelection, string icon, bool hasMailings, string nameForFind, string nameForFindFilterScreen, string nameForSelection, string tooltipForDropDown, string entityName, string primaryKey)
		{
			// Post-increment hands the current rank to this kind and advances the counter for the
			// next one.
			SelectionTypeInfo value = new SelectionTypeInfo(entity, dynamic, staticP, combined, shadow, canSaveAsSelection, icon, _rank++, hasMailings, nameForFind, nameForFindFilterScreen, nameForSelection, tooltipForDropDown, entityName, primaryKey);
			// Dictionary.Add throws if the same entity, in any letter case, is registered twice.
			_selectionTypeInfos.Add(entity, value);
		}
	}
}
