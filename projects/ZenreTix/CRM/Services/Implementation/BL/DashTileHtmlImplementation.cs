/*
 * Stores and reads per-language HTML for HTML dashboard tiles. Each language is a binary object
 * link owned by the tile definition record, with link type WebHtmlFragment and the language code
 * in LinkComment, and it points to a binary object that holds the HTML as UTF-8. GetDashTileHtml
 * picks one language with a fallback, and GetDashTileHtmlList returns all of them ordered by
 * language code. SaveDashTileHtmlList reconciles the stored links with a given list, updating,
 * reusing, creating or deleting records through the two private row helpers.
 */
#nullable disable
namespace ZenreTix.CRM.Services.Implementation.BL;

using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

public class DashTileHtmlImplementation
{
    public static DashTileHtml GetDashTileHtml(int dashTileDefinitionId, string languageCode)
    {
        var records = S.NewSelect<BinaryObjectLinkTableInfo>(t =>
            t.OwnerTable.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().Definition.TableNumber)
            .And(t.LinkType.Equal(BlobLinkType.WebHtmlFragment))
            .And(t.OwnerRecord.Equal(dashTileDefinitionId)))
            .Records(t => new FieldInfo[] { t.BinaryObjectId, t.LinkComment })
            .Select(r => (r.Table.BinaryObjectId[r], r.Table.LinkComment[r]))
            .ToArray();

        // Prefer exact language match, then English, then any available language
        var match = records.Where(t => t.Item2 == languageCode).FirstOrDefault();
        // Item1 is the binary object id, and a default tuple has 0, so 0 means nothing matched.
        // For example, a request for "DE" with "EN" and "FR" stored gives EN, and with only "FR"
        // stored it gives FR.
        if (match.Item1 == 0)
        {
            match = records.Where(t => t.Item2 == "EN").FirstOrDefault();
        }
        if (match.Item1 == 0)
        {
            match = records.FirstOrDefault();
        }

        // A tile with no links returns null.
        if (match.Item1 > 0)
        {
            string html = S.NewSelect<BinaryObjectTableInfo>(match.Item1)
                        .Records(t => t.BinaryData)
                        .Select(r =>
                                {
                                    var ms = (MemoryStream)r.GetValue(r.Table.BinaryData);
                                    // Null binary data becomes an empty string, so html is null
                                    // only when no binary object row is found.
                                    if (ms == null)
                                    {
                                        return "";
                                    }
                                    using (var sr = new StreamReader(ms))
                                    {
                                        return sr.ReadToEnd();
                                    }
                                })
                        .FirstOrDefault();
            if (html != null)
            {
                return new DashTileHtml() { LanguageCode = match.Item2, Html = html };
            }
        }

        return null;
    }

    public static DashTileHtml[] GetDashTileHtmlList(int dashTileDefinitionId)
    {
        var query = S.NewSelect<BinaryObjectLinkTableInfo>(t =>
            t.OwnerTable.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().Definition.TableNumber)
            .And(t.LinkType.Equal(BlobLinkType.WebHtmlFragment))
            .And(t.OwnerRecord.Equal(dashTileDefinitionId)));

        // The inner join drops links whose binary object row does not exist.
        var boti = query.JoinRestriction.AddJoin(query.Table.BinaryObjectId_InnerJoin_BinaryObject);

        query.OrderBy.Add(query.Table.LinkComment);

        return query.Records(t => new FieldInfo[] { t.BinaryObjectId, boti.BinaryData, t.LinkComment })
            .Select(r =>
                    {
                        string html = "";
                        var ms = (MemoryStream)r.GetValue(boti.BinaryData);
                        if (ms != null)
                        {
                            using (var sr = new StreamReader(ms))
                            {
                                html = sr.ReadToEnd();
                            }
                        }

                        return (r.Table.BinaryObjectId[r],
                                html,
                                r.Table.LinkComment[r]);
                    })
            .Select(t =>
                    {
                        return new DashTileHtml()
                        {
                            Html = t.Item2,
                            LanguageCode = t.Item3
                        };
                    })
            .ToArray();
    }

    /// <summary>
    /// Content is saved only when the stored tile type is HTML. Otherwise nothing is written and an
    /// empty array is returned.
    /// </summary>
    public static DashTileHtml[] SaveDashTileHtmlList(int dashTileDefinitionId, DashTileHtml[] items)
    {
        var tileType = S.NewSelect<DashboardTileDefinitionTableInfo>(dashTileDefinitionId)
                        .Records(t => t.TileType)
                        .Select(r => r.Table.TileType[r]).FirstOrDefault();

        if (tileType != DashTileType.HTML)
        {
            return new DashTileHtml[0];
        }

        var current = new List<(int binaryObjectLinkId, int binaryObjectId, string lang)>();

        var query = S.NewSelect<BinaryObjectLinkTableInfo>(t =>
            t.OwnerTable.Equal(TablesInfo.GetDashboardTileDefinitionTableInfo().Definition.TableNumber)
            .And(t.LinkType.Equal(BlobLinkType.WebHtmlFragment))
            .And(t.OwnerRecord.Equal(dashTileDefinitionId)));

        var records = query.Records(t => new FieldInfo[] { t.BinaryObjectLinkId, t.BinaryObjectId, t.LinkComment })
                        .Select(r => (r.Table.BinaryObjectLinkId[r],
                                        r.Table.BinaryObjectId[r],
                                        r.Table.LinkComment[r]))
                        .ToArray();

        // A stored language still present in items has its binary object overwritten in place and
        // its link kept. Any other stored language is held in current as a spare record.
        foreach ((int binaryObjectLinkId, int binaryObjectId, string lang) lang in records)
        {
            // If items repeat a language code, only the first entry is used for an existing
            // record.
            var item = items.Where(t => t.LanguageCode == lang.lang).FirstOrDefault();

            if (item != null)
            {
                CreateOrUpdateBinaryObject(lang.binaryObjectId, item.Html);
            }
            else
            {
                current.Add(lang);
            }
        }

        // Create records for languages not stored yet, reusing unused ones first
        foreach (var item in items)
        {
            // Item2 is the binary object id, and 0 means the language is not stored yet.
            if (records.Where(t => t.Item3 == item.LanguageCode).FirstOrDefault().Item2 == 0)
            {
                (int binaryObjectLinkId, int binaryObjectId, string lang) blobs = (0, 0, "");

                // Spares are reused before new rows are made. For example, with EN and FR stored
                // and items EN and DE, EN is updated and FR's link and blob are rewritten as DE,
                // so nothing is deleted.
                if (current.Count > 0)
                {
                    blobs = current.First();
                    current.RemoveAt(0);
                }

                int newBlobId = CreateOrUpdateBinaryObject(blobs.binaryObjectId, item.Html);
                CreateOrUpdateBinaryObjectLink(dashTileDefinitionId, blobs.binaryObjectLinkId, newBlobId, item.LanguageCode);
            }
        }

        // Spares left unused belong to languages no longer in items and are removed, each link
        // before its binary object.
        current.ForEach(r =>
        {
            // Delete link
            S.NewDelete<BinaryObjectLinkTableInfo>(r.binaryObjectLinkId).ExecuteNonQuery();

            // Delete binary object record
            S.NewDelete<BinaryObjectTableInfo>(r.binaryObjectId).ExecuteNonQuery();
        });

        // The input array is returned as given, not reread from storage.
        return items;
    }

    /// <summary>
    /// An id of 0 or an unknown id gives a new row with defaults. The saved row's id is returned so
    /// the caller can point the link at it.
    /// </summary>
    private static int CreateOrUpdateBinaryObject(int binaryObjectId, string html)
    {
        var row = BinaryObjectRow.GetFromIdxBinaryObjectId(binaryObjectId);
        if (row.IsNew)
        {
            row.SetDefaults();
        }

        // Save html as UTF8. Write binary data without BOM.
        byte[] data = new UTF8Encoding(false).GetBytes(html);
        var stream = new MemoryStream(data);

        row.BinaryData = stream;
        row.OriginalSize = (uint)data.Length;
        row.BlobSize = (uint)data.Length;
        row.MimeType = "text/html";
        // The data is stored uncompressed, which is why OriginalSize and BlobSize get the same
        // value.
        row.IsZipped = 0;
        row.ConceptualType = "string";

        row.Save();

        return row.BinaryObjectId;
    }

    private static void CreateOrUpdateBinaryObjectLink(int dashTileDefinitionId, int binaryObjectLinkId, int binaryObjectId, string languageCode)
    {
        var row = BinaryObjectLinkRow.GetFromIdxBinaryObjectLinkId(binaryObjectLinkId);
        if (row.IsNew)
        {
            row.SetDefaults();
        }

        // These owner and link fields match the filter used by every query in this class, so saved
        // links are found again.
        row.OwnerTable = (short)TablesInfo.GetDashboardTileDefinitionTableInfo().Definition.TableNumber;
        row.OwnerRecord = dashTileDefinitionId;
        row.LinkType = BlobLinkType.WebHtmlFragment;
        row.LinkComment = languageCode;
        row.BinaryObjectId = binaryObjectId;

        row.Save();
    }
}
