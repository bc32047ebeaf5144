/*
 * Copies table and field access rights from database rows onto quote carrier objects, and converts
 * quote line rows into carriers. Overloads taking a QuoteManager fetch the matching version or
 * alternative row by id and walk down the tree, so a quote entity passes rights to each of its
 * versions, and each version passes them to each of its alternatives. Overloads taking a row only
 * set rights on that single carrier. Every overload does nothing when the carrier is null.
 * QuoteLineRowToCarrier also loads a stored thumbnail for the line before building the carrier.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.Util;

public class QuoteCarrierUtility
{
	/// <summary>
	/// The table right comes from the manager's QuoteRow, so quoteManager must not be null. The
	/// method then recurses into each QuoteVersion, which in turn reaches its alternatives.
	/// </summary>
	public static void SetCarrierRights(QuoteEntity quoteCarrier, QuoteManager quoteManager)
	{
		if (quoteCarrier == null)
		{
			return;
		}
		quoteCarrier.TableRight = quoteManager.QuoteRow.Sentries.TableRight(quoteManager.QuoteRow.TableInfo);
		CarrierUtility.SetCarrierFieldRights(quoteCarrier, quoteManager.QuoteRow);
		foreach (QuoteVersion quoteVersionCarrier in quoteCarrier.QuoteVersions)
		{
			SetCarrierRights(quoteVersionCarrier, quoteManager);
		}
	}

	public static void SetCarrierRights(Quote quoteCarrier, QuoteManager quoteManager)
	{
		if (quoteCarrier != null)
		{
			quoteCarrier.TableRight = quoteManager.QuoteRow.Sentries.TableRight(quoteManager.QuoteRow.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteCarrier, quoteManager.QuoteRow);
		}
	}

	public static void SetCarrierRights(QuoteEntity quoteCarrier, QuoteRow quoteRow)
	{
		if (quoteCarrier != null)
		{
			quoteCarrier.TableRight = quoteRow.Sentries.TableRight(quoteRow.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteCarrier, quoteRow);
		}
	}

	public static void SetCarrierRights(Quote quoteCarrier, QuoteRow quoteRow)
	{
		if (quoteCarrier != null)
		{
			quoteCarrier.TableRight = quoteRow.Sentries.TableRight(quoteRow.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteCarrier, quoteRow);
		}
	}

	/// <summary>
	/// Looks up the version's row by QuoteVersionId through the manager, sets rights from it, then
	/// handles each alternative the same way.
	/// </summary>
	public static void SetCarrierRights(QuoteVersion quoteVersionCarrier, QuoteManager quoteManager)
	{
		if (quoteVersionCarrier == null)
		{
			return;
		}
		QuoteVersionRow quoteVersionRow = quoteManager.GetQuoteVersionRow(quoteVersionCarrier.QuoteVersionId);
		quoteVersionCarrier.TableRight = quoteVersionRow.Sentries.TableRight(quoteVersionRow.TableInfo);
		CarrierUtility.SetCarrierFieldRights(quoteVersionCarrier, quoteVersionRow);
		foreach (QuoteAlternative quoteAlternativeCarrier in quoteVersionCarrier.QuoteAlternatives)
		{
			SetCarrierRights(quoteAlternativeCarrier, quoteManager);
		}
	}

	public static void SetCarrierRights(QuoteVersion quoteVersionCarrier, QuoteVersionRow quoteVersionRow)
	{
		if (quoteVersionCarrier != null)
		{
			quoteVersionCarrier.TableRight = quoteVersionRow.Sentries.TableRight(quoteVersionRow.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteVersionCarrier, quoteVersionRow);
		}
	}

	/// <summary>
	/// Null or empty arrays are ignored. Each element goes through the single-version overload, so
	/// null elements are skipped as well.
	/// </summary>
	public static void SetCarrierRights(QuoteVersion[] quoteVersionCarriers, QuoteManager quoteManager)
	{
		if (quoteVersionCarriers == null || quoteVersionCarriers.Length == 0)
		{
			return;
		}
		foreach (QuoteVersion quoteVersionCarrier in quoteVersionCarriers)
		{
			SetCarrierRights(quoteVersionCarrier, quoteManager);
		}
	}

	public static void SetCarrierRights(QuoteAlternative quoteAlternativeCarrier, QuoteManager quoteManager)
	{
		if (quoteAlternativeCarrier == null)
		{
			return;
		}
		// Looks up the alternative's row by QuoteAlternativeId. Nothing below alternatives is
		// visited.
		QuoteAlternativeRow quoteAlternativeRow = quoteManager.GetQuoteAlternativeRow(quoteAlternativeCarrier.QuoteAlternativeId);
		quoteAlternativeCarrier.TableRight = quoteAlternativeRow.Sentries.TableRight(quoteAlternativeRow.TableInfo);
		CarrierUtility.SetCarrierFieldRights(quoteAlternativeCarrier, quoteAlternativeRow);
	}

	public static void SetCarrierRights(QuoteAlternative quoteAlternativeCarrier, QuoteAlternativeRow quoteAlternativeRow)
	{
		if (quoteAlternativeCarrier != null)
		{
			quoteAlternativeCarrier.TableRight = quoteAlternativeRow.Sentries.TableRight(quoteAlternativeRow.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteAlternativeCarrier, quoteAlternativeRow);
		}
	}

	public static void SetCarrierRights(QuoteAlternative[] quoteAlternativeCarriers, QuoteManager quoteManager)
	{
		if (quoteAlternativeCarriers == null || quoteAlternativeCarriers.Length == 0)
		{
			return;
		}
		foreach (QuoteAlternative quoteAlternativeCarrier in quoteAlternativeCarriers)
		{
			SetCarrierRights(quoteAlternativeCarrier, quoteManager);
		}
	}

	/// <summary>
	/// Sets rights for one line from its row only; the thumbnail and other line data are left
	/// untouched.
	/// </summary>
	public static void SetCarrierRights(QuoteLine quoteLineCarrier, QuoteLineRow row)
	{
		if (quoteLineCarrier != null)
		{
			quoteLineCarrier.TableRight = row.Sentries.TableRight(row.TableInfo);
			CarrierUtility.SetCarrierFieldRights(quoteLineCarrier, row);
		}
	}

	/// <summary>
	/// Builds the line info from the row, adds the thumbnail if one is stored, converts the info to
	/// a services QuoteLine, and only then sets its rights, because the carrier does not exist
	/// before the conversion.
	/// </summary>
	public static QuoteLine QuoteLineRowToCarrier(QuoteLineRow quoteLineRow)
	{
		QuoteLineTableInfo quoteLineTableInfo = TablesInfo.GetQuoteLineTableInfo();
		QuoteLineInfo quoteLineInfo = QuoteExtensions.GetQuoteLineInfo(quoteLineRow);
		BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
		BinaryObjectLinkTableInfo binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
		Select sqlCommand = S.NewSelect("quotelineThumbnail");
		// Restricts the query to links owned by this quote line: the owner record is the line id,
		// the owner table is the quote line table number, and the link type is QuoteLineThumbnail.
		// The inner join then reaches the binary object that holds the data.
		sqlCommand.RestrictionAnd(binaryObjectLinkTableInfo.OwnerRecord.Equal(S.Parameter(quoteLineRow.QuoteLineId)));
		sqlCommand.RestrictionAnd(binaryObjectLinkTableInfo.OwnerTable.Equal(S.Parameter(quoteLineTableInfo.Definition.TableNumber)).And(binaryObjectLinkTableInfo.LinkType.Equal(S.Parameter(BlobLinkType.QuoteLineThumbnail))));
		sqlCommand.JoinRestriction.InnerJoin(binaryObjectLinkTableInfo.BinaryObjectId.Equal(binaryObjectTableInfo.BinaryObjectId));
		sqlCommand.ReturnFields.Add(binaryObjectTableInfo.BinaryData);
		// ExecuteScalar gives the BinaryData of the first matching row, or null when no thumbnail
		// is linked. In the null case, Thumbnail keeps whatever GetQuoteLineInfo set.
		object obj = QueryExecutionHelper.ExecuteScalar(sqlCommand);
		if (obj != null)
		{
			System.IO.MemoryStream inputStream = obj as System.IO.MemoryStream;
			quoteLineInfo.Thumbnail = ZenreTix.CRM.Globalization.CultureDataFormatter.EncodeBinary(inputStream);
		}
		QuoteLine quoteLine = QuoteConverter.GetServicesQuoteLine(quoteLineInfo);
		// The table right here uses the quote line table info fetched at the start, not the row's
		// own TableInfo.
		quoteLine.TableRight = quoteLineRow.Sentries.TableRight(quoteLineTableInfo);
		CarrierUtility.SetCarrierFieldRights(quoteLine, quoteLineRow);
		return quoteLine;
	}

	/// <summary>
	/// Runs one thumbnail query per row. The output keeps the rows' order.
	/// </summary>
	public static QuoteLine[] QuoteLineRowsToCarrier(QuoteLineRows quoteLineRows)
	{
		List<QuoteLine> list = new List<QuoteLine>(quoteLineRows.Count);
		foreach (QuoteLineRow quoteLineRow in (NestedCollectionPersist)quoteLineRows)
		{
			list.Add(QuoteLineRowToCarrier(quoteLineRow));
		}
		return list.ToArray();
	}
}
