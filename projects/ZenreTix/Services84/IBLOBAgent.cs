namespace ZenreTix.Services84
{
    [Agent("BLOB Agent", "Interface for the BLOB Agent. Collection of all services that works with binary objects (BLOBS), e.g. Images and documents.")]
    public interface IBLOBAgent : IAgent
    {
        ZenreTix.Services84.BlobEntity CreateDefaultBlobEntity();
        ZenreTix.Services84.BlobEntity SaveBlobEntity(ZenreTix.Services84.BlobEntity blobEntity);
        void DeleteBlobEntity(int blobEntityId);
        ZenreTix.Services84.BlobEntity GetBlobEntity(int blobEntityId);
        void SetBlobStream(int blobEntityId, System.IO.Stream stream);
        System.IO.Stream GetBlobStream(int blobEntityId);
        System.Drawing.Image GetProjectImage(int projectId);
        System.Drawing.Image GetPersonImage(int personId);
        void SetProjectImage(int projectId, System.Drawing.Image image);
        void SetPersonImage(int personId, System.Drawing.Image image);
        void ChangeProjectImage(int projectId, int blobId);
        void SaveProjectImage(string description, System.Drawing.Image image);
        ZenreTix.Services84.BlobEntity GetBlobEntityOnProject(int projectId);
        ZenreTix.Services84.BlobEntity GetBlobEntityOnPerson(int personId);
        ZenreTix.Services84.BlobEntity GetBlobEntityOnCountry(int countryId);
        ZenreTix.Services84.BlobEntity GetBlobEntityOnProduct(int productId);
        void ChangePersonImage(int personId, int blobId);
        int SaveImageStream(ZenreTix.Services84.BlobLinkType type, System.Drawing.Image image, string description);
        System.Drawing.Image GetProductImage(int productId);
        void SetProductImage(int productId, System.Drawing.Image image);
        System.Drawing.Image GetProductThumbnail(int productId);
        void SetProductThumbnail(int productId, System.Drawing.Image image);
        void ChangeProductImage(int productId, int blobId);
        System.Drawing.Image GetQuoteLineImage(int quoteLineId);
        string GetAppData(string key);
        void SetAppData(string key, string data);
        System.Drawing.Image GetPersonImageWithSize(int personId, int width, int height);
        System.Drawing.Image GetProjectImageWithSize(int projectId, int width, int height);
        System.Drawing.Image GetChatImageWithSize(int chatTopicId, int width, int height);
    }
}
