/*
 * Exposes binary-object storage as a thin layer over InnerAgent, which comes from the
 * AgentBase<IBLOBAgent> base class. It covers blob entities, raw streams, images for projects,
 * persons, contacts, products and chat topics at full or requested size, product thumbnails,
 * app-data strings and batch output. Each method passes its arguments unchanged to the InnerAgent
 * method of the same name and returns that call's result as is. Results, null handling and
 * exceptions therefore come entirely from the inner agent. The class keeps no state of its own and
 * adds no checks, caching or ordering between calls.
 */
namespace ZenreTix.CRM.Services
{
    using ZenreTix.Services;
    using System.Drawing;
    using System.IO;
    using ZenreTix.Data;
    
    /// <summary>
    /// Implements IBLOBAgent purely by delegation, so adding a member to IBLOBAgent needs a
    /// matching one-line forward here unless the base class already supplies it.
    /// </summary>
    public class BLOBAgent : AgentBase<IBLOBAgent>, IBLOBAgent
    {
        public BlobEntity CreateDefaultBlobEntity()
        {
            return InnerAgent.CreateDefaultBlobEntity();
        }
        public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
        {
            return InnerAgent.SaveBlobEntity(blobEntity);
        }
        public void DeleteBlobEntity(int blobEntityId)
        {
            InnerAgent.DeleteBlobEntity(blobEntityId);
        }
        public BlobEntity GetBlobEntity(int blobEntityId)
        {
            return InnerAgent.GetBlobEntity(blobEntityId);
        }
        /// <summary>
        /// The stream goes to the inner agent exactly as received. Nothing here reads it, rewinds
        /// it or disposes it, so its position and lifetime are left to the caller and the inner
        /// agent.
        /// </summary>
        public void SetBlobStream(int blobEntityId, Stream stream)
        {
            InnerAgent.SetBlobStream(blobEntityId, stream);
        }
        /// <summary>
        /// Hands back the inner agent's stream reference without wrapping it, and nothing in this
        /// method disposes it.
        /// </summary>
        public Stream GetBlobStream(int blobEntityId)
        {
            return InnerAgent.GetBlobStream(blobEntityId);
        }
        public Image GetProjectImage(int projectId)
        {
            return InnerAgent.GetProjectImage(projectId);
        }
        public Image GetPersonImage(int personId)
        {
            return InnerAgent.GetPersonImage(personId);
        }
        public void SetProjectImage(int projectId, Image image)
        {
            InnerAgent.SetProjectImage(projectId, image);
        }
        public void SetPersonImage(int personId, Image image)
        {
            InnerAgent.SetPersonImage(personId, image);
        }
        /// <summary>
        /// Takes the id of an existing blob instead of an Image, unlike SetProjectImage. Neither id
        /// is checked before it is forwarded.
        /// </summary>
        public void ChangeProjectImage(int projectId, int blobId)
        {
            InnerAgent.ChangeProjectImage(projectId, blobId);
        }
        /// <summary>
        /// Unlike the other project-image calls, this one carries no project id, only a description
        /// and the image.
        /// </summary>
        public void SaveProjectImage(string description, Image image)
        {
            InnerAgent.SaveProjectImage(description, image);
        }
        public BlobEntity GetBlobEntityOnProject(int projectId)
        {
            return InnerAgent.GetBlobEntityOnProject(projectId);
        }
        public BlobEntity GetBlobEntityOnPerson(int personId)
        {
            return InnerAgent.GetBlobEntityOnPerson(personId);
        }
        public BlobEntity GetBlobEntityOnCountry(int countryId)
        {
            return InnerAgent.GetBlobEntityOnCountry(countryId);
        }
        public BlobEntity GetBlobEntityOnProduct(int productId)
        {
            return InnerAgent.GetBlobEntityOnProduct(productId);
        }
        public void ChangePersonImage(int personId, int blobId)
        {
            InnerAgent.ChangePersonImage(personId, blobId);
        }
        /// <summary>
        /// The BlobLinkType value is forwarded without any mapping, and the int the inner agent
        /// produces is returned unchanged.
        /// </summary>
        public int SaveImageStream(ZenreTix.Data.BlobLinkType type, Image image, string description)
        {
            return InnerAgent.SaveImageStream(type, image, description);
        }
        public Image GetProductImage(int productId)
        {
            return InnerAgent.GetProductImage(productId);
        }
        public void SetProductImage(int productId, Image image)
        {
            InnerAgent.SetProductImage(productId, image);
        }
        /// <summary>
        /// Thumbnails have their own getter and setter, separate from the product image calls.
        /// Nothing in this class keeps the two in step.
        /// </summary>
        public Image GetProductThumbnail(int productId)
        {
            return InnerAgent.GetProductThumbnail(productId);
        }
        public void SetProductThumbnail(int productId, Image image)
        {
            InnerAgent.SetProductThumbnail(productId, image);
        }
        public void ChangeProductImage(int productId, int blobId)
        {
            InnerAgent.ChangeProductImage(productId, blobId);
        }
        public Image GetQuoteLineImage(int quoteLineId)
        {
            return InnerAgent.GetQuoteLineImage(quoteLineId);
        }
        /// <summary>
        /// Plain key/value text storage that sits beside the blob calls. Key and data strings,
        /// including null or empty ones, are forwarded without validation.
        /// </summary>
        public string GetAppData(string key)
        {
            return InnerAgent.GetAppData(key);
        }
        public void SetAppData(string key, string data)
        {
            InnerAgent.SetAppData(key, data);
        }
        /// <summary>
        /// Width and height pass through unchecked, so zero, negative or very large values reach
        /// the inner agent as given. Any resizing happens there, not here.
        /// </summary>
        public Image GetPersonImageWithSize(int personId, int width, int height)
        {
            return InnerAgent.GetPersonImageWithSize(personId, width, height);
        }
        public Image GetProjectImageWithSize(int projectId, int width, int height)
        {
            return InnerAgent.GetProjectImageWithSize(projectId, width, height);
        }
        public Image GetChatImageWithSize(int chatTopicId, int width, int height)
        {
            return InnerAgent.GetChatImageWithSize(chatTopicId, width, height);
        }
        public Image GetContactImage(int contactId)
        {
            return InnerAgent.GetContactImage(contactId);
        }
        public void SetContactImage(int contactId, Image image)
        {
            InnerAgent.SetContactImage(contactId, image);
        }
        public void ChangeContactImage(int contactId, int blobId)
        {
            InnerAgent.ChangeContactImage(contactId, blobId);
        }
        public BlobEntity GetBlobEntityOnContact(int contactId)
        {
            return InnerAgent.GetBlobEntityOnContact(contactId);
        }
        public Image GetContactImageWithSize(int contactId, int width, int height)
        {
            return InnerAgent.GetContactImageWithSize(contactId, width, height);
        }
        /// <summary>
        /// Reads a batch task's output as a stream by batch task id. This class does not order this
        /// call relative to CleanupBatchTask below.
        /// </summary>
        public Stream GetOutputFromBatch(int batchTaskId)
        {
            return InnerAgent.GetOutputFromBatch(batchTaskId);
        }
        /// <summary>
        /// Forwards only the batch task id. Whatever cleanup means is decided by the inner agent.
        /// </summary>
        public void CleanupBatchTask(int batchTaskId)
        {
            InnerAgent.CleanupBatchTask(batchTaskId);
        }
    }
}
