/*
 * Applies bulk-update operations to a record's activity links, URL, email and phone lists, plain
 * text fields and visibility. Each operation comes in a FieldValueInfo: CurrentOperationType names
 * it and the Values array holds its arguments by position. Activity-link jobs travel as a
 * four-string array that EncodeActivityLinkJobInfo builds and ParseEncodedActivityLinkJobInfo
 * reads back, and UpdateActivityLinks works from that parsed form. The URL, email and phone
 * processors only add, edit or flag rows in the collections they are given and save nothing
 * themselves. TextReplace and RegexReplace do the string work for searchAndReplace and regex,
 * looking for the same option keys that GetSearchOptions and GetRegExOptions offer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Products;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Security.Principal;
using ZenreTix.Util;

namespace ZenreTix.CRM.BulkUpdate;

public partial class BulkUpdateSystem
{
	/// <summary>
	/// Turns a job into the array [table name, encoded record id, URL, comment], the order
	/// ParseEncodedActivityLinkJobInfo reads back by index. The table name comes from
	/// PartnerTableNumber only when both the partner table and the partner record are positive.
	/// Otherwise a non-empty Url alone yields "URL". If no table matches, or neither condition
	/// holds, the first element stays null.
	/// </summary>
	public static string[] EncodeActivityLinkJobInfo(ActivityLinkJobInfo i_JobInfo)
	{
		string tableName = null;
		if (i_JobInfo.PartnerTableNumber > 0 && i_JobInfo.PartnerRecordId > 0)
		{
			// Each branch looks up the current dictionary again, and the first table whose number
			// equals PartnerTableNumber decides the name.
			if (QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "appointment";
			}
			else if (QuadaDor.GetCurrent().Dictionary["document"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "document";
			}
			else if (QuadaDor.GetCurrent().Dictionary["project"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "project";
			}
			else if (QuadaDor.GetCurrent().Dictionary["sale"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "sale";
			}
			else if (QuadaDor.GetCurrent().Dictionary["URL"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "URL";
			}
			else if (QuadaDor.GetCurrent().Dictionary["contact"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "contact";
			}
			else if (QuadaDor.GetCurrent().Dictionary["person"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "person";
			}
			else if (QuadaDor.GetCurrent().Dictionary["selection"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "selection";
			}
			else if (QuadaDor.GetCurrent().Dictionary["ticket"].TableNumber == i_JobInfo.PartnerTableNumber)
			{
				tableName = "ticket";
			}
		}
		else if (!i_JobInfo.Url.IsNullOrEmpty())
		{
			tableName = "URL";
		}
		// Capacity 4 matches the four fields, and the parser rejects arrays shorter than this.
		return new List<string>(4)
		{
			tableName,
			CultureDataFormatter.EncodeInt(i_JobInfo.PartnerRecordId),
			i_JobInfo.Url,
			i_JobInfo.Comment
		}.ToArray();
	}

	/// <summary>
	/// Inverse of EncodeActivityLinkJobInfo: it maps the table name back to the current
	/// dictionary's table number and reads the record id, URL and comment from positions 1 to 3. A
	/// null array, or one with fewer than four elements, returns an unfilled ActivityLinkJobInfo
	/// for IsOk to judge in ParseEncodedActivityLinkJobInfoOrThrow.
	/// </summary>
	public static ActivityLinkJobInfo ParseEncodedActivityLinkJobInfo(string[] i_EncodedValues)
	{
		ActivityLinkJobInfo activityLinkJobInfo = new ActivityLinkJobInfo();
		if (i_EncodedValues != null && i_EncodedValues.Length >= 4)
		{
			string tableName = i_EncodedValues[0];
			int num = 0;
			// Names are compared case-sensitively, so they must match exactly what the encoder
			// wrote, for example "URL" in capitals.
			if (tableName == "appointment")
			{
				num = QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber;
			}
			else if (tableName == "document")
			{
				num = QuadaDor.GetCurrent().Dictionary["document"].TableNumber;
			}
			else if (tableName == "project")
			{
				num = QuadaDor.GetCurrent().Dictionary["project"].TableNumber;
			}
			else if (tableName == "sale")
			{
				num = QuadaDor.GetCurrent().Dictionary["sale"].TableNumber;
			}
			else if (tableName == "URL")
			{
				num = QuadaDor.GetCurrent().Dictionary["URL"].TableNumber;
			}
			else if (tableName == "contact")
			{
				num = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
			}
			else if (tableName == "person")
			{
				num = QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
			}
			else if (tableName == "selection")
			{
				num = QuadaDor.GetCurrent().Dictionary["selection"].TableNumber;
			}
			else
			{
				// Any name outside the nine supported tables ends here with an ArgumentException.
				// That includes the null the encoder writes when no table matched.
				if (!(tableName == "ticket"))
				{
					throw new ArgumentException("Table not supported for activity link: " + tableName);
				}
				num = QuadaDor.GetCurrent().Dictionary["ticket"].TableNumber;
			}
			activityLinkJobInfo.PartnerTableNumber = num;
			// The record id is decoded with the same CultureDataFormatter encoding the encoder
			// used, so the two sides must stay paired.
			activityLinkJobInfo.PartnerRecordId = CultureDataFormatter.ParseEncodedInt(i_EncodedValues[1]);
			activityLinkJobInfo.Url = i_EncodedValues[2];
			activityLinkJobInfo.Comment = i_EncodedValues[3];
		}
		return activityLinkJobInfo;
	}

	/// <summary>
	/// Callers get either a job that passes IsOk or a ThrowInvalidValue call for this field. An
	/// unsupported table name still surfaces as the parser's ArgumentException.
	/// </summary>
	public static ActivityLinkJobInfo ParseEncodedActivityLinkJobInfoOrThrow(FieldValueInfo i_FieldValueInfo)
	{
		ActivityLinkJobInfo activityLinkJobInfo = ParseEncodedActivityLinkJobInfo(i_FieldValueInfo.Values);
		if (!activityLinkJobInfo.IsOk())
		{
			ThrowInvalidValue(i_FieldValueInfo);
		}
		return activityLinkJobInfo;
	}

	/// <summary>
	/// Applies one activity-link operation to the links i_LinksHelper holds for a record in table
	/// i_SourceTableNumber. add appends one link, replaceWith first deletes every existing link,
	/// remove deletes the link matching the job, and clear deletes all links. Any other operation
	/// type does nothing, and so does a null helper. Every deletion goes through DeleteSimilarLink,
	/// so the helper decides what counts as the same link.
	/// </summary>
	private static void UpdateActivityLinks(short i_SourceTableNumber, ActivityLinksHelper i_LinksHelper, FieldValueInfo i_FieldValueInfo)
	{
		if (i_LinksHelper == null)
		{
			return;
		}
		string currentOperationType = i_FieldValueInfo.CurrentOperationType;
		if (!(currentOperationType == "add") && !(currentOperationType == "replaceWith"))
		{
			if (!(currentOperationType == "remove"))
			{
				if (!(currentOperationType == "clear"))
				{
					return;
				}
				// clear needs no encoded job, so it is handled before Values is parsed and never
				// triggers the validity check.
				IEnumerable<RelationsRow> links = i_LinksHelper.GetLinks().Cast<RelationsRow>();
				{
					foreach (RelationsRow item in links)
					{
						i_LinksHelper.DeleteSimilarLink(item);
					}
					return;
				}
			}
			// remove, add and replaceWith all need a valid job, so parsing and the IsOk check
			// happen here for remove and below for the other two.
			ActivityLinkJobInfo activityLinkJobInfo = ParseEncodedActivityLinkJobInfoOrThrow(i_FieldValueInfo);
			// A URL link points at a separate URL row, so remove finds it by comparing the stored
			// address with the job's Url, ignoring case. Only the first matching link is deleted,
			// and if none matches nothing is removed.
			if (activityLinkJobInfo.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber)
			{
				foreach (RelationsRow link in i_LinksHelper.GetLinks())
				{
					if (link.DestinationTable == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber && link.DestinationRecord > 0)
					{
						URLRow fromIdxUrlId = URLRow.GetFromIdxUrlId(link.DestinationRecord);
						if (!fromIdxUrlId.IsNew && fromIdxUrlId.UrlAddress.Equals(activityLinkJobInfo.Url, StringComparison.InvariantCultureIgnoreCase))
						{
							i_LinksHelper.DeleteSimilarLink(link);
							return;
						}
					}
				}
				return;
			}
			// For other tables a new, unsaved row is built carrying the source table, destination
			// table and record, and comment. DeleteSimilarLink receives it as the description of
			// the link to remove.
			RelationsRow relationsRow = RelationsRow.CreateNew();
			relationsRow.SourceTable = i_SourceTableNumber;
			relationsRow.DestinationTable = (short)activityLinkJobInfo.PartnerTableNumber;
			relationsRow.DestinationRecord = activityLinkJobInfo.PartnerRecordId;
			relationsRow.ReldefId = 0;
			relationsRow.Relcomment = activityLinkJobInfo.Comment;
			i_LinksHelper.DeleteSimilarLink(relationsRow);
		}
		else
		{
			// replaceWith deletes every existing link before the new one is added, so the result
			// holds only the link from this job.
			ActivityLinkJobInfo activityLinkJobInfo2 = ParseEncodedActivityLinkJobInfoOrThrow(i_FieldValueInfo);
			if (i_FieldValueInfo.CurrentOperationType == "replaceWith")
			{
				IEnumerable<RelationsRow> links2 = i_LinksHelper.GetLinks().Cast<RelationsRow>();
				foreach (RelationsRow item2 in links2)
				{
					i_LinksHelper.DeleteSimilarLink(item2);
				}
			}
			// A URL partner has no existing record, so a new URL row is created and saved here
			// first. Its UrlId then becomes the link's destination record, and the row is saved
			// before AddLinks runs.
			if (activityLinkJobInfo2.PartnerTableNumber == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber)
			{
				URLRow uRLRow = URLRow.CreateNew();
				uRLRow.UrlAddress = activityLinkJobInfo2.Url;
				uRLRow.Description = activityLinkJobInfo2.Comment;
				uRLRow.Save();
				activityLinkJobInfo2.PartnerRecordId = uRLRow.UrlId;
			}
			// AddLinks takes a collection, so the single new link is wrapped in a one-element
			// RelationsRows.
			RelationsRows relationsRows = RelationsRows.CreateNew();
			RelationsRow relationsRow2 = RelationsRow.CreateNew();
			relationsRow2.SourceTable = i_SourceTableNumber;
			relationsRow2.DestinationTable = (short)activityLinkJobInfo2.PartnerTableNumber;
			relationsRow2.DestinationRecord = activityLinkJobInfo2.PartnerRecordId;
			relationsRow2.ReldefId = 0;
			relationsRow2.Relcomment = activityLinkJobInfo2.Comment;
			relationsRows.Add(relationsRow2);
			i_LinksHelper.AddLinks(relationsRows);
		}
	}

	/// <summary>
	/// Applies one operation to a URL list in memory by adding rows, editing them or setting
	/// IsMarkedForDelete. For add, remove and replaceWith, Values[0] is the address and Values[1]
	/// the description. searchAndReplace reads search text, replacement and optional options from
	/// Values[2] to Values[4]. regex reads pattern, replacement and optional options from Values[5]
	/// to Values[7]. A null list or an unknown operation type changes nothing.
	/// </summary>
	private static void ProcessStdUrls(URLRows i_UrlRows, FieldValueInfo i_FieldValueInfo)
	{
		if (i_UrlRows == null)
		{
			return;
		}
		if ("add".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text = i_FieldValueInfo.Values[0];
				string text2 = i_FieldValueInfo.Values[1];
				// Duplicates are judged by exact, case-sensitive address equality. A matching
				// address makes add a no-op, and the existing description is not updated.
				bool flag = false;
				foreach (URLRow i_UrlRow in i_UrlRows)
				{
					if (i_UrlRow.UrlAddress == text)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					URLRow uRLRow = i_UrlRows.AddNew();
					uRLRow.UrlAddress = text;
					uRLRow.Description = text2;
				}
				return;
			}
			ThrowInvalidValue(i_FieldValueInfo);
		}
		else if ("remove".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text3 = i_FieldValueInfo.Values[0];
				string text4 = i_FieldValueInfo.Values[1];
				foreach (URLRow i_UrlRow2 in i_UrlRows)
				{
					// A row matches on its address or on its description, and an empty value never
					// matches, so remove with both values empty changes nothing. Only the first
					// matching URL is flagged.
					if (!text3.IsNullOrEmpty() && i_UrlRow2.UrlAddress == text3 || !text4.IsNullOrEmpty() && i_UrlRow2.Description == text4)
					{
						i_UrlRow2.IsMarkedForDelete = true;
						break;
					}
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("replaceWith".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				// replaceWith keeps the row with the lowest Rank, and the first one on ties since
				// the comparison is strict; for example, ranks 3, 1, 2 keep the rank-1 row. Every
				// other row is flagged for delete. The kept row is reused with Rank 1 and the new
				// values, or a new row is added if the list was empty.
				URLRow uRLRow2 = null;
				foreach (URLRow i_UrlRow3 in i_UrlRows)
				{
					if (uRLRow2 == null)
					{
						uRLRow2 = i_UrlRow3;
					}
					else if (i_UrlRow3.Rank < uRLRow2.Rank)
					{
						uRLRow2 = i_UrlRow3;
					}
				}
				foreach (URLRow i_UrlRow4 in i_UrlRows)
				{
					if (i_UrlRow4 != uRLRow2)
					{
						i_UrlRow4.IsMarkedForDelete = true;
					}
				}
				string text5 = i_FieldValueInfo.Values[0];
				string text6 = i_FieldValueInfo.Values[1];
				if (uRLRow2 == null)
				{
					uRLRow2 = i_UrlRows.AddNew();
				}
				else
				{
					uRLRow2.Rank = 1;
				}
				uRLRow2.UrlAddress = text5;
				uRLRow2.Description = text6;
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			foreach (URLRow i_UrlRow5 in i_UrlRows)
			{
				i_UrlRow5.IsMarkedForDelete = true;
			}
		}
		else if ("searchAndReplace".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			// An empty list returns before Values is checked, so searchAndReplace on a record with
			// no URLs never reports invalid values.
			if (i_UrlRows.Count <= 0)
			{
				return;
			}
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 4)
			{
				string i_SearchStr = i_FieldValueInfo.Values[2];
				string i_ReplaceWith = i_FieldValueInfo.Values[3];
				string i_EncodedOptions = null;
				if (i_FieldValueInfo.Values.Length >= 5)
				{
					i_EncodedOptions = i_FieldValueInfo.Values[4];
				}
				foreach (URLRow i_UrlRow6 in i_UrlRows)
				{
					// Only the address is rewritten; descriptions are left as they are.
					string urlAddress = TextReplace(i_UrlRow6.UrlAddress, i_SearchStr, i_ReplaceWith, i_EncodedOptions);
					i_UrlRow6.UrlAddress = urlAddress;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("regex".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase) && i_UrlRows.Count > 0)
		{
			// The Count > 0 test is part of the branch condition, so regex on an empty list is
			// skipped without validating Values, just as searchAndReplace is.
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 7)
			{
				string i_RegexExpression = i_FieldValueInfo.Values[5];
				string i_ReplaceWith2 = i_FieldValueInfo.Values[6];
				string i_EncodedOptions2 = null;
				if (i_FieldValueInfo.Values.Length >= 8)
				{
					i_EncodedOptions2 = i_FieldValueInfo.Values[7];
				}
				foreach (URLRow i_UrlRow7 in i_UrlRows)
				{
					string urlAddress2 = RegexReplace(i_UrlRow7.UrlAddress, i_RegexExpression, i_ReplaceWith2, i_EncodedOptions2);
					i_UrlRow7.UrlAddress = urlAddress2;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
	}

	/// <summary>
	/// Uses the same operations and Values layout as ProcessStdUrls, applied to EmailAddress
	/// instead of UrlAddress.
	/// </summary>
	private static void ProcessStdEmails(EmailRows i_EmailRows, FieldValueInfo i_FieldValueInfo)
	{
		if (i_EmailRows == null)
		{
			return;
		}
		if ("add".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text = i_FieldValueInfo.Values[0];
				string text2 = i_FieldValueInfo.Values[1];
				bool flag = false;
				foreach (EmailRow i_EmailRow in i_EmailRows)
				{
					if (i_EmailRow.EmailAddress == text)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					EmailRow emailRow = i_EmailRows.AddNew();
					emailRow.EmailAddress = text;
					emailRow.Description = text2;
				}
				return;
			}
			ThrowInvalidValue(i_FieldValueInfo);
		}
		else if ("remove".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text3 = i_FieldValueInfo.Values[0];
				string text4 = i_FieldValueInfo.Values[1];
				foreach (EmailRow i_EmailRow2 in i_EmailRows)
				{
					// remove keeps scanning here and flags every email whose address or
					// description matches, not just the first.
					if (!text3.IsNullOrEmpty() && i_EmailRow2.EmailAddress == text3 || !text4.IsNullOrEmpty() && i_EmailRow2.Description == text4)
					{
						i_EmailRow2.IsMarkedForDelete = true;
					}
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("replaceWith".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				// Uses the same lowest-Rank selection as for URLs: the kept row is reset to Rank 1
				// and overwritten, and all others are flagged for delete.
				EmailRow emailRow2 = null;
				foreach (EmailRow i_EmailRow3 in i_EmailRows)
				{
					if (emailRow2 == null)
					{
						emailRow2 = i_EmailRow3;
					}
					else if (i_EmailRow3.Rank < emailRow2.Rank)
					{
						emailRow2 = i_EmailRow3;
					}
				}
				foreach (EmailRow i_EmailRow4 in i_EmailRows)
				{
					if (i_EmailRow4 != emailRow2)
					{
						i_EmailRow4.IsMarkedForDelete = true;
					}
				}
				string emailAddress = i_FieldValueInfo.Values[0];
				string description = i_FieldValueInfo.Values[1];
				if (emailRow2 == null)
				{
					emailRow2 = i_EmailRows.AddNew();
				}
				else
				{
					emailRow2.Description = null;
					emailRow2.Rank = 1;
				}
				emailRow2.EmailAddress = emailAddress;
				emailRow2.Description = description;
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			foreach (EmailRow i_EmailRow5 in i_EmailRows)
			{
				i_EmailRow5.IsMarkedForDelete = true;
			}
		}
		else if ("searchAndReplace".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_EmailRows.Count <= 0)
			{
				return;
			}
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 4)
			{
				string i_SearchStr = i_FieldValueInfo.Values[2];
				string i_ReplaceWith = i_FieldValueInfo.Values[3];
				string i_EncodedOptions = null;
				if (i_FieldValueInfo.Values.Length >= 5)
				{
					i_EncodedOptions = i_FieldValueInfo.Values[4];
				}
				foreach (EmailRow i_EmailRow6 in i_EmailRows)
				{
					string emailAddress2 = TextReplace(i_EmailRow6.EmailAddress, i_SearchStr, i_ReplaceWith, i_EncodedOptions);
					i_EmailRow6.EmailAddress = emailAddress2;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("regex".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase) && i_EmailRows.Count > 0)
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 7)
			{
				string i_RegexExpression = i_FieldValueInfo.Values[5];
				string i_ReplaceWith2 = i_FieldValueInfo.Values[6];
				string i_EncodedOptions2 = null;
				if (i_FieldValueInfo.Values.Length >= 8)
				{
					i_EncodedOptions2 = i_FieldValueInfo.Values[7];
				}
				foreach (EmailRow i_EmailRow7 in i_EmailRows)
				{
					string emailAddress3 = RegexReplace(i_EmailRow7.EmailAddress, i_RegexExpression, i_ReplaceWith2, i_EncodedOptions2);
					i_EmailRow7.EmailAddress = emailAddress3;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
	}

	/// <summary>
	/// Uses the same operations and Values layout as ProcessStdEmails, applied to Phone. remove
	/// again flags every matching row.
	/// </summary>
	private static void ProcessStdPhones(PhoneRows i_PhoneRows, FieldValueInfo i_FieldValueInfo)
	{
		if (i_PhoneRows == null)
		{
			return;
		}
		if ("add".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text = i_FieldValueInfo.Values[0];
				string text2 = i_FieldValueInfo.Values[1];
				bool flag = false;
				foreach (PhoneRow i_PhoneRow in i_PhoneRows)
				{
					if (i_PhoneRow.Phone == text)
					{
						flag = true;
						break;
					}
				}
				if (!flag)
				{
					PhoneRow phoneRow = i_PhoneRows.AddNew();
					phoneRow.Phone = text;
					phoneRow.Description = text2;
				}
				return;
			}
			ThrowInvalidValue(i_FieldValueInfo);
		}
		else if ("remove".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				string text3 = i_FieldValueInfo.Values[0];
				string text4 = i_FieldValueInfo.Values[1];
				foreach (PhoneRow i_PhoneRow2 in i_PhoneRows)
				{
					if (!text3.IsNullOrEmpty() && i_PhoneRow2.Phone == text3 || !text4.IsNullOrEmpty() && i_PhoneRow2.Description == text4)
					{
						i_PhoneRow2.IsMarkedForDelete = true;
					}
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("replaceWith".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 2)
			{
				PhoneRow phoneRow2 = null;
				foreach (PhoneRow i_PhoneRow3 in i_PhoneRows)
				{
					if (phoneRow2 == null)
					{
						phoneRow2 = i_PhoneRow3;
					}
					else if (i_PhoneRow3.Rank < phoneRow2.Rank)
					{
						phoneRow2 = i_PhoneRow3;
					}
				}
				foreach (PhoneRow i_PhoneRow4 in i_PhoneRows)
				{
					if (i_PhoneRow4 != phoneRow2)
					{
						i_PhoneRow4.IsMarkedForDelete = true;
					}
				}
				string phone = i_FieldValueInfo.Values[0];
				string description = i_FieldValueInfo.Values[1];
				if (phoneRow2 == null)
				{
					phoneRow2 = i_PhoneRows.AddNew();
				}
				else
				{
					phoneRow2.Description = null;
					phoneRow2.Rank = 1;
				}
				phoneRow2.Phone = phone;
				phoneRow2.Description = description;
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			foreach (PhoneRow i_PhoneRow5 in i_PhoneRows)
			{
				i_PhoneRow5.IsMarkedForDelete = true;
			}
		}
		else if ("searchAndReplace".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_PhoneRows.Count <= 0)
			{
				return;
			}
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 4)
			{
				string i_SearchStr = i_FieldValueInfo.Values[2];
				string i_ReplaceWith = i_FieldValueInfo.Values[3];
				string i_EncodedOptions = null;
				if (i_FieldValueInfo.Values.Length >= 5)
				{
					i_EncodedOptions = i_FieldValueInfo.Values[4];
				}
				foreach (PhoneRow i_PhoneRow6 in i_PhoneRows)
				{
					string phone2 = TextReplace(i_PhoneRow6.Phone, i_SearchStr, i_ReplaceWith, i_EncodedOptions);
					i_PhoneRow6.Phone = phone2;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if ("regex".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase) && i_PhoneRows.Count > 0)
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 7)
			{
				string i_RegexExpression = i_FieldValueInfo.Values[5];
				string i_ReplaceWith2 = i_FieldValueInfo.Values[6];
				string i_EncodedOptions2 = null;
				if (i_FieldValueInfo.Values.Length >= 8)
				{
					i_EncodedOptions2 = i_FieldValueInfo.Values[7];
				}
				foreach (PhoneRow i_PhoneRow7 in i_PhoneRows)
				{
					string phone3 = RegexReplace(i_PhoneRow7.Phone, i_RegexExpression, i_ReplaceWith2, i_EncodedOptions2);
					i_PhoneRow7.Phone = phone3;
				}
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
	}

	/// <summary>
	/// Lists the choices a client can send in the encoded options value for searchAndReplace.
	/// TextReplace checks for these keys with Contains, so any options string that contains a key
	/// switches that option on.
	/// </summary>
	public static SearchOption[] GetSearchOptions()
	{
		return new SearchOption[2]
		{
			new SearchOption
			{
				key = sIgnoreCase,
				name = "[SR_BULKUPDATE_SEARCHOPTION_IGNORECASE]"
			},
			new SearchOption
			{
				key = sWholeWord,
				name = "[SR_BULKUPDATE_SEARCHOPTION_WHOLEWORDONLY]"
			}
		};
	}

	public static string GetRegExParams()
	{
		return "regex()regex input()input options()options";
	}

	/// <summary>
	/// Keys are RegexOptions member names, the form RegexReplace matches by name. Only these five
	/// are offered, though RegexReplace acts on any member name found in the options string.
	/// </summary>
	public static SearchOption[] GetRegExOptions()
	{
		return new SearchOption[5]
		{
			new SearchOption
			{
				key = RegexOptions.IgnoreCase.ToString(),
				name = "[SR_BULKUPDATE_REGEXOPTION_IGNORECASE]"
			},
			new SearchOption
			{
				key = RegexOptions.Multiline.ToString(),
				name = "[SR_BULKUPDATE_REGEXOPTION_MULTILINE]"
			},
			new SearchOption
			{
				key = RegexOptions.Singleline.ToString(),
				name = "[SR_BULKUPDATE_REGEXOPTION_SINGLELINE]"
			},
			new SearchOption
			{
				key = RegexOptions.CultureInvariant.ToString(),
				name = "[SR_BULKUPDATE_REGEXOPTION_CULTUREINVARIANT]"
			},
			new SearchOption
			{
				key = RegexOptions.IgnorePatternWhitespace.ToString(),
				name = "[SR_BULKUPDATE_REGEXOPTION_IGNOREPATTERNWHITESPACE]"
			}
		};
	}

	/// <summary>
	/// Performs a literal search-and-replace by escaping the search text into a regular expression.
	/// The whole-word key wraps the pattern in \b anchors, and the ignore-case key sets
	/// RegexOptions.IgnoreCase. For example, searching "a.b" with whole word gives the pattern
	/// \ba\.b\b, so "x a.b y" becomes "x Z y" with replacement "Z" while "aXb" is left alone.
	/// </summary>
	private static string TextReplace(string i_SrcText, string i_SearchStr, string i_ReplaceWith, string i_EncodedOptions)
	{
		string result = i_SrcText;
		bool flag = false;
		RegexOptions regexOptions = RegexOptions.None;
		if (!i_EncodedOptions.IsNullOrEmpty())
		{
			if (i_EncodedOptions.Contains(sWholeWord))
			{
				flag = true;
			}
			if (i_EncodedOptions.Contains(sIgnoreCase))
			{
				regexOptions = RegexOptions.IgnoreCase;
			}
		}
		// These characters get a backslash prefix so they match themselves instead of acting as
		// regex syntax.
		char[] obj = new char[14]
		{
			'\\', '^', '$', '.', '|', '?', '*', '+', '(', ')',
			'[', ']', '{', '}'
		};
		StringBuilder stringBuilder = new StringBuilder();
		if (flag)
		{
			stringBuilder.Append("\\b");
		}
		// A null or empty search text returns the source unchanged, since an empty pattern would
		// match at every position.
		if (i_SearchStr.IsNullOrEmpty())
		{
			return result;
		}
		char[] array = i_SearchStr.ToCharArray();
		foreach (char c in array)
		{
			char[] array2 = obj;
			foreach (char c2 in array2)
			{
				if (c == c2)
				{
					stringBuilder.Append('\\');
					break;
				}
			}
			stringBuilder.Append(c);
		}
		if (flag)
		{
			stringBuilder.Append("\\b");
		}
		string pattern = stringBuilder.ToString();
		// i_ReplaceWith is passed to Regex.Replace as is, so $ sequences in it are read as
		// substitutions. If the Regex constructor or Replace throws an ArgumentException, the
		// original text is returned.
		try
		{
			Regex regex = new Regex(pattern, regexOptions);
			result = regex.Replace(i_SrcText, i_ReplaceWith);
		}
		catch (ArgumentException)
		{
		}
		return result;
	}

	/// <summary>
	/// Runs a caller-supplied pattern over the text. Options are built by checking whether each
	/// RegexOptions member name appears in the encoded options string and adding up the values of
	/// those found. For example, "IgnoreCase,Multiline" gives 1 + 2 = 3.
	/// </summary>
	private static string RegexReplace(string i_SrcText, string i_RegexExpression, string i_ReplaceWith, string i_EncodedOptions)
	{
		string result = i_SrcText;
		RegexOptions regexOptions = RegexOptions.None;
		if (!i_EncodedOptions.IsNullOrEmpty())
		{
			Array values = Enum.GetValues(typeof(RegexOptions));
			for (int i = 0; i < values.Length; i++)
			{
				int num = (int)values.GetValue(i);
				string text = values.GetValue(i).ToString();
				if (i_EncodedOptions.Contains(text))
				{
					regexOptions += num;
				}
			}
		}
		// As in TextReplace, an ArgumentException from the Regex constructor or Replace leaves the
		// text unchanged.
		try
		{
			Regex regex = new Regex(i_RegexExpression, regexOptions);
			result = regex.Replace(i_SrcText, i_ReplaceWith);
		}
		catch (ArgumentException)
		{
		}
		return result;
	}

	/// <summary>
	/// Computes a text field's new value from its current value. set returns Values[0].
	/// searchAndReplace reads search text, replacement and optional options from Values[1] to
	/// Values[3], and regex reads pattern, replacement and optional options from Values[4] to
	/// Values[6]. clear and any unrecognised operation return the empty string that result starts
	/// with.
	/// </summary>
	private static string ProcessStdText(string i_SrcText, FieldValueInfo i_FieldValueInfo)
	{
		string result = "";
		if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
			{
				result = i_FieldValueInfo.Values[0];
			}
			else
			{
				ThrowInvalidValue(i_FieldValueInfo);
			}
		}
		else if (!"clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
		{
			if ("searchAndReplace".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 3)
				{
					string i_SearchStr = i_FieldValueInfo.Values[1];
					string i_ReplaceWith = i_FieldValueInfo.Values[2];
					string i_EncodedOptions = null;
					if (i_FieldValueInfo.Values.Length >= 4)
					{
						i_EncodedOptions = i_FieldValueInfo.Values[3];
					}
					result = TextReplace(i_SrcText, i_SearchStr, i_ReplaceWith, i_EncodedOptions);
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			}
			else if ("regex".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
			{
				if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 6)
				{
					string i_RegexExpression = i_FieldValueInfo.Values[4];
					string i_ReplaceWith2 = i_FieldValueInfo.Values[5];
					string i_EncodedOptions2 = null;
					if (i_FieldValueInfo.Values.Length >= 7)
					{
						i_EncodedOptions2 = i_FieldValueInfo.Values[6];
					}
					result = RegexReplace(i_SrcText, i_RegexExpression, i_ReplaceWith2, i_EncodedOptions2);
				}
				else
				{
					ThrowInvalidValue(i_FieldValueInfo);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Sets who may see the row from one encoded integer in Values[0]. int.MinValue means all, a
	/// negative number is a group whose id is its negation, and a positive number is an associate
	/// id. For example, -7 gives Group 7 and 42 gives Associate 42, while zero falls through with
	/// Visibility.All and id 0.
	/// </summary>
	private static void ProcessStdVisibleFor(EntityVisibleForHelper i_VisibleForHelper, FieldValueInfo i_FieldValueInfo)
	{
		if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
		{
			int num = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
			Visibility visType = Visibility.All;
			int id = 0;
			if (num == int.MinValue)
			{
				visType = Visibility.All;
			}
			else if (num < 0)
			{
				visType = Visibility.Group;
				id = -num;
			}
			else if (num > 0)
			{
				visType = Visibility.Associate;
				id = num;
			}
			EntityVisibleForHelper.SetVisibleForTypeOnRow(i_VisibleForHelper.Row, visType, id);
		}
		else
		{
			ThrowInvalidValue(i_FieldValueInfo);
		}
	}

	/// <summary>
	/// Joins the table name, storage context and current principal's associate id with '+'. For
	/// example, "contact", "grid" and associate 5 give "contact+grid+5".
	/// </summary>
	protected static string GetExtraInfo(string i_TableName, string i_StorageContext)
	{
		SoPrincipal currentPrincipal = SoContext.CurrentPrincipal;
		return i_TableName + "+" + i_StorageContext + "+" + currentPrincipal.AssociateId;
	}

	/// <summary>
	/// Writes the storage object as DataContract XML into memory and returns that XML decoded as
	/// UTF-8 text, the same form Deserialize reads from a stream.
	/// </summary>
	protected static string Serialize(FieldValueStorage fvs)
	{
		using MemoryStream memoryStream = new MemoryStream();
		DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(FieldValueStorage));
		dataContractSerializer.WriteObject(memoryStream, fvs);
		return global::System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
	}

	/// <summary>
	/// Reads a FieldValueStorage from UTF-8 DataContract XML such as Serialize produces. The stream
	/// is disposed on return, so the caller hands it over and must not reuse it.
	/// </summary>
	protected static FieldValueStorage Deserialize(MemoryStream ms)
	{
		using (ms)
		{
			// The reader uses default-constructed XmlDictionaryReaderQuotas and no session.
			XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(ms, global::System.Text.Encoding.UTF8, new XmlDictionaryReaderQuotas(), null);
			DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(FieldValueStorage));
			return (FieldValueStorage)dataContractSerializer.ReadObject(reader);
		}
	}
}
