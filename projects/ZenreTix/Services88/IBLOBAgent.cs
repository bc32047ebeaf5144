/*
 * Contract, derived from IAgent, for binary objects addressed by integer ids. It covers BlobEntity
 * records with create-default, save and delete members, and raw content read and written as a
 * System.IO.Stream. It also has System.Drawing.Image accessors keyed by project, person, product,
 * contact, quote line or chat topic id. Set methods take an Image, while Change methods take an
 * existing blob id instead. String key-value app data and batch output streams are part of the
 * same contract.
 */
using System.Drawing;
using System.IO;

namespace ZenreTix.Services88
{
  [Agent("BLOB Agent", "Interface for the BLOB Agent. Collection of all services that works with binary objects (BLOBS), e.g. Images and documents.")]
  public interface IBLOBAgent : IAgent
  {
    BlobEntity CreateDefaultBlobEntity();

    BlobEntity SaveBlobEntity(BlobEntity blobEntity);

    void DeleteBlobEntity(int blobEntityId);

    BlobEntity GetBlobEntity(int blobEntityId);

    void SetBlobStream(int blobEntityId, Stream stream);

    Stream GetBlobStream(int blobEntityId);

    Image GetProjectImage(int projectId);

    Image GetPersonImage(int personId);

    void SetProjectImage(int projectId, Image image);

    void SetPersonImage(int personId, Image image);

    void ChangeProjectImage(int projectId, int blobId);

    void SaveProjectImage(string description, Image image);

    BlobEntity GetBlobEntityOnProject(int projectId);

    BlobEntity GetBlobEntityOnPerson(int personId);

    BlobEntity GetBlobEntityOnCountry(int countryId);

    BlobEntity GetBlobEntityOnProduct(int productId);

    void ChangePersonImage(int personId, int blobId);

    /// <summary>
    /// The int returned here has the same type as the blobId parameter of ChangeProjectImage,
    /// ChangePersonImage, ChangeProductImage and ChangeContactImage, so a stored image's number can
    /// be handed to any of them.
    /// </summary>
    int SaveImageStream(BlobLinkType type, Image image, string description);

    Image GetProductImage(int productId);

    void SetProductImage(int productId, Image image);

    Image GetProductThumbnail(int productId);

    void SetProductThumbnail(int productId, Image image);

    void ChangeProductImage(int productId, int blobId);

    Image GetQuoteLineImage(int quoteLineId);

    string GetAppData(string key);

    void SetAppData(string key, string data);

    Image GetPersonImageWithSize(int personId, int width, int height);

    Image GetProjectImageWithSize(int projectId, int width, int height);

    Image GetChatImageWithSize(int chatTopicId, int width, int height);

    Image GetContactImage(int contactId);

    void SetContactImage(int contactId, Image image);

    void ChangeContactImage(int contactId, int blobId);

    BlobEntity GetBlobEntityOnContact(int contactId);

    Image GetContactImageWithSize(int contactId, int width, int height);

    Stream GetOutputFromBatch(int batchTaskId);

    void CleanupBatchTask(int batchTaskId);
  }
}
