/*
 * Links every listed product to one shared image and one shared thumbnail by building rows for the
 * binary-object link table. The constructor keeps only the keys of the given dictionary as product
 * ids, plus the two binary object ids. SaveTmpProductImages passes the expected row count and
 * GetImageRows to ImportTableHelper.ImportRows. GetImageRows then lazily yields two rows per
 * product, with consecutive primary keys counted up from the startId it receives. The first row of
 * each pair is the image link and the second is the thumbnail link.
 */
using ZenreTix.CRM.Data;
using ZenreTix.SoLog;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Linq;
using BinaryObjectLinkTableInfo = ZenreTix.CRM.Data.BinaryObjectLinkTableInfo;

namespace ZenreTix.CRM.Import
{
    class InsertNewProductTmpImagesHelper : InsertOrUpdateProductsHelper
    {
        private readonly BinaryObjectLinkTableInfo _binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo(); 
        private readonly int _imageId;
        private readonly int _thumbnailId;
        private readonly List<string> _productIdsWithImages = new List<string>();

        public InsertNewProductTmpImagesHelper(StringDictionary productIdsWithImages, int imageId, int thumbnailId, bool usesTravelTransactionLog) : base (usesTravelTransactionLog)
        {
            // Only the keys are kept and the dictionary values are ignored. Each key must later
            // parse as an integer, or Convert.ToInt32 in GetImageRows throws.
            _productIdsWithImages = productIdsWithImages.Keys.ToList();
            _imageId = imageId;
            _thumbnailId = thumbnailId;
        }

        public void SaveTmpProductImages()
        {
            // The count must match what GetImageRows yields: one image row and one thumbnail row
            // per product. For example, 3 products reserve 6 rows.
            var num = _productIdsWithImages.Count*2;

            ImportTableHelper.ImportRows(_binaryObjectLinkTableInfo, GetImageRows, num, _usesTravelTransactionLog);
        }

        private IEnumerable<object[]> GetImageRows(int startId, SoTable table)
        {
            var row = new object[table.Fields.Count()];
            foreach (var productIdWithImages in _productIdsWithImages)
            {
                var productId = Convert.ToInt32(productIdWithImages);
                var image = new Dictionary<string, object>();
                image[_binaryObjectLinkTableInfo.PrimaryKeyField.Name] = startId;
                var now = DateTime.UtcNow;
                // Integer division drops the sub-second ticks, so 12:00:05.678 becomes
                // 12:00:05.000. The new DateTime has Kind Unspecified.
                var recent = new DateTime(now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                image[_binaryObjectLinkTableInfo.Registered.Name] = recent;
                image[_binaryObjectLinkTableInfo.RegisteredAssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
                image[_binaryObjectLinkTableInfo.Updated.Name] = recent;
                image[_binaryObjectLinkTableInfo.UpdatedAssociateId.Name] = 0;
                image[_binaryObjectLinkTableInfo.UpdatedCount.Name] = 0;
                image[_binaryObjectLinkTableInfo.OwnerTable.Name] = QuadaDor.GetCurrent().Dictionary["Product"].TableNumber;
                image[_binaryObjectLinkTableInfo.OwnerRecord.Name] = productId;
                image[_binaryObjectLinkTableInfo.Rank.Name] = 0;
                image[_binaryObjectLinkTableInfo.LinkType.Name] = BlobLinkType.ProductImage;
                image[_binaryObjectLinkTableInfo.BinaryObjectId.Name] = _imageId;

                // Ids advance once per row. With startId 100, the first product gets image row 100
                // and thumbnail row 101, and the next product gets 102 and 103.
                startId++;

                ReadFieldValues(table, image, row);

                yield return row;

                // A fresh array is needed because the row just yielded may still be held by the
                // consumer, and refilling it would overwrite the image link with thumbnail values.
                row = new object[table.Fields.Count()];

                // The same dictionary is reused, so every audit and owner value carries over to
                // the thumbnail row. Only the key, link type and object id change.
                image[_binaryObjectLinkTableInfo.PrimaryKeyField.Name] = startId;
                image[_binaryObjectLinkTableInfo.LinkType.Name] = BlobLinkType.ProductThumbnail;
                image[_binaryObjectLinkTableInfo.BinaryObjectId.Name] = _thumbnailId;

                startId++;

                ReadFieldValues(table, image, row);

                yield return row;
            }
        }
    }
}
