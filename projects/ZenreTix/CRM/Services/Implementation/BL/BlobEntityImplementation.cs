using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	#region Class BlobEntityImplementation
	class BlobEntityImplementation
	{
		/// <summary>
		/// This method creates a blank BlobEntity. Normally, not populated from an existing blob in the database. Use CreateNew if you 
		/// want a new, blank blob.
		/// </summary>
		/// <returns>The new BlobEntity</returns>
		public static BlobEntity CreateDefault()
		{
			BinaryObjectRow blobRow = BinaryObjectRow.CreateNew();
			// SetDefaults fills the unsaved row so the returned entity carries default values and
			// a BlobId of 0.
			blobRow.SetDefaults();
			return PopulateFromHDB(blobRow);
		}

		/// <summary>
		/// This method saves a Blob. If the target BlobEntity is invalid, it will create a new, blank blob.
		/// </summary>
		/// <returns>The new BlobEntity</returns>
		public static BlobEntity Save(BlobEntity blobEntity)
		{
			// The entity's fields overwrite the row; the binary data is set separately through
			// SetBlobStream.
			BinaryObjectRow blobRow = PopulateToHDB(blobEntity);
			blobRow.Save();
			return PopulateFromHDB(blobRow);
		}

		/// <summary>
		/// This method deletes a Blob.
		/// </summary>
		public static void Delete(int blobEntityId)
		{
			// Ids of zero or below are rejected before any lookup.
			if (blobEntityId <= 0)
				throw new SoException("Cannot delete an entity with an invalid id. BlobId = " + blobEntityId.ToString(), true);

			// The cast runs the lookup by primary key; a row that is new, deleted or has unsaved
			// changes is treated as not existing.
			var blobRow = BinaryObjectRow.GetFromIdxBinaryObjectId(blobEntityId);
			if ((blobRow.IsNew) || (blobRow.IsDeleted) || (blobRow.IsDirty))
				throw new SoInvalidArgumentException("The BlobEntity with id " + blobEntityId.ToString() + " does not exsist in the database.",
					typeof(int), blobEntityId);

			blobRow.Delete();
		}

		/// <summary>
		/// This method populates a blank BlobEntity by an existing blob id.
		/// </summary>
		/// <returns>The new BlobEntity</returns>
		/// <summary>
		/// Data a third party module keeps in the blob store: one binary object per key (its
		/// description), of conceptual type AppData, holding the text as UTF-8. Null when none is saved.
		/// </summary>
		public static string GetAppData(string key)
		{
			BinaryObjectRow row = GetAppDataRow(key);
			if (row.IsNew || row.BinaryData == null)
				return null;
			using (var reader = new StreamReader(row.BinaryData, System.Text.Encoding.UTF8))
				return reader.ReadToEnd();
		}

		/// <summary>
		/// Saves the data of a third party module under its key, replacing what was saved before.
		/// </summary>
		public static void SetAppData(string key, string data)
		{
			BinaryObjectRow row = GetAppDataRow(key);
			row.BinaryData = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data ?? string.Empty));
			row.IsZipped = 0;
			row.ConceptualType = AppDataConceptualType;
			row.MimeType = "text/plain";
			row.Description = key;
			row.ExtraInfo = string.Empty;
			row.Save();
			row.BinaryData.Close();
		}

		private const string AppDataConceptualType = "AppData";

		private static BinaryObjectRow GetAppDataRow(string key)
		{
			var search = new BinaryObjectRow.CustomSearch();
			search.RestrictionAnd(search.TableInfo.ConceptualType.Equal(S.Parameter(AppDataConceptualType)));
			search.RestrictionAnd(search.TableInfo.Description.Equal(S.Parameter(key)));
			return BinaryObjectRow.GetFromCustomSearch(search);
		}

		public static BlobEntity GetFromId(int blobEntityId)
		{
			return PopulateNewFromHDB(BinaryObjectRow.GetFromIdxBinaryObjectId(blobEntityId));
		}

		/// <summary>
		/// This method returns the underlying data stream for the BlobEntity. Closer to db storage than the Image field.
		/// </summary>
		/// <returns>The data stream that is stored in the db as a blob</returns>
		public static Stream GetBlobStream(int blobEntityId)
		{
			var blobRow = BinaryObjectRow.GetFromIdxBinaryObjectId(blobEntityId);
			if ((blobRow.IsNew) || (blobRow.IsDeleted) || (blobRow.IsDirty))
				throw new SoInvalidArgumentException("The BlobEntity with id " + blobEntityId.ToString() + " does not exsist in the database.",
					typeof(BlobEntity), blobEntityId);

			// The stream is returned as stored, without unzipping or decrypting.
			return blobRow.BinaryData;
		}

		public static Stream GetOutputFromBatch(int batchTaskId)
		{
			// Only links of type BatchTaskOutput owned by this batch task row are read.
			var sel = S.NewSelect<BinaryObjectLinkTableInfo>(
				t =>
				((t.OwnerRecord == batchTaskId) &
				 (t.LinkType == BlobLinkType.BatchTaskOutput)) &
				t.OwnerTable == QuadaDor.GetCurrent().Dictionary["BatchTask"].TableNumber
				);

			var blobTableInfo = sel.JoinRestriction.AddJoin(sel.Table.BinaryObjectId_InnerJoin_BinaryObject);

			// Returns null when the task has no stored output; with several outputs only the first
			// is returned.
			return sel.Records(t => blobTableInfo.BinaryData)
				.Select(r => (Stream)r.GetValue(blobTableInfo.BinaryData))
				.FirstOrDefault();
		}

		/// <summary>
		/// Removes the task's output blobs, their link rows and the batch task row itself in one
		/// batch.
		/// </summary>
		public static void CleanupBatchTask(int batchTaskId)
		{
			var query = S.NewSelect<BinaryObjectLinkTableInfo>(
				t =>
				((t.OwnerRecord == batchTaskId) &
				 (t.LinkType == BlobLinkType.BatchTaskOutput)) &
				t.OwnerTable == QuadaDor.GetCurrent().Dictionary["BatchTask"].TableNumber
				);

			var blobTableInfo = query.JoinRestriction.AddJoin(query.Table.BinaryObjectId_InnerJoin_BinaryObject);


			// Both id queries come from the same select so the blob ids and link ids refer to the
			// same set of links.
			var binaryLinkQuery = query.Records(t => query.Table.BinaryObjectLinkId);

			var blobIdQuery = query.Records(t => blobTableInfo.BinaryObjectId);

			var ids = blobIdQuery.Select(r => blobTableInfo.BinaryObjectId[r]);

			var bachTaskIdQ = binaryLinkQuery.Select(r => query.Table.BinaryObjectLinkId[r]);

			var deleteCommand = new BatchSave(ids.Select(id => S.NewDelete<BinaryObjectTableInfo>(id)).ToArray());

			deleteCommand.AddRange(bachTaskIdQ.Select(id => S.NewDelete<BinaryObjectLinkTableInfo>(id)));

			// The batch task row is deleted even when it has no linked output.
			deleteCommand.Add(S.NewDelete<BatchTaskTableInfo>(batchTaskId));

			deleteCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// This method sets the underlying blob's stream. 
		/// </summary>
		public static void SetBlobStream(int blobId, Stream stream)
		{
			var blobRow = BinaryObjectRow.GetFromIdxBinaryObjectId(blobId);
			if ((blobRow.IsNew) || (blobRow.IsDeleted) || (blobRow.IsDirty))
				throw new SoInvalidArgumentException("The BlobEntity with id " + blobId.ToString() + " does not exist in the database.",
					typeof(int), blobId);

			// The given stream replaces the stored data; size, MIME type and the other columns are
			// left as they are.
			blobRow.BinaryData = stream;
			blobRow.Save();
		}

		/// <summary>
		/// This method returns the image associated with a project.
		/// </summary>
		public static Image GetProjectImage(int projectId)
		{
			// The height of 0 leaves the height unconstrained, so only the width is limited to
			// 1024.
			return GetProjectImageWithSize(projectId, 1024, 0);
		}

		/// <summary>
		/// This method returns the image associated with a contact.
		/// </summary>
		public static Image GetContactImage(int contactId)
		{
			return GetContactImageWithSize(contactId, 1024, 0);
		}

		/// <summary>
		/// This method returns the image associated with a project with a new size.
		/// </summary>
		public static Image GetProjectImageWithSize(int projectId, int width, int height)
		{
			var image = GetItemImage(TablesInfo.GetProjectTableInfo().Definition.TableNumber, projectId, BlobLinkType.ProjectImage);
			if (image != null)
			{
				// A width or height of zero, negative or larger than the stored image falls back
				// to the stored size, so the image is never enlarged; with 1024 and 0 on an
				// 800x600 image FitTo gets 800x600.
				if (width <= 0 || width > image.Width)
					width = image.Width;

				if (height <= 0 || height > image.Height)
					height = image.Height;

				image = ImageUtilities.FitTo(image, width, height);
			}

			return image;
		}

		/// <summary>
		/// This method returns the image associated with a contact with a new size.
		/// </summary>
		public static Image GetContactImageWithSize(int contactId, int width, int height)
		{
			var image = GetItemImage(TablesInfo.GetContactTableInfo().Definition.TableNumber, contactId, BlobLinkType.ContactImage);
			if (image != null)
			{
				if (width <= 0 || width > image.Width)
					width = image.Width;

				if (height <= 0 || height > image.Height)
					height = image.Height;

				image = ImageUtilities.FitTo(image, width, height);
			}

			return image;
		}

		/// <summary>
		/// This method returns the image associated with a ChatTopic with a new size.
		/// </summary>
		public static Image GetChatImageWithSize(int chatTopicId, int width, int height)
		{
			var image = GetItemImage(TablesInfo.GetChatTopicTableInfo().Definition.TableNumber, chatTopicId, BlobLinkType.ChatTopicImage);
			if (image != null)
			{
				if (width <= 0 || width > image.Width)
					width = image.Width;

				if (height <= 0 || height > image.Height)
					height = image.Height;

				image = ImageUtilities.FitTo(image, width, height);
			}

			return image;
		}

		public static Image GetProductImage(int productId)
		{
			// Only the rank 1 link is read, the rank that SetItemImage and ChangeProductImage
			// always write.
			return GetItemImage(TablesInfo.GetProductTableInfo().Definition.TableNumber, productId, BlobLinkType.ProductImage, 1);
		}

		public static Image GetProductThumbnail(int productId)
		{
			return GetItemImage(TablesInfo.GetProductTableInfo().Definition.TableNumber, productId, BlobLinkType.ProductThumbnail);
		}

		public static Image GetQuoteLineImage(int quoteLineId)
		{
			return GetItemImage(TablesInfo.GetQuoteLineTableInfo().Definition.TableNumber, quoteLineId, BlobLinkType.QuoteLineImage);
		}

		/// <summary>
		/// This method returns the image associated with a person.
		/// </summary>
		public static Image GetPersonImage(int personId)
		{
			// Person images are limited to a width of 320, unlike the 1024 used for projects and
			// contacts.
			return GetPersonImageWithSize(personId, 320, 0);
		}

		/// <summary>
		/// This method returns the image associated with a person with a new size.
		/// </summary>
		public static Image GetPersonImageWithSize(int personId, int width, int height)
		{
			Image image = GetItemImage(TablesInfo.GetPersonTableInfo().Definition.TableNumber, personId, BlobLinkType.PersonImage);
			if (image != null)
			{
                if (width <= 0 || width > image.Width)
                    width = image.Width;

                if (height <= 0 || height > image.Height)
                    height = image.Height;

                image = ImageUtilities.FitTo(image, width, height);
			}

			return image;
		}

		/// <summary>
		/// This method returns the image associated with a country.
		/// </summary>
		public static Image GetCountryFlag(int countryId)
		{
			throw new SoIllegalOperationException("Flags no longer reside in the database; go get the file instead. <nn>.png, where <nn> is the ISO country code, in SmallFlags or LargeFlags.");
		}

        /// <summary>
        /// This method changes an existing image or adds a new image to a project.
        /// </summary>
        /// <param name="projectId">Id of related project.</param>
        /// <param name="image">New image for project.</param>
        public static void SetProjectImage(int projectId, Image image)
        {
			var sel = S.NewSelect<ProjectTableInfo>(projectId);
			// A project without a name, or a missing project, yields an empty description instead
			// of null.
			var description = sel.Records(sel.Table.Name).Select(r => r.GetString(sel.Table.Name)).FirstOrDefault() ?? "";

			SetItemImage(image, sel.Table.Definition.TableNumber, projectId, BlobLinkType.ProjectImage, description);
        }

		/// <summary>
		/// This method changes an existing image or adds a new image to a contact.
		/// </summary>
		/// <param name="contactId">Id of related contact.</param>
		/// <param name="image">New image for contact.</param>
		public static void SetContactImage(int contactId, Image image)
		{
			var sel = S.NewSelect<ContactTableInfo>(contactId);
			var description = sel.Records(sel.Table.Name).Select(r => r.GetString(sel.Table.Name)).FirstOrDefault() ?? "";

			SetItemImage(image, sel.Table.Definition.TableNumber, contactId, BlobLinkType.ContactImage, description);
		}

		/// <summary>
		/// This method changes an existing image or adds a new image to a person.
		/// </summary>
		/// <param name="personId">Id of related person.</param>
		/// <param name="image">New image for person.</param>
		public static void SetPersonImage(int personId, Image image)
		{
			Person person = PersonImplementation.GetPerson(personId);
			PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
			string description = person.FullName;
			SetItemImage(image, personTableInfo.Definition.TableNumber, personId, BlobLinkType.PersonImage, description);
		}

		/// <summary>
		/// This method changes an existing image or adds a new image to a product.
		/// </summary>
		/// <param name="productId">Id of related product.</param>
		/// <param name="image">New image for product.</param>
		public static void SetProductImage(int productId, Image image)
		{
			var result = S.NewSelect<ProductTableInfo>(productId)
				.Records(p => new Argument[] { p.Code, p.Name, p.Description })
				.Select(r => new { Code = r.Table.Code[r], Name = r.Table.Name[r], Description = r.Table.Description[r] });

			// The thumbnail is fitted to a square of the configured size, 150 by default, so a
			// 600x300 image becomes at most 150 wide.
			int thumbnailSize = SoPreference.GetInt("Sale", "ThumbnailSize", 150);
			var pr = result.First();
			// Code, name and description are joined with "; " and cut to 255 characters to fit the
			// description column.
			string description = ParameterBuilder.FormatObjects("; ", pr.Code, pr.Name, pr.Description).LimitLength(255, "");

			// The full image is written before the thumbnail, and each is stored under its own
			// link type so both can exist for one product.
			SetItemImage(image, QuadaDor.GetCurrent().Dictionary["Product"].TableNumber, productId, BlobLinkType.ProductImage,
				description);
			SetItemImage(ImageUtilities.FitTo(image, thumbnailSize, thumbnailSize), QuadaDor.GetCurrent().Dictionary["Product"].TableNumber,
				productId, BlobLinkType.ProductThumbnail, description);
		}

		/// <summary>
		/// This method changes an existing image or adds a new image to a product.
		/// </summary>
		/// <param name="productId">Id of related product.</param>
		/// <param name="image">New image for product.</param>
		public static void SetProductThumbnail(int productId, Image image)
		{
			var result = S.NewSelect<ProductTableInfo>(productId)
				.Records(p => new Argument[] { p.Code, p.Name, p.Description })
				.Select(r => new { Code = r.Table.Code[r], Name = r.Table.Name[r], Description = r.Table.Description[r] });

			int thumbnailSize = SoPreference.GetInt("Sale", "ThumbnailSize", 150);
			var pr = result.First();
			string description = ParameterBuilder.FormatObjects("; ", pr.Code, pr.Name, pr.Description).LimitLength(255, "");

			SetItemImage(ImageUtilities.FitTo(image, thumbnailSize, thumbnailSize), QuadaDor.GetCurrent().Dictionary["Product"].TableNumber,
				productId, BlobLinkType.ProductThumbnail, description);
		}

        /// <summary>
        /// This method changes an new image for a project.
        /// </summary>
        /// <param name="projectId">Id of related project.</param>
        /// <param name="blobId">New blobId.</param>
        public static void ChangeProjectImage(int projectId, int blobId)
        {
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();
            // The search matches on owner record and table only, not on link type, so any existing
            // link of this project is reused and retyped.
            var blobLinkSearch = new BinaryObjectLinkRow.CustomSearch();
            blobLinkSearch.Restriction =
                (blobLinkSearch.TableInfo.OwnerRecord).Equal(
                    S.Parameter(projectId)) &
                (blobLinkSearch.TableInfo.OwnerTable).Equal(
                    S.Parameter(projectTableInfo.Definition.TableNumber));
            var blobLinkRow = (BinaryObjectLinkRow)blobLinkSearch;

            // A blob id of 0 means remove the image: the existing link is deleted and nothing is
            // saved.
            if (blobId == 0)
            {
                // remove old image if it exists
                if ((blobLinkRow.IsNew == false) && (blobLinkRow.IsDeleted == false))
                {
                    blobLinkRow.Delete();
                }

                return;
            }

            blobLinkRow.BinaryObjectId = blobId;
            blobLinkRow.OwnerRecord = projectId;
            blobLinkRow.OwnerTable = (short)projectTableInfo.Definition.TableNumber;
            blobLinkRow.LinkType = BlobLinkType.ProjectImage;
            blobLinkRow.Save();
        }

		/// <summary>
		/// This method changes an new image for a contact.
		/// </summary>
		/// <param name="contactId">Id of related contact.</param>
		/// <param name="blobId">New blobId.</param>
		public static void ChangeContactImage(int contactId, int blobId)
		{
			ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
			var blobLinkSearch = new BinaryObjectLinkRow.CustomSearch();
			blobLinkSearch.Restriction =
				(blobLinkSearch.TableInfo.OwnerRecord).Equal(
					S.Parameter(contactId)) &
				(blobLinkSearch.TableInfo.OwnerTable).Equal(
					S.Parameter(contactTableInfo.Definition.TableNumber));
			var blobLinkRow = (BinaryObjectLinkRow)blobLinkSearch;

			if (blobId == 0)
			{
				// remove old image if it exists
				if ((blobLinkRow.IsNew == false) && (blobLinkRow.IsDeleted == false))
				{
					blobLinkRow.Delete();
				}

				return;
			}

			blobLinkRow.BinaryObjectId = blobId;
			blobLinkRow.OwnerRecord = contactId;
			blobLinkRow.OwnerTable = (short)contactTableInfo.Definition.TableNumber;
			blobLinkRow.LinkType = BlobLinkType.ContactImage;
			blobLinkRow.Save();
		}

        /// <summary>
        /// This method changes an existing image or adds a new image to a project.
        /// </summary>
        /// <param name="description">Image description.</param>
        /// <param name="image">Image to save.</param>
        public static void SaveProjectImage(string description, Image image)
        {
            ProjectTableInfo projectTableInfo = TablesInfo.GetProjectTableInfo();
			// A row id of 0 stores the blob without a link; ChangeProjectImage can attach it
			// later.
			SetItemImage(image, projectTableInfo.Definition.TableNumber, 0, BlobLinkType.ProjectImage, description);
        }

        /// <summary>
        /// This method returns the blob entity that contains the image for a project.
        /// </summary>
        /// <param name="projectId">Id of related project.</param>
        public static BlobEntity GetBlobEntityOnProject(int projectId)
        {
            var projectTableInfo = TablesInfo.GetProjectTableInfo();
            return PopulateNewFromHDB(GetLinkedBinaryObjectRow(projectId, projectTableInfo.Definition.TableNumber));
        }

		/// <summary>
		/// This method returns the blob entity that contains the image for a contact.
		/// </summary>
		/// <param name="contactId">Id of related contact.</param>
		public static BlobEntity GetBlobEntityOnContact(int contactId)
		{
			var contactTableInfo = TablesInfo.GetContactTableInfo();
			return PopulateNewFromHDB(GetLinkedBinaryObjectRow(contactId, contactTableInfo.Definition.TableNumber));
		}

        /// <summary>
        /// This method returns the blob entity that contains the image for a person.
        /// </summary>
        /// <param name="personId">Id of related person.</param>
        public static BlobEntity GetBlobEntityOnPerson(int personId)
        {
            var personTableInfo = TablesInfo.GetPersonTableInfo();
            return PopulateNewFromHDB(GetLinkedBinaryObjectRow(personId, personTableInfo.Definition.TableNumber));
        }

        /// <summary>
        /// This method returns the blob entity that contains the image for a country.
        /// </summary>
        /// <param name="countryId">Id of related country.</param>
        public static BlobEntity GetBlobEntityOnCountry(int countryId)
        {
			var countryTableInfo = TablesInfo.GetCountryTableInfo();
            return PopulateNewFromHDB(GetLinkedBinaryObjectRow(countryId, countryTableInfo.Definition.TableNumber));
        }

        /// <summary>
        /// This method returns the blob entity that contains the image for a product.
        /// </summary>
        /// <param name="productId">Id of related product.</param>
        public static BlobEntity GetBlobEntityOnProduct(int productId)
        {
            var productTableInfo = TablesInfo.GetProductTableInfo();
            return PopulateNewFromHDB(GetLinkedBinaryObjectRow(productId, productTableInfo.Definition.TableNumber));
        }

        /// <summary>
        /// This method changes an new image for a person.
        /// </summary>
        /// <param name="personId">Id of related person.</param>
        /// <param name="blobId">New blobId.</param>
        public static void ChangePersonImage(int personId, int blobId)
        {
            var personTableInfo = TablesInfo.GetPersonTableInfo();
            var blobLinkSearch = new BinaryObjectLinkRow.CustomSearch();
            blobLinkSearch.Restriction =
                (blobLinkSearch.TableInfo.OwnerRecord).Equal(
                    S.Parameter(personId)) &
                (blobLinkSearch.TableInfo.OwnerTable).Equal(
                    S.Parameter(personTableInfo.Definition.TableNumber));
            var blobLinkRow = (BinaryObjectLinkRow)blobLinkSearch;

            // Here removal is triggered by a person id of 0, not by a blob id of 0.
            if (personId == 0 && blobLinkRow.IsNew == false && blobLinkRow.IsDeleted == false)
            {
                // remove old image if it exists
                blobLinkRow.Delete();
                return;
			}

			blobLinkRow.BinaryObjectId = blobId;
            blobLinkRow.OwnerRecord = personId;
            blobLinkRow.OwnerTable = (short)personTableInfo.Definition.TableNumber;
            blobLinkRow.LinkType = BlobLinkType.PersonImage;
            blobLinkRow.Save();
        }

        /// <summary>
        /// This method changes an new image for a product.
        /// </summary>
        /// <param name="productId">Id of related product.</param>
        /// <param name="blobId">New blobId.</param>
        public static void ChangeProductImage(int productId, int blobId)
        {
            ProductTableInfo productTableInfo = TablesInfo.GetProductTableInfo();
            var blobLinkSearch = new BinaryObjectLinkRow.CustomSearch();
            blobLinkSearch.Restriction =
                (blobLinkSearch.TableInfo.OwnerRecord).Equal(
                    S.Parameter(productId)) &
                (blobLinkSearch.TableInfo.OwnerTable).Equal(
                    S.Parameter(productTableInfo.Definition.TableNumber)) &
                (blobLinkSearch.TableInfo.LinkType).Equal(
                    S.Parameter(BlobLinkType.ProductImage));
            var blobLinkRow = (BinaryObjectLinkRow)blobLinkSearch;

            // Removal is triggered by a product id of 0; the thumbnail link of the same product is
            // removed too.
            if (productId == 0 && blobLinkRow.IsNew == false && blobLinkRow.IsDeleted == false)
            {
                blobLinkRow.Delete();

                // delete thumbnail image link as well.
				var blobLinkThumbnailSearch = new BinaryObjectLinkRow.CustomSearch();
				blobLinkThumbnailSearch.Restriction =
					(blobLinkThumbnailSearch.TableInfo.OwnerRecord).Equal(
						S.Parameter(productId)) &
					(blobLinkThumbnailSearch.TableInfo.OwnerTable).Equal(
						S.Parameter(productTableInfo.Definition.TableNumber)) &
					(blobLinkThumbnailSearch.TableInfo.LinkType).Equal(
						S.Parameter(BlobLinkType.ProductThumbnail));
				var blobLinkThumbnailRow = (BinaryObjectLinkRow)blobLinkThumbnailSearch;

				if (blobLinkThumbnailRow.IsNew == false && blobLinkThumbnailRow.IsDeleted == false)
				{
					blobLinkThumbnailRow.Delete();
				}

				return;
			}

			blobLinkRow.BinaryObjectId = blobId;
			blobLinkRow.OwnerRecord = productId;
			blobLinkRow.OwnerTable = (short)productTableInfo.Definition.TableNumber;
			blobLinkRow.LinkType = BlobLinkType.ProductImage;
			blobLinkRow.Rank = 1;
			blobLinkRow.Save();

            // With a blob id of 0 the thumbnail link keeps its row but is detached from any blob
            // until a new product image is set.
            if (blobId == 0)
            {
                // remove existing product thumbnail
				var blobLinkThumbnailSearch = new BinaryObjectLinkRow.CustomSearch();
				blobLinkThumbnailSearch.Restriction =
					(blobLinkThumbnailSearch.TableInfo.OwnerRecord).Equal(
						S.Parameter(productId)) &
					(blobLinkThumbnailSearch.TableInfo.OwnerTable).Equal(
						S.Parameter(productTableInfo.Definition.TableNumber)) &
					(blobLinkThumbnailSearch.TableInfo.LinkType).Equal(
						S.Parameter(BlobLinkType.ProductThumbnail));
				var blobLinkThumbnailRow = (BinaryObjectLinkRow)blobLinkThumbnailSearch;

				// thumbnail will be linked to a new image after change of product image
				blobLinkThumbnailRow.BinaryObjectId = 0;
				blobLinkThumbnailRow.Save();
			}
        }

		/// <summary>
		/// This method directly saves an image with a particular blob link type, and returns the blob id.
		/// This is for images that are not linked to specific records - such as flags, for example.
		/// </summary>
		public static int SaveImageStream(BlobLinkType type, Image image, string description)
		{
			// Table and row of zero keep the image unlinked; the caller must keep the returned
			// blob id to find it again.
			return SetItemImage(image, 0, 0, type, description);
		}
		#endregion Public Methods

		#region Private methods
		/// <summary>
		/// This method finds the BinaryObjectRow that is linked to the owner row wanted.
		/// </summary>
		/// <param name="ownerId">Id of the owner row.</param>
		/// <param name="ownerTableId">Id of the table of the owner row.</param>
		private static BinaryObjectRow GetLinkedBinaryObjectRow(int ownerId, int ownerTableId)
		{
			BinaryObjectLinkTableInfo tInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
			BinaryObjectRow row;
			var binaryObjectRow = new BinaryObjectRow.CustomSearch();
			{
				// The link table joins on its blob id, so every link type of the owner matches and
				// the first found row is returned.
				binaryObjectRow.Restriction =
					((binaryObjectRow.TableInfo.BinaryObjectId).Equal(
							 tInfo.BinaryObjectId)
					 &
					 (tInfo.OwnerTable).Equal(S.Parameter(ownerTableId)) &
					 (tInfo.OwnerRecord).Equal(S.Parameter(ownerId)));
			};
			row = BinaryObjectRow.GetFromCustomSearch(binaryObjectRow);
			return row;
		}

		/// <summary>
		/// Returns the image linked to one owner row under one link type, or null when none is
		/// linked or the data cannot be decoded.
		/// </summary>
		private static Image GetItemImage(int tableNumber, int rowId, BlobLinkType linkType, int rank = -1)
		{
			Restriction filter;
			var binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
			var binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
			filter = ((binaryObjectLinkTableInfo.OwnerTable).Equal(
				   S.Parameter(tableNumber)) &
				   (binaryObjectLinkTableInfo.OwnerRecord).Equal(
					S.Parameter(rowId)) &
					   (binaryObjectLinkTableInfo.LinkType).Equal(
						S.Parameter((int)linkType)));

			Select select = S.NewSelect();
			select.JoinRestriction.InnerJoin((binaryObjectLinkTableInfo.BinaryObjectId).Equal(binaryObjectTableInfo.BinaryObjectId), filter);

			// A rank of -1 means any rank; any other value restricts the join to links with
			// exactly that rank.
			if (rank != -1)
				select.RestrictionAnd((binaryObjectLinkTableInfo.Rank).Equal(S.Parameter(rank)));

			select.OrderBy.Add(binaryObjectLinkTableInfo.Rank);
			select.ReturnFields.Add(binaryObjectTableInfo.BinaryData);

			SoConnection connection = ConnectionFactory.GetConnection();
			var command = connection.CreateCommand();
			command.SqlCommand = select;
			connection.Open();
			try
			{
				// ExecuteScalar returns the BinaryData of the first joined row in rank order, so
				// with several links of one type the lowest rank wins.
				var blob = command.ExecuteScalar();
				if (blob == null)
					return null;

				// Any failure to read or decode the data is logged and turned into a null result,
				// the same as when no image is linked.
				return Image.FromStream(blob as MemoryStream);
			}
			catch (Exception ex)
			{
				SoLogger.LogError<BlobEntityImplementation>("Error parsing image from BinaryObject table. TableNumber {tableNumber}, rowId {rowId}, linkType {linkType}, exception message \"{exMessage}\"", tableNumber, rowId, linkType, ex.Message);
				return null;
			}
			finally
			{
				// The connection is closed on every path, including the early return for a missing
				// blob.
				connection.Close();
			}
		}

		private static int SetItemImage(Image image, int tableNumber, int rowId, BlobLinkType linkType, string description)
		{
			if (image == null)
			{
				throw new SoInvalidArgumentException("An image is required", typeof(Image), image);
			}

			// Product images are capped before saving; with the default preference of 2000 a
			// 4000x3000 picture is fitted to 2000x2000 bounds.
			if (linkType == BlobLinkType.ProductImage)
			{
				// Limit the image to the configured maximum size
				var size = SoPreference.GetInt("Sale", "ImageSize", 2000);
				image = ImageUtilities.FitTo(image, size, size);
			}

			BinaryObjectRow blobRow = null;
			BinaryObjectLinkRow blobLinkRow = null;

			// A rowId of zero or less stores an unlinked blob: no link row is read or written, and
			// only the new blob id is returned.
			if (rowId > 0)
			{
				var linkRow = new BinaryObjectLinkRow.CustomSearch();
				linkRow.Restriction =
					(linkRow.TableInfo.LinkType).Equal(
					 S.Parameter(linkType)) &
					(linkRow.TableInfo.OwnerRecord).Equal(S.Parameter(rowId)) &
					(linkRow.TableInfo.OwnerTable).Equal(S.Parameter(tableNumber));
				linkRow.OrderBy.Add(linkRow.TableInfo.Rank);

				blobLinkRow = (BinaryObjectLinkRow)linkRow;
				if (blobLinkRow.IsDeleted || blobLinkRow.IsNew || blobLinkRow.IsDirty)
				{
					// No usable link for this owner and type exists yet, so both a new link and a
					// new blob row are built; the link is saved only after the blob has an id.
					blobLinkRow = BinaryObjectLinkRow.CreateNew();
					blobLinkRow.OwnerTable = Convert.ToInt16(tableNumber);
					blobLinkRow.OwnerRecord = rowId;
					blobLinkRow.LinkType = linkType;
					blobRow = BinaryObjectRow.CreateNew();
				}
				else
				{
					// A blob shared by several links gets a new row of its own.
					if (GetLinkCount(blobLinkRow.BinaryObjectId) > 1)
					{
						// Overwriting a blob that other links also point to would change their
						// image too, so the new image goes into its own row and only this link
						// moves to it.
						blobRow = BinaryObjectRow.CreateNew();
					}
					else
					{
						blobRow = BinaryObjectRow.GetFromIdxBinaryObjectId(blobLinkRow.BinaryObjectId);
						if (blobRow.IsNew || blobRow.IsDirty || blobRow.IsDeleted)
						{
							blobRow = BinaryObjectRow.CreateNew();
						}
					}
				}
			}
			else
			{
				blobRow = BinaryObjectRow.CreateNew();
			}


            MemoryStream stream = new MemoryStream();

            // The stored encoding follows the source format: GIF and PNG are kept, and every other
            // format, including BMP or TIFF, is written as JPEG.
            if (image.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Gif.Guid)
            {
                blobRow.MimeType = "image/gif";
                TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Gif);
            }
            else if (image.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.Png.Guid)
            {
                blobRow.MimeType = "image/png";
                TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Png);
            }
            else
            {
                blobRow.MimeType = "image/jpeg";
                TypeConversion.SaveImage(image, stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            }


            blobRow.BinaryData = stream;

			// Both sizes are the encoded stream length, as the data is stored neither zipped nor
			// encrypted here.
			blobRow.OriginalSize = Convert.ToUInt32(stream.Length);
            blobRow.BlobSize = Convert.ToUInt32(stream.Length);
			blobRow.Description = description;

			// Link types not listed below are stored with the conceptual type "PHOTO".
			switch (linkType)
			{
				case BlobLinkType.ContactImage:
					blobRow.ConceptualType = "ContactImage";
					break;
				case BlobLinkType.PersonImage:
					blobRow.ConceptualType = "PersonImage";
					break;
				case BlobLinkType.ProjectImage:
					blobRow.ConceptualType = "ProjectImage";
					break;
				case BlobLinkType.StatusMonitorImage:
					blobRow.ConceptualType = "StatusMonitorImage";
					break;
				case BlobLinkType.ProductImage:
					blobRow.ConceptualType = "ProductImage";
					break;
				case BlobLinkType.ProductThumbnail:
					blobRow.ConceptualType = "ProductThumbnail";
					break;
				case BlobLinkType.QuoteLineImage:
					blobRow.ConceptualType = "QuoteLineImage";
					break;
				case BlobLinkType.QuoteLineThumbnail:
					blobRow.ConceptualType = "QuoteLineThumbnail";
					break;
				case BlobLinkType.ChatTopicImage:
					blobRow.ConceptualType = "ChatTopicImage";
					break;
				case BlobLinkType.EventImage:
					blobRow.ConceptualType = "EventImage";
					break;
				case BlobLinkType.FormsBackgroundImage:
					blobRow.ConceptualType = "FormsBackgroundImage";
					break;
				default:
					blobRow.ConceptualType = "PHOTO";
					break;
			}

			// The blob must be saved first so that BinaryObjectId holds the new id before the link
			// row is pointed at it.
			blobRow.Save();
			if (rowId > 0)
			{
				blobLinkRow.BinaryObjectId = blobRow.BinaryObjectId;
				// Rank 1 marks the main image; GetProductImage reads only rank 1 and GetItemImage
				// orders by rank, so a different rank changes which blob is returned.
				blobLinkRow.Rank = 1;
				blobLinkRow.Save();
			}

			return blobRow.BinaryObjectId;
		}

		/// <summary>
		/// Finds the number of BinaryObjectRow links exists that are associated with the given binary object id.
		/// </summary>
		/// <param name="binaryObjectId">The binaryObjectId whose links to find.</param>
		/// <returns>The number of links.</returns>
		private static int GetLinkCount(int binaryObjectId)
		{
			Select select;
			BinaryObjectLinkTableInfo linkTableInfo;
			Argument linkId;
			Restriction comparison;
			SoCommand command;
			SoConnection conn;
			int count;

			linkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();
			select = S.NewSelect();

			linkId = linkTableInfo.BinaryObjectLinkId;
			comparison = (linkTableInfo.BinaryObjectId).Equal(S.Parameter(binaryObjectId));

			select.Restriction = comparison;
			select.ReturnFields.Add(S.FieldExpression.Count(linkId));
			conn = ConnectionFactory.GetConnection();
			command = conn.CreateCommand();
			command.SqlCommand = select;
			conn.Open();

			try
			{
				count = Convert.ToInt32(command.ExecuteScalar());
			}
			catch (Exception e)
			{
				// Rethrowing with "throw e" resets the stack trace to this method.
				throw e;
			}
			finally
			{
				conn.Close();
			}

			return count;
		}

		// interior of detached entity from it's rows
		private static BlobEntity PopulateNewFromHDB(BinaryObjectRow row)
		{
			// Null is returned for a missing row and for a row that is new, changed or deleted, so
			// callers see "not found" as null.
			if (row == null)
				return null;

			if ((row.IsNew) || (row.IsDirty) || (row.IsDeleted))
				return null;

			return PopulateFromHDB(row);
		}

		#region Interior assembly of objects
		private static BlobEntity PopulateFromHDB(BinaryObjectRow row)
		{
			var be = new BlobEntity();
			var associates = AssociateCache.GetCurrent();

			be.BlobId = row.BinaryObjectId;
			be.ConceptualType = row.ConceptualType;
			be.MimeType = row.MimeType;
			be.Description = row.Description;
			be.OriginalSize = row.OriginalSize;
			be.BlobSize = row.BlobSize;
			be.IsZipped = row.IsZipped == 1;
			be.IsEncrypted = row.IsEncrypted == 1;
			be.ExtraInfo = row.ExtraInfo;
			be.CreatedDate = row.Registered;
			be.UpdatedDate = row.Updated;

			// An associate id of 0 means no associate is recorded, so CreatedBy or UpdatedBy stays
			// unset.
			if (row.RegisteredAssociateId != 0)
				be.CreatedBy = AssociateImplementation.GetAssociate(row.RegisteredAssociateId);

			if (row.UpdatedAssociateId != 0)
				be.UpdatedBy = AssociateImplementation.GetAssociate(row.UpdatedAssociateId);

			return be;
		}

		private static BinaryObjectRow PopulateToHDB(BlobEntity entity)
		{
			// A BlobId of 0 creates a new row; any other id loads the existing one, whose binary
			// data is not touched here.
			BinaryObjectRow blobRow = entity.BlobId == 0
					? BinaryObjectRow.CreateNew()
					: BinaryObjectRow.GetFromIdxBinaryObjectId(entity.BlobId);

			blobRow.ConceptualType = entity.ConceptualType;
			blobRow.MimeType = entity.MimeType;
			blobRow.Description = entity.Description;
			blobRow.OriginalSize = entity.OriginalSize;
			blobRow.BlobSize = entity.BlobSize;
			blobRow.IsZipped = (short)(entity.IsZipped ? 1 : 0);
			blobRow.IsEncrypted = (short)(entity.IsEncrypted ? 1 : 0);
			blobRow.ExtraInfo = entity.ExtraInfo;

			return blobRow;
		}

		#endregion interior assembly of objects
	}
}
#endregion Private methods
