#region

using System.Drawing;
using System.IO;
using ZenreTix.Services88.Converters;

#endregion

namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the BLOB service.
    /// </summary>
    public class BLOBAgent : AgentBase<ZenreTix.CRM.Services.IBLOBAgent>, IBLOBAgent
    {
        #region IBLOBAgent Members

        #region blobstream methods

        /// <summary>
        /// Create BlobEntity with default values.
        /// </summary>
        /// <returns>New BlobEntity.</returns>
        public BlobEntity CreateDefaultBlobEntity()
        {
            // The default entity is built by the current service and converted here.
            return BlobEntityConverter.ToServices88(InnerAgent.CreateDefaultBlobEntity());
        }

        /// <summary>
        /// Save a BlobEntity.
        /// </summary>
        /// <param name="blobEntity">The BlobEntity to save.</param>
        /// <returns>Saved BlobEntity.</returns>
        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            // Converted in both directions so ids and fields set while saving reach the caller.
            return BlobEntityConverter.ToServices88(InnerAgent.SaveBlobEntity(BlobEntityConverter.FromServices88(blobEntity)));
        }

        /// <summary>
        /// Delete a BlobEntity.
        /// </summary>
        /// <param name="blobEntityId">The BlobEntity's identification number.</param>
        public void DeleteBlobEntity(int blobEntityId)
        {
            // Deletes the entity by id.
            InnerAgent.DeleteBlobEntity(blobEntityId);
        }

        /// <summary>
        /// Get a BlobEntity.
        /// </summary>
        /// <param name="blobEntityId">The BlobEntity's identification number.</param>
        /// <returns>The BlobEntity.</returns>
        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            // Lookup by id, converted to the older type.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntity(blobEntityId));
        }

        /// <summary>
        /// Set a BlobStream.
        /// </summary>
        /// <param name="blobEntityId">BlobEntity's Id.</param>
        /// <param name="stream">Stream to write.</param>
        public void SetBlobStream(int blobEntityId, Stream stream)
        {
            // The stream is handed to the inner agent, which reads it; this facade does not
            // dispose it.
            InnerAgent.SetBlobStream(blobEntityId, stream);
        }

        /// <summary>
        /// Get a BlobStream.
        /// </summary>
        /// <param name="blobEntityId">BlobEntity's Id.</param>
        /// <returns>A Stream.</returns>
        public Stream GetBlobStream(int blobEntityId)
        {
            // The returned stream belongs to the caller, who should dispose it.
            return InnerAgent.GetBlobStream(blobEntityId);
        }

        /// <summary>
        /// Get a Project image.
        /// </summary>
        /// <param name="projectId">The Project identification number.</param>
        /// <returns>Project image.</returns>
        public Image GetProjectImage(int projectId)
        {
            // Images pass through unconverted because both contracts use System.Drawing.Image.
            return InnerAgent.GetProjectImage(projectId);
        }

        /// <summary>
        /// Get a person image.
        /// </summary>
        /// <param name="personId">The person Id.</param>
        /// <returns>Person image.</returns>
        public Image GetPersonImage(int personId)
        {
            // Person image at its stored size.
            return InnerAgent.GetPersonImage(personId);
        }

        /// <summary>
        /// Set a Project image.
        /// </summary>
        /// <param name="projectId">The Project identification number.</param>
        /// <param name="image">The Project image.</param>
        public void SetProjectImage(int projectId, Image image)
        {
            // Replaces the project image with the given one.
            InnerAgent.SetProjectImage(projectId, image);
        }

        /// <summary>
        /// Set a person image.
        /// </summary>
        /// <param name="personId">The person's id.</param>
        /// <param name="image">The image.</param>
        public void SetPersonImage(int personId, Image image)
        {
            // Replaces the person image with the given one.
            InnerAgent.SetPersonImage(personId, image);
        }

        /// <summary>
        /// Change the picture on a project.
        /// </summary>
        /// <param name="projectId">The identification number of the project.</param>
        /// <param name="blobId">Identification number of the blobentity holding the new image.</param>
        public void ChangeProjectImage(int projectId, int blobId)
        {
            // Links an existing blob to the project instead of uploading new image data.
            InnerAgent.ChangeProjectImage(projectId, blobId);
        }

        /// <summary>
        /// Saves a new project image stream and adds it to the stream table.
        /// </summary>
        /// <param name="description">Image stream description.</param>
        /// <param name="image">Image to save.</param>
        public void SaveProjectImage(string description, Image image)
        {
            // Stores a new image stream; unlike SaveImageStream it returns no id.
            InnerAgent.SaveProjectImage(description, image);
        }

        /// <summary>
        /// Get a BlobEntity with information connected to the project.
        /// </summary>
        /// <param name="projectId">Project identification number.</param>
        /// <returns>The BlobEntity with ImageUrl.</returns>
        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            // The entity carries ImageUrl, so callers can reference the image without loading its
            // bytes.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntityOnProject(projectId));
        }

        /// <summary>
        /// Get a BlobEntity with information connected to the person.
        /// </summary>
        /// <param name="personId">Person identification number.</param>
        /// <returns>The BlobEntity with ImageUrl.</returns>
        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            // Person variant of the blob entity lookup.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntityOnPerson(personId));
        }

        /// <summary>
        /// Get a BlobEntity with information connected to the country.
        /// </summary>
        /// <param name="countryId">country identification number.</param>
        /// <returns>The BlobEntity with ImageUrl.</returns>
        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            // Country variant of the blob entity lookup.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntityOnCountry(countryId));
        }

        /// <summary>
        /// Get a BlobEntity with information connected to the product.
        /// </summary>
        /// <param name="productId">product identification number.</param>
        /// <returns>The BlobEntity with ImageUrl.</returns>
        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            // Product variant of the blob entity lookup.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntityOnProduct(productId));
        }

        /// <summary>
        /// Change the picture on a person.
        /// </summary>
        /// <param name="personId">The identification number of the person.</param>
        /// <param name="blobId">Identification number of the blobentity holding the new image.</param>
        public void ChangePersonImage(int personId, int blobId)
        {
            // Links an existing blob to the person.
            InnerAgent.ChangePersonImage(personId, blobId);
        }

        /// <summary>
        /// Saves an image stream and adds it to the stream table.
        /// </summary>
        /// <param name="type">Type of image stream.</param>
        /// <param name="image">Image.</param>
        /// <param name="description">Image stream description.</param>
        /// <returns>Id of new image stream.</returns>
        public int SaveImageStream(BlobLinkType type, Image image, string description)
        {
            // The link type enum is converted first; the id returned can then be passed to the
            // Change...Image methods.
            return InnerAgent.SaveImageStream(BlobLinkTypeConverter.FromServices88(type), image, description);
        }

        /// <summary>
        /// Get a product image.
        /// </summary>
        /// <param name="productId">The product Id.</param>
        /// <returns>Product image.</returns>
        public Image GetProductImage(int productId)
        {
            // Full product image, not the thumbnail.
            return InnerAgent.GetProductImage(productId);
        }

        /// <summary>
        /// Set a product image.
        /// </summary>
        /// <param name="productId">The product's id.</param>
        /// <param name="image">The image.</param>
        public void SetProductImage(int productId, Image image)
        {
            // Replaces the product image, not the thumbnail.
            InnerAgent.SetProductImage(productId, image);
        }

        /// <summary>
        /// Get a product thumbnail image.
        /// </summary>
        /// <param name="productId">The product Id.</param>
        /// <returns>Product image.</returns>
        public Image GetProductThumbnail(int productId)
        {
            // The thumbnail is a separate image from the full product image.
            return InnerAgent.GetProductThumbnail(productId);
        }

        /// <summary>
        /// Set a product thumbnail image.
        /// </summary>
        /// <param name="productId">The product's id.</param>
        /// <param name="image">The image.</param>
        public void SetProductThumbnail(int productId, Image image)
        {
            // Sets the thumbnail on its own, separately from the full image.
            InnerAgent.SetProductThumbnail(productId, image);
        }

        /// <summary>
        /// Change the picture on a product.
        /// </summary>
        /// <param name="productId">The identification number of the product.</param>
        /// <param name="blobId">Identification number of the blobentity holding the new image.</param>
        public void ChangeProductImage(int productId, int blobId)
        {
            // Links an existing blob to the product.
            InnerAgent.ChangeProductImage(productId, blobId);
        }

        /// <summary>
        /// Get a QuoteLine image.
        /// </summary>
        /// <param name="quoteLineId">The QuoteLine Id.</param>
        /// <returns>QuoteLine image.</returns>
        public Image GetQuoteLineImage(int quoteLineId)
        {
            // Quote line images are read only in this contract.
            return InnerAgent.GetQuoteLineImage(quoteLineId);
        }

        /// <summary>
        /// Gets the stored storedBlob.
        /// </summary>
        /// <param name="key">The storedBlob's tag.</param>
        /// <returns>Returns the stored string in the storedBlob.</returns>
        public string GetAppData(string key)
        {
            // Returns the string stored under the key.
            return InnerAgent.GetAppData(key);
        }

        /// <summary>
        /// Saves the string data in the storedBlob for the given tag.
        /// </summary>
        /// <param name="key">The storedBlob's tag.</param>
        /// <param name="data">The strings data.</param>
        public void SetAppData(string key, string data)
        {
            // Stores the string under the key.
            InnerAgent.SetAppData(key, data);
        }

        /// <summary>
        /// Get a person image.
        /// </summary>
        /// <param name="personId">The person Id.</param>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <returns>Person image.</returns>
        public Image GetPersonImageWithSize(int personId, int width, int height)
        {
            // Width and height are forwarded as given; how the image is scaled is decided by the
            // inner agent.
            return InnerAgent.GetPersonImageWithSize(personId, width, height);
        }

        /// <summary>
        /// Get a Project image.
        /// </summary>
        /// <param name="projectId">The Project identification number.</param>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <returns>Project image.</returns>
        public Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            // Project image at the requested width and height.
            return InnerAgent.GetProjectImageWithSize(projectId, width, height);
        }

        /// <summary>
        /// Get an image of the specified chat topic, with the sender's face image if appropriate.
        /// </summary>
        /// <param name="chatTopicId">The identification number of the current chat.</param>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <returns>Chat topic image.</returns>
        public Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            // The sender's face is added only where the inner agent finds it appropriate.
            return InnerAgent.GetChatImageWithSize(chatTopicId, width, height);
        }

        /// <summary>
        /// Get a contact image.
        /// </summary>
        /// <param name="contactId">The Contact Id.</param>
        /// <returns>Contact image.</returns>
        public Image GetContactImage(int contactId)
        {
            // Contact image at its stored size.
            return InnerAgent.GetContactImage(contactId);
        }

        /// <summary>
        /// Set a contact image.
        /// </summary>
        /// <param name="contactId">The contact's id.</param>
        /// <param name="image">The image.</param>
        public void SetContactImage(int contactId, Image image)
        {
            // Replaces the contact image with the given one.
            InnerAgent.SetContactImage(contactId, image);
        }

        /// <summary>
        /// Change the picture on a Contact.
        /// </summary>
        /// <param name="contactId">The identification number of the Contact.</param>
        /// <param name="blobId">Identification number of the blobentity holding the new image.</param>
        public void ChangeContactImage(int contactId, int blobId)
        {
            // Links an existing blob to the contact.
            InnerAgent.ChangeContactImage(contactId, blobId);
        }

        /// <summary>
        /// Get a BlobEntity with information connected to the contact.
        /// </summary>
        /// <param name="contactId">Contact identification number.</param>
        /// <returns>The BlobEntity with ImageUrl.</returns>
        public BlobEntity GetBlobEntityOnContact(int contactId)
        {
            // Contact variant of the blob entity lookup.
            return BlobEntityConverter.ToServices88(InnerAgent.GetBlobEntityOnContact(contactId));
        }

        /// <summary>
        /// Get a contact image.
        /// </summary>
        /// <param name="contactId">The contact Id.</param>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <returns>Contact image.</returns>
        public Image GetContactImageWithSize(int contactId, int width, int height)
        {
            // Contact image at the requested width and height.
            return InnerAgent.GetContactImageWithSize(contactId, width, height);
        }

        /// <summary>
        /// Get blob stream from task output.
        /// </summary>
        /// <param name="batchTaskId">Batchtask identification number.</param>
        /// <returns>Stream.</returns>
        public Stream GetOutputFromBatch(int batchTaskId)
        {
            // Read the output before CleanupBatchTask runs, since cleanup removes the output
            // blobs.
            return InnerAgent.GetOutputFromBatch(batchTaskId);
        }

        /// <summary>
        /// Cleanup batchtask, remove input/output blobs.
        /// </summary>
        /// <param name="batchTaskId">Batchtask identification number.</param>
        public void CleanupBatchTask(int batchTaskId)
        {
            // Removes the task's input and output blobs; call it only after the output has been
            // read.
            InnerAgent.CleanupBatchTask(batchTaskId);
        }

        #endregion //blobstream methods

        #endregion
    }
}
