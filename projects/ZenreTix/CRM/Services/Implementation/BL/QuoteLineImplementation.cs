/*
 * Service-layer operations on quote lines: creating them from an ERP product key or a product,
 * recalculating, saving one or many, deleting, reading, decoding extra data and storing images by
 * rank. Writes go through a QuoteManager chosen by quote alternative or quote line id. A returned
 * line is converted to a carrier and given field rights from a QuoteLineRow, which is either the
 * stored row or a blank new one. Batch save and batch delete group lines by quote alternative, so
 * each manager handles only its own lines. Images are stored in binary object rows tied to the
 * line by link rows keyed on owner table, record, link type and rank.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Linq;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class QuoteLineImplementation
    {
        public static QuoteLine? CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            var qm = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId);
            // When the manager returns null, the method returns null too.
            var quoteLine = qm.CreateQuoteLine(quoteAlternativeId, eRPProductKey);
            if (quoteLine != null)
            {
                var carrier = QuoteConverter.GetServicesQuoteLine(quoteLine);

                // This fresh row is not saved in this method; it is filled from the new line and
                // used as the source of the carrier's field rights.
                var quoteLineRow = QuoteLineRow.CreateNew();
                // Rights are assigned inside a BeginIgnoreSentry scope, and the row's sentry
                // rights are then cleared before the row is populated.
                using (ThreadManager.BeginIgnoreSentry())
                {
                    quoteLineRow.Rights = quoteLine.Rights;
                }
                quoteLineRow.Sentries.ClearRights();

                qm.QuoteData.PopulateQuoteLineRow(quoteLineRow, quoteLine);
                QuoteCarrierUtility.SetCarrierRights(carrier, quoteLineRow);

                return carrier;
            }

            return null;
        }

        public static QuoteLine? CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            var quoteLine = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId).CreateQuoteLine(quoteAlternativeId, QuoteConverter.GetProductInfo(product));
            if (quoteLine != null)
            {
                var carrier = QuoteConverter.GetServicesQuoteLine(quoteLine);
                // Unlike CreateQuoteLine, rights here come from a blank new row that is not
                // populated from the line.
                QuoteCarrierUtility.SetCarrierRights(carrier, QuoteLineRow.CreateNew());

                return carrier;
            }
            return null;
        }

        public static QuoteLine? RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {
            var qm = QuoteManager.FromQuoteAlternativeId(quoteLine.QuoteAlternativeId);
            var updatedQuoteLine = qm.RecalculateQuoteLine(QuoteConverter.GetQuoteLineInfo(quoteLine), changedFields);

            if (updatedQuoteLine != null)
            {
                var carrier = QuoteConverter.GetServicesQuoteLine(updatedQuoteLine);
                // A line with an id above zero takes its rights from its stored row, while an
                // unsaved line with id 0 takes them from a blank new row.
                QuoteCarrierUtility.SetCarrierRights(carrier, (carrier.QuoteLineId > 0) ? qm.GetQuoteLineRow(carrier.QuoteLineId) : QuoteLineRow.CreateNew());
                return carrier;
            }

            return null;
        }

        public static QuoteLine? SaveQuoteLine(QuoteLine quoteLine)
        {
            var qm = QuoteManager.FromQuoteAlternativeId(quoteLine.QuoteAlternativeId);
            var updatedQuoteLine = qm.SaveQuoteLine(QuoteConverter.GetQuoteLineInfo(quoteLine));

            if (updatedQuoteLine != null)
            {
                var carrier = QuoteConverter.GetServicesQuoteLine(updatedQuoteLine);
                QuoteCarrierUtility.SetCarrierRights(carrier, qm.GetQuoteLineRow(carrier.QuoteLineId));
                return carrier;
            }

            return null;
        }

        public static QuoteLine?[]? SaveQuoteLines(QuoteLine?[]? quoteLines)
        {
            // Null input gives null output, and an empty array gives an empty array without any
            // manager being called.
            if (quoteLines == null)
                return null;

            if (quoteLines.Length == 0)
                return new QuoteLine[] { };

            // group quotelines by quotealternativeId
            Dictionary<int, List<Pair<int, QuoteLineInfo?>>> quoteLineGroups =
                new Dictionary<int, List<Pair<int, QuoteLineInfo?>>>();
            // Each line is grouped by alternative together with its input index, so results can be
            // put back in input order. For example, lines at 0 (alternative 5), 1 (alternative 7)
            // and 2 (alternative 5) give groups 5: [0, 2] and 7: [1].
            for (int i = 0; i < quoteLines.Length; ++i)
            {
                QuoteLine? quoteLine = quoteLines[i];
                if (!quoteLineGroups.ContainsKey(quoteLine.QuoteAlternativeId))
                    quoteLineGroups.Add(quoteLine.QuoteAlternativeId, new List<Pair<int, QuoteLineInfo?>>(new List<Pair<int, QuoteLineInfo?>>()));
                var pair = new Pair<int, QuoteLineInfo?>(i, QuoteConverter.GetQuoteLineInfo(quoteLine));
                quoteLineGroups[quoteLine.QuoteAlternativeId].Add(pair);
            }

            Dictionary<int, QuoteLine?> savedQuoteLines = new Dictionary<int, QuoteLine?>();

            // save quotelines in groups
            foreach (int quoteAlternativeId in quoteLineGroups.Keys)
            {
                var qm = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId);

                var groupQuoteLines = quoteLineGroups[quoteAlternativeId];

                // Each manager saves its whole group in one call. Result i is matched to group
                // entry i, so the manager must return results in the order it was given them.
                var updatedQuoteLines = qm.SaveQuoteLines((from i in groupQuoteLines select i.Second).ToArray());

                for (int i = 0; i < updatedQuoteLines.Length; i++)
                {
                    var updatedQuoteLine = updatedQuoteLines[i];

                    // A line the manager returned as null is kept as null at its input index
                    // rather than dropped.
                    if (updatedQuoteLine == null)
                    {
                        savedQuoteLines.Add(groupQuoteLines[i].First, null);
                        continue;
                    }

                    var carrier = QuoteConverter.GetServicesQuoteLine(updatedQuoteLine);

                    QuoteCarrierUtility.SetCarrierRights(carrier, qm.GetQuoteLineRow(carrier.QuoteLineId));

                    savedQuoteLines.Add(groupQuoteLines[i].First, carrier);
                }
            }

            // Sorting by input index restores the caller's order. In the example, the results for
            // 0, 1 and 2 come back in that order even though alternative 5's two lines were saved
            // together.
            return (from i in savedQuoteLines orderby i.Key select i.Value).ToArray();
        }

        public static void DeleteQuoteLine(int quoteLineId)
        {
            QuoteManager.FromQuoteLineId(quoteLineId).DeleteQuoteLine(quoteLineId);
        }

        public static void DeleteQuoteLines(int[]? quoteLineIds)
        {
            if (quoteLineIds == null)
                return;

            if (quoteLineIds.Length == 0)
                return;

            var groupedQuoteLines = new Dictionary<int, List<int>>();

            // Each id's alternative is looked up in the database, so ids with no matching quote
            // line row are not returned and are skipped.
            var query = S.NewSelect<QuoteLineTableInfo>(t => t.QuoteLineId.In(quoteLineIds));

            query.ReturnFields.Add(query.Table.QuoteLineId);
            query.ReturnFields.Add(query.Table.QuoteAlternativeId);
            query.OrderBy.Add(query.Table.QuoteAlternativeId);
            var reader = query.ExecuteReader(false);

            foreach (ISoDataRecord record in reader)
            {
                var quoteAlternativeId = record.GetInt32(query.Table.QuoteAlternativeId);

                if (!groupedQuoteLines.ContainsKey(record.GetInt32(query.Table.QuoteAlternativeId)))
                    groupedQuoteLines.Add(quoteAlternativeId, new List<int>());

                groupedQuoteLines[quoteAlternativeId].Add(record.GetInt32(query.Table.QuoteLineId));
            }

            // One manager per alternative deletes all of that alternative's lines in a single
            // call.
            foreach (var pair in groupedQuoteLines)
            {
                var qm = QuoteManager.FromQuoteAlternativeId(pair.Key);

                qm.DeleteQuoteLines(pair.Value.ToArray());
            }
        }

        public static QuoteLine? GetQuoteLine(int quoteLineId)
        {
            var quoteLineRow = QuoteLineRow.GetFromIdxQuoteLineId(quoteLineId);
            return QuoteCarrierUtility.QuoteLineRowToCarrier(quoteLineRow);
        }

        public static QuoteLine[]? GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteCarrierUtility.QuoteLineRowsToCarrier(QuoteLineRows.GetFromIdxQuoteAlternativeId(quoteAlternativeId));
        }

        public static ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            // GetProductExtraDataFieldInfo is called on the string itself; when it yields null,
            // the method returns null rather than an empty array.
            var extraInfo = quoteLineExtraData.GetProductExtraDataFieldInfo();

            if (extraInfo != null)
                return (from f in extraInfo select QuoteConverter.GetServicesProductExtraDataField(f)).ToArray();

            return null;
        }

        public static ProductExtraDataField[] GetExtraInfoStatic(string quoteLineExtraData)
        {
            // Gives the same result as GetExtraInfo, which is already static.
            return QuoteLineImplementation.GetExtraInfo(quoteLineExtraData);
        }

        /// <summary>
        /// The image linked to the quote line with the given rank, or null when none is.
        /// </summary>
        public static System.Drawing.Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            // Links are found by the quote line table's number, the line id, the image link type
            // and the rank narrowed to short.
            BinaryObjectLinkRows linkRows = BinaryObjectLinkRows.GetFromIdxOwnerTableOwnerRecordLinkTypeRank(
                (short)TablesInfo.GetQuoteLineTableInfo().Definition.TableNumber, quoteLineId, BlobLinkType.QuoteLineImage, (short)rank);

            foreach (BinaryObjectLinkRow linkRow in linkRows)
            {
                BinaryObjectRow binaryObjectRow = BinaryObjectRow.GetFromIdxBinaryObjectId(linkRow.BinaryObjectId);
                // A link whose binary object is missing or empty is skipped, so the first link
                // that has data is the one returned.
                if (binaryObjectRow.IsNew || binaryObjectRow.BinaryData == null || binaryObjectRow.BinaryData.Length == 0)
                    continue;

                // The stream is rewound first so that Image.FromStream reads from its start.
                binaryObjectRow.BinaryData.Position = 0;
                return System.Drawing.Image.FromStream(binaryObjectRow.BinaryData);
            }

            return null;
        }

        /// <summary>
        /// Replaces the quote line's image of the given rank: the image linked with that rank, if
        /// any, is deleted with its link, and the new one is stored and linked with the rank. A
        /// null image only removes the old one. GIF and PNG images are kept in their format,
        /// others are stored as JPEG.
        /// </summary>
        public static void SaveQuoteLineImage(int quoteLineId, System.Drawing.Image image, int rank)
        {
            short quoteLineTable = (short)TablesInfo.GetQuoteLineTableInfo().Definition.TableNumber;
            BinaryObjectLinkRows linkRows = BinaryObjectLinkRows.GetFromIdxOwnerTableOwnerRecordLinkTypeRank(
                quoteLineTable, quoteLineId, BlobLinkType.QuoteLineImage, (short)rank);

            // The ids of the binary objects behind the old links are collected so those objects
            // are deleted along with their links.
            int[] binaryIds = linkRows.Select(row => (row as BinaryObjectLinkRow).BinaryObjectId).ToArray();
            if (binaryIds.Length > 0)
            {
                BinaryObjectRows.CustomSearch cs = new BinaryObjectRows.CustomSearch();
                cs.Restriction = cs.TableInfo.BinaryObjectId.In(binaryIds);
                BinaryObjectRows.GetFromCustomSearch(cs).Delete();
            }
            // Deleting happens before the null check, so a null image just clears the image at
            // this rank.
            linkRows.Delete();

            if (image == null)
                return;

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            BinaryObjectRow binaryObjectRow = BinaryObjectRow.CreateNew();
            // The format is judged by the image's RawFormat, so only images decoded from GIF or
            // PNG keep that format. For example, a bitmap built in memory is stored as JPEG.
            if (image.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Gif.Guid)
            {
                binaryObjectRow.MimeType = "image/gif";
                ZenreTix.CRM.Services.Util.TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Gif);
            }
            else if (image.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Png.Guid)
            {
                binaryObjectRow.MimeType = "image/png";
                ZenreTix.CRM.Services.Util.TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Png);
            }
            else
            {
                binaryObjectRow.MimeType = "image/jpeg";
                ZenreTix.CRM.Services.Util.TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

            binaryObjectRow.BinaryData = stream;
            // The original size and the blob size are both set to the length of the encoded
            // stream.
            binaryObjectRow.OriginalSize = (uint)stream.Length;
            binaryObjectRow.BlobSize = (uint)stream.Length;
            binaryObjectRow.ConceptualType = "QuoteLineImage";
            binaryObjectRow.Save();

            // The link is saved after the binary object so it can carry that object's id. It
            // records the same table, line id, link type and rank that the lookups use.
            BinaryObjectLinkRow binaryLinkRow = BinaryObjectLinkRow.CreateNew();
            binaryLinkRow.BinaryObjectId = binaryObjectRow.BinaryObjectId;
            binaryLinkRow.LinkType = BlobLinkType.QuoteLineImage;
            binaryLinkRow.OwnerRecord = quoteLineId;
            binaryLinkRow.OwnerTable = quoteLineTable;
            binaryLinkRow.Rank = (short)rank;
            binaryLinkRow.Save();
        }
    }
}
