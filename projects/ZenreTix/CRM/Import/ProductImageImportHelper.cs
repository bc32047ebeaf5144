/*
 * Imports product images from URLs or file paths keyed by product id. Each image is downloaded,
 * scaled into a full image and a thumbnail, and stored as binary object rows linked to the
 * product. ImportImagesFromBatchJob runs the whole job. It removes leftover rank-0 links from
 * earlier runs, loads each product's existing image and thumbnail links, and counts how many links
 * share each binary object. It then calls ImportImages and deletes the temporary placeholder
 * images. SaveImportingImagesImage creates those placeholder images before the job runs.
 * SetItemImage uses the link counts to decide whether a stored blob can be overwritten in place.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.IO;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Entities;
using ZenreTix;
using ZenreTix.Util;


/// <Summary>
/// Helps import images from urls
/// </Summary>
namespace ZenreTix.CRM.Import
{
	public class ProductImageImportHelper
	{
		/// <summary>
		/// Largest number of binary object ids sent in one IN list when counting links. For
		/// example, 45000 ids are counted in chunks of 20000, 20000 and 5000.
		/// </summary>
		private const int importProductChunk = 20000;
		/// <summary>
		/// Number of delete statements gathered in one BatchSave before it is run and replaced with
		/// a new batch.
		/// </summary>
		private const int batchchaunck = 2000;

		/// <summary>
		/// Maps a binary object id to the number of links that point to it. A count of 1 means the
		/// blob is not shared and may be overwritten in place.
		/// </summary>
		private readonly Dictionary<int, int> _imageIdLookup;
		/// <summary>
		/// Product id strings mapped to image URLs. The job also reads and removes two extra keys
		/// from it, and ImportImages empties it as it works.
		/// </summary>
		private readonly StringDictionary _productImageLookup;
		/// <summary>
		/// One working dictionary per product id. It holds "product_id" plus any existing image and
		/// thumbnail blob and link ids found in the database.
		/// </summary>
		private readonly Dictionary<int, Dictionary<string, object>> _productNewLookup;
		private readonly ProgressCallback _progressCallback;

		/// <summary>
		/// Leaves every field null, so only members that never touch the lookups, such as
		/// SaveImportingImagesImage, work on such an instance.
		/// </summary>
		public ProductImageImportHelper()
		{
		}

		/// <summary>
		/// Both lookups are sized from the incoming URL count. Their keys must parse with
		/// Convert.ToInt32 later, or the job throws.
		/// </summary>
		public ProductImageImportHelper(StringDictionary productImages, ProgressCallback progressCallback)
		{
			_productImageLookup = productImages;
			_progressCallback = progressCallback;
			_productNewLookup = new Dictionary<int, Dictionary<string, object>>(productImages.Count);
			_imageIdLookup = new Dictionary<int, int>(productImages.Count);
		}

		/// <summary>
		/// The order matters: placeholder ids are taken out first, then old leftovers are cleaned
		/// up, existing links are read, link counts are built, images are imported, and finally
		/// this run's placeholders are deleted.
		/// </summary>
		public void ImportImagesFromBatchJob()
		{
			// Zero means no placeholder was given. Cleanup then excludes only id 0, and the final
			// delete finds no links.
			int tmpImportImageId = 0;
			int tmpImportThumbnailId = 0;
			// These keys are not products, so they are removed before the remaining keys are
			// parsed as product ids.
			if (_productImageLookup.ContainsKey("blobImageId"))
			{
				tmpImportImageId = Convert.ToInt32(_productImageLookup["blobImageId"]);
				_productImageLookup.Remove("blobImageId");
			}
			if (_productImageLookup.ContainsKey("blobThumbnailId"))
			{
				tmpImportThumbnailId = Convert.ToInt32(_productImageLookup["blobThumbnailId"]);
				_productImageLookup.Remove("blobThumbnailId");
			}

			//Remvoe the tmp products images binaryobjectlinks if any import fails.
			CleanUpAnyFailedProductImageImports(tmpImportImageId, tmpImportThumbnailId);
			
			List<Argument> productIds = new List<Argument>(_productImageLookup.Count);

			// Every remaining key becomes an integer parameter for the owner-record IN restriction
			// below.
			productIds.AddRange(_productImageLookup.Keys.Select(productId => S.Parameter(Convert.ToInt32(productId))).Cast<Argument>());

			//Initialize
			foreach (string productId in _productImageLookup.Keys)
			{
				// Each working row keeps the id in its original string form under "product_id".
				// SetItemImage later converts it back to an int.
				_productNewLookup.Add(Convert.ToInt32(productId), new Dictionary<string, object>());
				_productNewLookup[Convert.ToInt32(productId)].Add("product_id", productId);
			}

			// Sized for at most one image and one thumbnail blob per product.
			List<int> li_binaryoboetct_ids = new List<int>(productIds.Count*2);

			BinaryObjectTableInfo bo = TablesInfo.GetBinaryObjectTableInfo();
			BinaryObjectLinkTableInfo link = TablesInfo.GetBinaryObjectLinkTableInfo();

			var q = S.NewSelect("ImportProductImageSelect");
			q.ReturnFields.Add(
							  link.OwnerRecord,
							  link.BinaryObjectId,
							  link.BinaryObjectLinkId,
							  link.LinkType,
							  link.Rank
							   );

			q.JoinRestriction.InnerJoin(link.BinaryObjectId.Equal(bo.BinaryObjectId));

			// Only links owned by the products in this import, restricted to the product table and
			// to image or thumbnail link types.
			q.Restriction = link.OwnerRecord.In(productIds.ToArray());

			// Only Product images 
			q.RestrictionAnd(link.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["Product"].TableNumber)));
			q.RestrictionAnd(link.LinkType.Equal(S.Parameter(BlobLinkType.ProductImage)).Or(link.LinkType.Equal(S.Parameter(BlobLinkType.ProductThumbnail))));

			// Sorted by owner and rank. When a product has several links of one type, the last one
			// read overwrites the earlier ids in its working row.
			q.OrderBy.Add(link.OwnerRecord, OrderBySortType.Ascending);
			q.OrderBy.Add(link.Rank, OrderBySortType.Ascending);


			using (ZenreTix.Data.QueryExecutionHelper helper = new QueryExecutionHelper(q))
			{
				while (helper.Reader.Read())
				{
					int linkProductId = helper.Reader.GetInt32(link.OwnerRecord);
					// Guards against owner records that matched the IN list but have no URL entry.
					if (_productImageLookup.ContainsKey(linkProductId.ToString(CultureInfo.InvariantCulture)))
					{
						Dictionary<string, object> prodct = _productNewLookup[linkProductId];
						// Marks the product's image field with the same sentinel that ImportImages
						// skips as a URL value.
						prodct["image"] = "DONTIMPORTONMERGEEMPTY";
						string blobColumnName = "thumbNailBlobId";
						string blobLinkColumnName = "thumbNailBlobLinkId";

						// Thumbnail column names are the default; an image link switches them to
						// the image columns.
						if ((BlobLinkType)helper.Reader.GetInt32(link.LinkType) == BlobLinkType.ProductImage)
						{
							blobColumnName = "imageBlobId";
							blobLinkColumnName = "imageBlobLinkId";
						}
						int binaryObjectId = helper.Reader.GetInt32(link.BinaryObjectId);
						// Collected so the next step can count how many links share each of these
						// blobs.
						li_binaryoboetct_ids.Add(binaryObjectId);
						prodct[blobColumnName] = binaryObjectId; // image blob id or  thumbnail blob id
						prodct[blobLinkColumnName] = helper.Reader.GetInt32(link.BinaryObjectLinkId); //imageblob linkid or thumbnailblob link id
					}
				}
			}
			Int32 li_count = li_binaryoboetct_ids.Count;
			Int32 li_step = 0;
			while (li_count > 0)
			{
				// li_step times the chunk size gives the start offset into the id list. li_tostep
				// is the size of this slice.
				Int32 li_tostep = Math.Min(li_count,importProductChunk);
				var q2 = S.NewSelect("ImportProductImageLinkCountSelect");
				q2.ReturnFields.Add(S.FieldExpression.Count(link.BinaryObjectId),link.BinaryObjectId);

				// The count covers every link to the blob, not only links from these products, so
				// it shows sharing across the whole table.
				q2.RestrictionAnd(link.BinaryObjectId.In(li_binaryoboetct_ids.GetRange(li_step * importProductChunk, li_tostep).ToArray()));
				q2.GroupBy = new GroupBy();
				q2.GroupBy.Grouping.Add(link.BinaryObjectId);
				using (ZenreTix.Data.QueryExecutionHelper helper = new QueryExecutionHelper(q2))
				{
					// The first chunk is added without checks because GROUP BY returns each id
					// once per query.
					if(li_step == 0)
					{
						while (helper.Reader.Read())
						{
							_imageIdLookup.Add(helper.Reader.GetInt32(link.BinaryObjectId), helper.Reader.GetInt32(0));
						}
					}
					else
					{	
						while (helper.Reader.Read())
						{
							int li_imageid = helper.Reader.GetInt32(link.BinaryObjectId);
							// A blob id can appear in more than one chunk when it is linked from
							// several products, so repeats keep the first count.
							if(!_imageIdLookup.ContainsKey(li_imageid))
						 		_imageIdLookup.Add(li_imageid, helper.Reader.GetInt32(0));
						}
					}
				}
				li_count -= li_tostep;
				li_step++;
			}
			// Runs only after _imageIdLookup is complete, because SetItemImage depends on it.
			ImportImages();

			// Placeholders are removed only after all products have been processed.
			DeleteTmpImportingImage(tmpImportImageId, tmpImportThumbnailId);
		}

		




		/// <summary>
		/// Deletes rank-0 product links that point at blobs other than this run's placeholders,
		/// then deletes those blobs. SetItemImage always saves links with rank 1, so its links
		/// never match.
		/// </summary>
		private void CleanUpAnyFailedProductImageImports(int tmpImportImageId, int tmpImportThumbnailId)
		{

			var si_todelete =  new BatchSave();
			// The tmp import links
			BinaryObjectLinkTableInfo binaryOw_linkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
			BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
			var q0 = S.NewSelect("Find productimport binaryobjectlinks to delete from former imports");
			q0.ReturnFields.Add(	binaryOw_linkTableInfo.BinaryObjectLinkId ,binaryOw_linkTableInfo.BinaryObjectId);

			q0.RestrictionAnd(binaryOw_linkTableInfo.BinaryObjectId.UnEqual(S.Parameter(tmpImportImageId)));
			q0.RestrictionAnd(binaryOw_linkTableInfo.BinaryObjectId.UnEqual(S.Parameter(tmpImportThumbnailId)));
			// Rank 0 is the marker this cleanup and DeleteTmpImportingImage both use for
			// placeholder links.
			q0.RestrictionAnd(binaryOw_linkTableInfo.Rank.Equal(S.Parameter(0))); // max 1 importing
			q0.RestrictionAnd(binaryOw_linkTableInfo.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["Product"].TableNumber)));
			Dictionary<int,int> l_todeleteBinaryOw = new Dictionary<int,int>(); 
			int li_countbatch =0;     
			using (ZenreTix.Data.QueryExecutionHelper helper = new QueryExecutionHelper(q0))
				{
					while (helper.Reader.Read())
						{
							var q = S.NewDelete("Delete tmp product images link from former imports");
							q.SetPrimaryKey(binaryOw_linkTableInfo.BinaryObjectLinkId);
							q.SetPrimaryKeyValue(S.Parameter(helper.Reader.GetInt32(binaryOw_linkTableInfo.BinaryObjectLinkId)));
							si_todelete.Add(q);
							// Each blob is collected once even if several links point at it, so it
							// gets a single delete.
							if(!l_todeleteBinaryOw.ContainsKey(helper.Reader.GetInt32(binaryOw_linkTableInfo.BinaryObjectId)))
								l_todeleteBinaryOw.Add(helper.Reader.GetInt32(binaryOw_linkTableInfo.BinaryObjectId),0);  
							// Flushes the batch every 2000 statements. The counter carries over
							// into the blob-delete loop below.
							if(++li_countbatch >= batchchaunck)
								{
									si_todelete.ExecuteNonQuery();
									si_todelete =  new BatchSave();
									li_countbatch =0;	
								}
						}
				}

			// Link deletes are queued or run before any delete of the blob they point to.
			foreach(KeyValuePair<int,int> kvbo in l_todeleteBinaryOw)
				{	
					// Skips non-positive ids.
					if(kvbo.Key >0)
						{
							var qbo = S.NewDelete("Delete tmp product image from former import");
							qbo.SetPrimaryKey(binaryObjectTableInfo.BinaryObjectId);
							qbo.SetPrimaryKeyValue(S.Parameter(kvbo.Key));
							si_todelete.Add(qbo);
							if(++li_countbatch >= batchchaunck)
								{
									si_todelete.ExecuteNonQuery();
									si_todelete =  new BatchSave();
									li_countbatch =0;	
								}
						}
					
				}
			// Runs whatever is left in the last partial batch, which may be empty.
			si_todelete.ExecuteNonQuery();	
		}

		/// <summary>
		/// Removes this run's rank-0 placeholder links and then the two placeholder blobs
		/// themselves.
		/// </summary>
		private void DeleteTmpImportingImage(int tmpImportImageId, int tmpImportThumbnailId)
		{

			var si_todelete =  new BatchSave();
			// The tmp import links
			BinaryObjectLinkTableInfo binaryOw_linkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
			BinaryObjectTableInfo binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
			var q0 = S.NewSelect("Find productimport binaryobjectlink to delete");
			q0.ReturnFields.Add(binaryOw_linkTableInfo.BinaryObjectLinkId);
			q0.RestrictionAnd(binaryOw_linkTableInfo.Rank.Equal(S.Parameter(0))); // max 1 importing
			// Matches links to either the image or the thumbnail placeholder.
			q0.RestrictionAnd(binaryOw_linkTableInfo.BinaryObjectId.Equal(S.Parameter(tmpImportImageId)).Or(binaryOw_linkTableInfo.BinaryObjectId.Equal(S.Parameter(tmpImportThumbnailId))));
			using (ZenreTix.Data.QueryExecutionHelper helper = new QueryExecutionHelper(q0))
				{
					while (helper.Reader.Read())
						{
							var q = S.NewDelete("Delete tmp product images link from import");
							q.SetPrimaryKey(binaryOw_linkTableInfo.BinaryObjectLinkId);
							q.SetPrimaryKeyValue(S.Parameter(helper.Reader.GetInt32(binaryOw_linkTableInfo.BinaryObjectLinkId)));
							si_todelete.Add(q);
						}
				}
			// The tmp import binaryobject
			if(si_todelete.Count > 0)
				{
					// The placeholder blobs are deleted only when at least one placeholder link
					// was found.
					var qbo = S.NewDelete("Delete tmp product image from import");
					qbo.SetPrimaryKey(binaryObjectTableInfo.BinaryObjectId);
					qbo.SetPrimaryKeyValue(S.Parameter(tmpImportImageId));
					si_todelete.Add(qbo);
					var qbot = S.NewDelete("Delete tmp product thumbnail from import");
					qbot.SetPrimaryKey(binaryObjectTableInfo.BinaryObjectId);
					qbot.SetPrimaryKeyValue(S.Parameter(tmpImportThumbnailId));
					si_todelete.Add(qbot);
				}
			// Called even when the batch is empty, for example when both ids were 0.
			si_todelete.ExecuteNonQuery();	
		}
		/// <summary>
		/// Import product images from urls
		/// </summary>
		public void ImportImages()
		{
			// The total is taken before the loop starts, because the loop removes entries as it
			// goes.
			int total = _productImageLookup.Keys.Count;
			int currentCount = 0;
			var progressFactor = total > 1000 ? 100 : 20;
			// Progress is reported every progressStep products. For 500 products the factor is 20
			// and the step is 26. For 5000 products the factor is 100 and the step is 51.
			var progressStep = (total / progressFactor) + 1; // Only update progress when needed (every step)
			var imagesDone = 0;
			bool skipOperation = false;
			// With this license, only http and https URLs are fetched. Without it, file and UNC
			// paths are fetched too.
			bool isOnline = SoContext.CurrentPrincipal.HasLicense("zenretix.online");

			// Entries are processed one at a time from the first key and removed afterwards, so
			// the lookup is empty when the method returns.
			while (_productImageLookup.Count > 0)
			{
				string productId = _productImageLookup.First().Key;

				// Null entries are dropped without counting toward progress.
				if (_productImageLookup[productId] == null)
				{
					_productImageLookup.Remove(productId);
					continue;
				}

				// The sentinel value means there is nothing to import, but the entry still counts
				// toward progress.
				if (_productImageLookup[productId] != null &&
				   _productImageLookup[productId] != "DONTIMPORTONMERGEEMPTY")
				{
					string imageUrl = _productImageLookup[productId];

					if (!string.IsNullOrEmpty(imageUrl))
					{
						// online only web urls are allowed
						if (!isOnline || imageUrl.StartsWith("http://") || imageUrl.StartsWith("https://"))
						{
							// Relative URIs are accepted here. GetImageFromUri then throws on
							// IsFile, catches it, logs it and returns null.
							if (Uri.TryCreate(imageUrl, UriKind.RelativeOrAbsolute, out var uri))
							{
								// The downloaded image is disposed here. SetProductImage disposes
								// only the scaled copies it makes.
								using (Image image = GetImageFromUri(uri))
								{
									if (image != null)
										SetProductImage(_productNewLookup[Convert.ToInt32(productId)], image);
								}
							}
						}
					}
				}

				currentCount++;

				// The callback receives the total and the running count in whole steps. Products
				// left over after the last full step are never reported. skipOperation is passed
				// by ref, but nothing here reads it.
				if (currentCount == progressStep)
				{
					imagesDone++;
					_progressCallback(total, progressStep * imagesDone, ref skipOperation);
					currentCount = 0;
				}
				// Removed last so that First() moves on to the next product.
				_productImageLookup.Remove(productId);
			}
		}

		/// <summary>
		///Create a temporary import image
		/// </summary>
		public void SaveImportingImagesImage(Dictionary<string, Dictionary<string, object>> products, out int blobImageId, out int blobThumbnailId)
		{
			// Both ids stay 0 when there are no products. ImportImagesFromBatchJob expects ids of
			// this kind under its blobImageId and blobThumbnailId keys.
			blobImageId =0;
			blobThumbnailId =0;
			if (products.Count > 0)
				{
					Size size = new Size(2000, 2000);

					Font font = new Font(FontFamily.GenericSansSerif, 60);
					Image largeImage = GetTextImage(size, "Import in progress", font, Color.Gray, Color.White, Color.White, false);
					Image smallImage = GetTextImage(size, "Import in progress", font, Color.Gray, Color.White, Color.White, false);

					// Both placeholders are the same 2000 by 2000 grey-on-white text image, stored
					// with image and thumbnail conceptual types.
					blobImageId = SetImportingProductsImage(largeImage, BlobLinkType.ProductImage);
					blobThumbnailId = SetImportingProductsImage(smallImage, BlobLinkType.ProductThumbnail);
				}
		}

		/// <summary>
		/// Saves the image as a binary object row only, without creating a link, and returns its
		/// new id.
		/// </summary>
		int SetImportingProductsImage(Image image, BlobLinkType linkType)
		{
			if (image == null)
				throw new SoInvalidArgumentException("An image is required", typeof(Image), image);

			BinaryObjectRow binaryRow = BinaryObjectRow.CreateNew();
			MemoryStream stream = new MemoryStream();
			// An in-memory Bitmap is neither GIF nor PNG, so the placeholders fall through to the
			// JPEG branch.
			if (image.RawFormat.Guid == ImageFormat.Gif.Guid)
			{
				binaryRow.MimeType = "image/gif";
				image.Save(stream, ImageFormat.Gif);
			}
			else if (image.RawFormat.Guid == ImageFormat.Png.Guid)
			{
				binaryRow.MimeType = "image/png";
				image.Save(stream, ImageFormat.Png);
			}
			else
			{
				binaryRow.MimeType = "image/jpeg";
				image.Save(stream, ImageFormat.Jpeg);
			}

			// The stream length is used for both the original size and the stored size.
			binaryRow.BinaryData = stream;
			binaryRow.OriginalSize = Convert.ToUInt32(stream.Length);
			binaryRow.BlobSize = Convert.ToUInt32(stream.Length);
			binaryRow.Description = "Product images is being imorted";
			switch (linkType)
			{
				case BlobLinkType.ProductImage:
					binaryRow.ConceptualType = "ProductImage";
					break;
				case BlobLinkType.ProductThumbnail:
					binaryRow.ConceptualType = "ProductThumbnail";
					break;
				default:
					binaryRow.ConceptualType = "PHOTO";
					break;
			}
			binaryRow.Save();
			return binaryRow.BinaryObjectId;
		}

		/// <summary>
		/// Create a text image from the specified text, size, colors
		/// </summary>
		/// <param name="size">Square size of image to be created</param>
		/// <param name="text">Text to be added to the image</param>
		/// <param name="font">Font asset</param>
		/// <param name="textColor">Color of the text</param>
		/// <param name="bgColor">Color of the background</param>
		/// <param name="borderColor">Color of the border</param>
		/// <param name="border">Specifies whether to add a border around image</param>
		/// <returns></returns>
		private static Image GetTextImage(Size size, string text, Font font, Color textColor, Color bgColor, Color borderColor, bool border)
		{
			// The bitmap is returned to the caller undisposed, so the caller owns it.
			Bitmap paddedImage = new Bitmap(size.Width, size.Height);
			Rectangle rect = new Rectangle(Point.Empty, size);
			using (Graphics g = Graphics.FromImage(paddedImage))
			{
				using (SolidBrush backg = new SolidBrush(bgColor))
				{
					g.FillRectangle(backg, rect);
				}
				using (StringFormat format = new StringFormat())
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					using (SolidBrush text1 = new SolidBrush(textColor))
					{
						// The text is centred in the full rectangle, both horizontally and
						// vertically.
						g.DrawString(text, font, text1, rect, format);
					}
					if (border)
					{
						using (Pen pen = new Pen(borderColor))
						{
							// The border is shrunk by one pixel so that the right and bottom edges
							// fall inside the bitmap.
							g.DrawRectangle(pen, new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
						}
					}
				}
				g.Flush();
			}
			return paddedImage;
		}

		/// <summary>
		/// Given the file url or http url, return the corresponding Bitmap
		/// </summary>
		/// <param name="uri">Uri of image to be retrieved</param>
		/// <returns></returns>
		private static Image GetImageFromUri(Uri uri)
		{
			try
			{
				// File and UNC URIs are read straight from disk. Everything else goes through a
				// web request.
				if (uri.IsFile || uri.IsUnc)
					return Image.FromFile(uri.LocalPath);

				using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create(uri).GetResponse())
				{
					using (var contentStream = response.GetResponseStream())
					{
						// The memory stream stays open because an Image from FromStream needs its
						// stream for as long as the image lives.
						var memoryStream = new MemoryStream();
						contentStream.CopyTo(memoryStream);
						memoryStream.Position = 0;
						return Image.FromStream(memoryStream);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, whether a bad URI, an HTTP error or undecodable data, is logged and
				// turned into null so the import continues.
				SoLogger.LogError<ProductImageImportHelper>(new SoException("Unable to get image from: " + uri, ex), "Unable to get image from: " + uri);
				return null;
			}
		}

		/// <summary>
		/// Create and attach thumbnail image to a product from the specified image
		/// </summary>
		/// <param name="product">Product dictionary row</param>
		/// <param name="image">Image to create the thumbnail from</param>
		private void SetProductImage(Dictionary<string, object> product, Image image)
		{
			try
			{
				// Preference values give the square bounds, defaulting to 2000 for images and 150
				// for thumbnails.
				int maxImageSize = SoPreference.GetInt("Sale", "ImageSize", 2000);
				int maxThumbnailSize = SoPreference.GetInt("Sale", "ThumbnailSize", 150);

				// Both sizes are scaled from the original image, not one from the other.
				Image scaledImage = ImageUtilities.FitTo(image, maxImageSize, maxImageSize);
				SetItemImage(scaledImage, product, BlobLinkType.ProductImage);

				Image scaledThumbnail = ImageUtilities.FitTo(image, maxThumbnailSize, maxThumbnailSize);
				SetItemImage(scaledThumbnail, product, BlobLinkType.ProductThumbnail);

				// Disposal is skipped when an exception occurs earlier in the try block.
				scaledImage.Dispose();
				scaledThumbnail.Dispose();
			}
			catch (Exception ex)
			{
				// A failure is logged and the loop carries on with the next product, so one
				// product's failure never stops the import.
				SoLogger.LogError<ProductImageImportHelper>(new SoException("Unable to import product image ", ex), "Unable to import product image ");
			}
		}

		private void SetItemImage(Image image, Dictionary<string, object> product, BlobLinkType linkType)
		{

			// Links are created with this table number as their owner table.
			int tableNo = QuadaDor.GetCurrent().Dictionary["Product"].TableNumber;

			string itemCode = product.ContainsKey("Code") ? (string)product["Code"] : "";
			string itemName = product.ContainsKey("Name") ? (string)product["Name"] : "";
			string itemDescription = product.ContainsKey("Description") ? (string)product["Description"] : "";
			// Missing Code, Name or Description keys become empty strings. The joined text is
			// limited to 255 characters.
			string description = (ParameterBuilder.FormatObjects("; ", itemCode, itemName, itemDescription)).LimitLength(255, "");

			if (image == null)
				throw new SoInvalidArgumentException("An image is required", typeof(Image), image);

			BinaryObjectRow binaryRow = null;

			BinaryObjectLinkRow linkRow = null;

			// An existing link is reused only when the product already has a positive blob id of
			// this type and that blob was counted in _imageIdLookup. Otherwise a new link row is
			// started.
			string linkColumnName = linkType == BlobLinkType.ProductImage ? "imageBlobLinkId" : "thumbNailBlobLinkId";
			string blobColumnName = linkType == BlobLinkType.ProductImage ? "imageBlobId" : "thumbNailBlobId";
			// Complicated because we have to be able to overwrite and add more shared images (since ProductImageId is removed).
			// We can just have the same image linked several times.
			if (product.ContainsKey(blobColumnName) && (int)product[blobColumnName] > 0 && _imageIdLookup.ContainsKey((int)product[blobColumnName]))
				linkRow = BinaryObjectLinkRow.GetFromIdxBinaryObjectLinkId((int)product[linkColumnName]);
			else
				linkRow = BinaryObjectLinkRow.CreateNew();

			// A new, deleted or dirty link gets a fresh link and a fresh blob. A clean existing
			// link keeps its row. Its blob is overwritten only if its link count is 1. For
			// example, a blob with 3 links gets a new blob, and the other 2 links keep the old
			// one.
			if (linkRow.IsDeleted || linkRow.IsNew || linkRow.IsDirty)
				{
					linkRow = BinaryObjectLinkRow.CreateNew();
					linkRow.OwnerTable = System.Convert.ToInt16(tableNo);
					linkRow.OwnerRecord = System.Convert.ToInt32(product["product_id"]);
					linkRow.LinkType = linkType;
					binaryRow = BinaryObjectRow.CreateNew();
				}
			else
					
				binaryRow = _imageIdLookup[(int)product[blobColumnName]] == 1 ? BinaryObjectRow.GetFromIdxBinaryObjectId(linkRow.BinaryObjectId) : BinaryObjectRow.CreateNew();

			// The format is taken from the scaled image's RawFormat, and anything that is not GIF
			// or PNG is stored as JPEG.
			MemoryStream stream = new MemoryStream();
			if (image.RawFormat.Guid == ImageFormat.Gif.Guid)
			{
				binaryRow.MimeType = "image/gif";
				image.Save(stream, ImageFormat.Gif);
			}
			else if (image.RawFormat.Guid == ImageFormat.Png.Guid)
			{
				binaryRow.MimeType = "image/png";
				image.Save(stream, ImageFormat.Png);
			}
			else
			{
				binaryRow.MimeType = "image/jpeg";
				image.Save(stream, ImageFormat.Jpeg);
			}

			binaryRow.BinaryData = stream;
			binaryRow.OriginalSize = Convert.ToUInt32(stream.Length);
			binaryRow.BlobSize = Convert.ToUInt32(stream.Length);
			binaryRow.Description = description;
			switch (linkType)
			{
				case BlobLinkType.ProductImage:
					binaryRow.ConceptualType = "ProductImage";
					break;
				case BlobLinkType.ProductThumbnail:
					binaryRow.ConceptualType = "ProductThumbnail";
					break;
				case BlobLinkType.PersonImage:
					binaryRow.ConceptualType = "PersonImage";
					break;
				case BlobLinkType.ProjectImage:
					binaryRow.ConceptualType = "ProjectImage";
					break;
				case BlobLinkType.StatusMonitorImage:
					binaryRow.ConceptualType = "StatusMonitorImage";
					break;
				case BlobLinkType.QuoteLineImage:
					binaryRow.ConceptualType = "QuoteLineImage";
					break;
				case BlobLinkType.QuoteLineThumbnail:
					binaryRow.ConceptualType = "QuoteLineThumbnail";
					break;
				default:
					binaryRow.ConceptualType = "PHOTO";
					break;
			}
			binaryRow.Save();

			linkRow.BinaryObjectId = binaryRow.BinaryObjectId;
			// Imported links always get rank 1, which keeps them out of the rank-0 placeholder
			// cleanups.
			linkRow.Rank = 1;
			linkRow.Save();
		}
	}
}
