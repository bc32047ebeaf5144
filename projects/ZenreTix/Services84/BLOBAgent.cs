/*
 * Forwards blob storage and image calls to the inner BLOB agent. Blob entities and the link type
 * are converted between the Services84 and inner types, while streams, images, ids, sizes and
 * app-data strings go through as given. The class adds no checks, so null or out-of-range
 * arguments reach InnerAgent unchanged and its exceptions reach the caller.
 */
using ZenreTix.Services84.Converters;

using System.Drawing;
using System.IO;

namespace ZenreTix.Services84;

public class BLOBAgent : AgentBase<ZenreTix.CRM.Services.IBLOBAgent>, IBLOBAgent, IAgent
{
    public BlobEntity CreateDefaultBlobEntity()
    {
        return BlobEntityConverter.ToServices84(this.InnerAgent.CreateDefaultBlobEntity());
    }

    public BlobEntity SaveBlobEntity(BlobEntity blobEntity)
    {
        // Returns the converted result of InnerAgent's save, not the argument, so callers should
        // read values set during the save from the returned entity.
        return BlobEntityConverter.ToServices84(this.InnerAgent.SaveBlobEntity(BlobEntityConverter.FromServices84(blobEntity)));
    }

    public void DeleteBlobEntity(int blobEntityId)
    {
        this.InnerAgent.DeleteBlobEntity(blobEntityId);
    }

    public BlobEntity GetBlobEntity(int blobEntityId)
    {
        return BlobEntityConverter.ToServices84(this.InnerAgent.GetBlobEntity(blobEntityId));
    }

    public void SetBlobStream(int blobEntityId, Stream stream)
    {
        // The stream is handed over as given; this method does not read, rewind or close it, so
        // its position and lifetime stay with the caller and InnerAgent.
        this.InnerAgent.SetBlobStream(blobEntityId, stream);
    }

    public Stream GetBlobStream(int blobEntityId)
    {
        // The returned Stream is not wrapped or disposed here, so whoever calls this owns closing
        // it.
        return this.InnerAgent.GetBlobStream(blobEntityId);
    }

    public Image GetProjectImage(int projectId)
    {
        return this.InnerAgent.GetProjectImage(projectId);
    }

    public Image GetPersonImage(int personId)
    {
        return this.InnerAgent.GetPersonImage(personId);
    }

    public void SetProjectImage(int projectId, Image image)
    {
        this.InnerAgent.SetProjectImage(projectId, image);
    }

    public void SetPersonImage(int personId, Image image)
    {
        this.InnerAgent.SetPersonImage(personId, image);
    }

    public void ChangeProjectImage(int projectId, int blobId)
    {
        // The Change methods link an existing blob by id, whereas the Set methods take an Image to
        // store.
        this.InnerAgent.ChangeProjectImage(projectId, blobId);
    }

    public void SaveProjectImage(string description, Image image)
    {
        this.InnerAgent.SaveProjectImage(description, image);
    }

    public BlobEntity GetBlobEntityOnProject(int projectId)
    {
        // The On methods for project, person, country and product each convert the blob entity
        // InnerAgent finds for that record id.
        return BlobEntityConverter.ToServices84(this.InnerAgent.GetBlobEntityOnProject(projectId));
    }

    public BlobEntity GetBlobEntityOnPerson(int personId)
    {
        return BlobEntityConverter.ToServices84(this.InnerAgent.GetBlobEntityOnPerson(personId));
    }

    public BlobEntity GetBlobEntityOnCountry(int countryId)
    {
        return BlobEntityConverter.ToServices84(this.InnerAgent.GetBlobEntityOnCountry(countryId));
    }

    public BlobEntity GetBlobEntityOnProduct(int productId)
    {
        return BlobEntityConverter.ToServices84(this.InnerAgent.GetBlobEntityOnProduct(productId));
    }

    public void ChangePersonImage(int personId, int blobId)
    {
        this.InnerAgent.ChangePersonImage(personId, blobId);
    }

    public int SaveImageStream(BlobLinkType type, Image image, string description)
    {
        // Only the link type is converted; the int result comes straight from InnerAgent.
        return this.InnerAgent.SaveImageStream(BlobLinkTypeConverter.FromServices84(type), image, description);
    }

    public Image GetProductImage(int productId)
    {
        return this.InnerAgent.GetProductImage(productId);
    }

    public void SetProductImage(int productId, Image image)
    {
        this.InnerAgent.SetProductImage(productId, image);
    }

    public Image GetProductThumbnail(int productId)
    {
        return this.InnerAgent.GetProductThumbnail(productId);
    }

    public void SetProductThumbnail(int productId, Image image)
    {
        this.InnerAgent.SetProductThumbnail(productId, image);
    }

    public void ChangeProductImage(int productId, int blobId)
    {
        this.InnerAgent.ChangeProductImage(productId, blobId);
    }

    public Image GetQuoteLineImage(int quoteLineId)
    {
        return this.InnerAgent.GetQuoteLineImage(quoteLineId);
    }

    public string GetAppData(string key)
    {
        // App data is keyed and stored as plain strings, with no converter in either direction.
        return this.InnerAgent.GetAppData(key);
    }

    public void SetAppData(string key, string data)
    {
        this.InnerAgent.SetAppData(key, data);
    }

    public Image GetPersonImageWithSize(int personId, int width, int height)
    {
        // Width and height are forwarded unchanged; any scaling or checking of them happens in
        // InnerAgent.
        return this.InnerAgent.GetPersonImageWithSize(personId, width, height);
    }

    public Image GetProjectImageWithSize(int projectId, int width, int height)
    {
        return this.InnerAgent.GetProjectImageWithSize(projectId, width, height);
    }

    public Image GetChatImageWithSize(int chatTopicId, int width, int height)
    {
        return this.InnerAgent.GetChatImageWithSize(chatTopicId, width, height);
    }
}
