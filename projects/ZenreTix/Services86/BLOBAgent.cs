namespace ZenreTix.Services86;

/// <summary>
/// ZenreTix WCF Service - BlobAgent
/// 
/// A BLOB is a Binary Large OBject - typically used to denote things that
/// are internal to the database structure and require no API knowledge. For more
/// information on this, please see Chapter 3 - Database Structure & Concepts.
/// </summary>
public class BLOBAgent : AgentBase<CRM.Services.IBLOBAgent>, IBLOBAgent
{
    #region Member methods

    /// <summary>
    /// Create a default BLOB entity without any content
    /// </summary>
    /// <returns>a default BlobEntity</returns>
    public BlobEntity CreateDefaultBlobEntity ()
    {
        // Every BLOB method that takes or returns a BlobEntity converts it. Streams, images, ids
        // and app data strings pass through without conversion.
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.CreateDefaultBlobEntity () );
    }

    /// <summary>
    /// Save a BLOB entity
    /// </summary>
    /// <param name="blobEntity">a BlobEntity</param>
    /// <returns>a blob entity</returns>
    public BlobEntity SaveBlobEntity ( BlobEntity blobEntity )
    {
        // The saved entity is returned converted back, so callers should read the id from the
        // result.
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.SaveBlobEntity ( Converters.BlobEntityConverter.FromServices86 ( blobEntity ) ) );
    }

    /// <summary>
    /// Delete a blob entity
    /// </summary>
    /// <param name="blobEntityId">The id of a blob entity</param>
    public void DeleteBlobEntity ( int blobEntityId )
    {
        InnerAgent.DeleteBlobEntity ( blobEntityId );
    }

    /// <summary>
    /// Get a Blob entity given from its id
    /// </summary>
    /// <param name="blobEntityId">The id of a blob entity</param>
    /// <returns>a blob entity</returns>
    public BlobEntity GetBlobEntity ( int blobEntityId )
    {
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.GetBlobEntity ( blobEntityId ) );
    }

    /// <summary>
    /// Attach a stream to a BLOB entity
    /// </summary>
    /// <param name="blobEntityId">The id of a blob entity</param>
    /// <param name="stream">A stream object</param>
    public void SetBlobStream ( int blobEntityId , System.IO.Stream stream )
    {
        // The stream is passed as is. This layer does not read, rewind or dispose it, so its
        // position and lifetime are left to the caller and the inner agent.
        InnerAgent.SetBlobStream ( blobEntityId, stream );
    }

    /// <summary>
    /// Gets the blob stream connected to a blob entity
    /// </summary>
    /// <param name="blobEntityId">The id of a blob entity</param>
    /// <returns>Stream object</returns>
    public System.IO.Stream GetBlobStream ( int blobEntityId )
    {
        // The returned stream belongs to the caller, who should dispose it.
        return InnerAgent.GetBlobStream ( blobEntityId );
    }

    /// <summary>
    /// Gets an image stored on the image tab of a project 
    /// </summary>
    /// <param name="projectId">The id of the project</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetProjectImage ( int projectId )
    {
        return InnerAgent.GetProjectImage ( projectId );
    }

    /// <summary>
    /// Gets an image stored on the image tab of a person 
    /// </summary>
    /// <param name="personId">The id of the person</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetPersonImage ( int personId )
    {
        return InnerAgent.GetPersonImage ( personId );
    }

    /// <summary>
    /// Stores an image in a project record
    /// </summary>
    /// <param name="projectId">The id of the project</param>
    /// <param name="image">The image to be saved</param>
    public void SetProjectImage ( int projectId , System.Drawing.Image image )
    {
        InnerAgent.SetProjectImage ( projectId, image );
    }

    /// <summary>
    /// Stores an image in a person record
    /// </summary>
    /// <param name="personId">The id of the person</param>
    /// <param name="image">The image to be saved</param>
    public void SetPersonImage ( int personId , System.Drawing.Image image )
    {
        InnerAgent.SetPersonImage ( personId, image );
    }

    /// <summary>
    /// Change the blob for a image on a project
    /// </summary>
    /// <param name="projectId">The id of the project</param>
    /// <param name="blobId">The id of a blob entity</param>
    public void ChangeProjectImage ( int projectId , int blobId )
    {
        // Links an existing blob to the project by id, without uploading any image data.
        InnerAgent.ChangeProjectImage ( projectId, blobId );
    }

    /// <summary>
    /// Create a new blob where the image is added and links 
    /// it up with the default image for the project entity
    /// </summary>
    /// <param name="description">The image description</param>
    /// <param name="image">The image to save for the blob</param>
    public void SaveProjectImage ( string description , System.Drawing.Image image )
    {
        // No project id is taken; per the summary, this sets the default image used for the
        // project entity.
        InnerAgent.SaveProjectImage ( description, image );
    }

    /// <summary>
    /// Gets the blob entity for a given project
    /// </summary>
    /// <param name="projectId">The id of the project</param>
    /// <returns>a blob entity</returns>
    public BlobEntity GetBlobEntityOnProject ( int projectId )
    {
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.GetBlobEntityOnProject ( projectId ) );
    }

    /// <summary>
    /// Gets the blob entity for a given person
    /// </summary>
    /// <param name="personId">The id of the person</param>
    /// <returns>a blob entity</returns>
    public BlobEntity GetBlobEntityOnPerson ( int personId )
    {
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.GetBlobEntityOnPerson ( personId ) );
    }

    /// <summary>
    /// Gets the blob entity for a given country
    /// </summary>
    /// <param name="countryId">The id of the country</param>
    /// <returns>a blob entity</returns>
    public BlobEntity GetBlobEntityOnCountry ( int countryId )
    {
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.GetBlobEntityOnCountry ( countryId ) );
    }

    /// <summary>
    /// Gets the blob entity for a given product
    /// </summary>
    /// <param name="productId">The id of the product</param>
    /// <returns>a blob entity</returns>
    public BlobEntity GetBlobEntityOnProduct ( int productId )
    {
        return Converters.BlobEntityConverter.ToServices86 ( InnerAgent.GetBlobEntityOnProduct ( productId ) );
    }

    /// <summary>
    /// Changes an image that is attached to a person
    /// </summary>
    /// <param name="personId">The id of the person</param>
    /// <param name="blobId">The id of a blob entity</param>
    public void ChangePersonImage ( int personId , int blobId )
    {
        InnerAgent.ChangePersonImage ( personId, blobId );
    }

    /// <summary>
    /// The link type enum is converted to the inner enum. The returned int is passed back unchanged
    /// from the inner agent.
    /// </summary>
    public int SaveImageStream ( BlobLinkType type , System.Drawing.Image image , string description )
    {
        return InnerAgent.SaveImageStream ( Converters.BlobLinkTypeConverter.FromServices86 ( type ), image, description );
    }

    /// <summary>
    /// Gets an image stored on the image tab of a product
    /// </summary>
    /// <param name="productId">The id of the product</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetProductImage ( int productId )
    {
        return InnerAgent.GetProductImage ( productId );
    }

    /// <summary>
    /// Stores an image in a product record
    /// </summary>
    /// <param name="productId">The id of the product</param>
    /// <param name="image">The image to be saved</param>
    public void SetProductImage ( int productId , System.Drawing.Image image )
    {
        InnerAgent.SetProductImage ( productId, image );
    }
    /// <summary>
    /// Gets an thumbnail image stored in a product record
    /// </summary>
    /// <param name="productId">The id of the product</param>
    public System.Drawing.Image GetProductThumbnail ( int productId )
    {
        return InnerAgent.GetProductThumbnail ( productId );
    }

    /// <summary>
    /// Stores an thumbnail image in a product record
    /// </summary>
    /// <param name="productId">The id of the product</param>
    /// <param name="image">The image to be saved</param>
    public void SetProductThumbnail ( int productId , System.Drawing.Image image )
    {
        InnerAgent.SetProductThumbnail ( productId, image );
    }

    /// <summary>
    /// Changes an image that is attached to a product
    /// </summary>
    /// <param name="productId">The id of the product</param>
    /// <param name="blobId">The id of a blob entity</param>
    public void ChangeProductImage ( int productId , int blobId )
    {
        InnerAgent.ChangeProductImage ( productId, blobId );
    }

    /// <summary>
    /// Gets an image stored in a quoteline record
    /// </summary>
    /// <param name="quoteLineId">The id of the quote line</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetQuoteLineImage ( int quoteLineId )
    {
        return InnerAgent.GetQuoteLineImage ( quoteLineId );
    }

    /// <summary>
    /// Gets the app data
    /// </summary>
    /// <param name="key">The app data key</param>
    public string GetAppData ( string key )
    {
        // App data is a key and string pair passed through unchanged; both the key scheme and the
        // data format belong to the inner agent.
        return InnerAgent.GetAppData ( key );
    }

    /// <summary>
    /// Setting the app data
    /// </summary>
    /// <param name="key">The app data key</param>
    /// <param name="data">The app data setting</param>
    public void SetAppData ( string key , string data )
    {
        InnerAgent.SetAppData ( key, data );
    }

    /// <summary>
    /// Resize the person image (maintaining aspect ratio) and returns it as an image 
    /// The nullh was flagged on if the personimage and defaultpersonimage is missing in the database
    /// </summary>
    /// <param name="personId">The id of the person</param>
    /// <param name="width">The width of the image</param>
    /// <param name="height">The height of the image</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetPersonImageWithSize ( int personId , int width , int height )
    {
        // Width and height are passed on unchecked. Per the summary, the resize keeps the aspect
        // ratio, so the result may be smaller than the box in one dimension.
        return InnerAgent.GetPersonImageWithSize ( personId, width, height );
    }

    /// <summary>
    /// Resize the project image (maintaining aspect ratio) and returns it as an image 
    /// The nullh was flagged on if the projectimage and defaultprojectimage is missing in the database
    /// </summary>
    /// <param name="projectId">The id of the project</param>
    /// <param name="width">The width of the image</param>
    /// <param name="height">The height of the image</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetProjectImageWithSize ( int projectId , int width , int height )
    {
        return InnerAgent.GetProjectImageWithSize ( projectId, width, height );
    }

    /// <summary>
    /// Resize the chat image (maintaining aspect ratio) and returns it as an image 
    /// The nullh was flagged on if the chat topic image is missing in the database
    /// </summary>
    /// <param name="chatTopicId">The id of the chat topic</param>
    /// <param name="width">The width of the image</param>
    /// <param name="height">The height of the image</param>
    /// <returns>An image</returns>
    public System.Drawing.Image GetChatImageWithSize ( int chatTopicId , int width , int height )
    {
        // Same resize contract as the person and project variants, but keyed by chat topic id.
        return InnerAgent.GetChatImageWithSize ( chatTopicId, width, height );
    }
    #endregion
}
