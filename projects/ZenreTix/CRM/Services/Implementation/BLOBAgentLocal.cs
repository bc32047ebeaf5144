namespace ZenreTix.CRM.Services.Implementation
{
  using System;
  using System.Xml.Serialization;
  using ZenreTix.Exceptions;
  using ZenreTix.Logging;
  
  using ZenreTix.CRM.Services;
  
  
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("NetServer Generator Tool", "1.0")]
  [ZenreTix.CRM.Services.Reflection.AgentLocalAttribute(typeof(ZenreTix.CRM.Services.IBLOBAgent))]
  public class BLOBAgentLocal : ZenreTix.CRM.Services.IBLOBAgent, ZenreTix.CRM.Services.IAgent
  {
    
    public BLOBAgentLocal()
    {
    }
    
    // Returns a new instance of the BlobEntity class containing blob information
    public ZenreTix.CRM.Services.BlobEntity CreateDefaultBlobEntity()
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "CreateDefault"))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeCreateDefaultBlobEntity", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.CreateDefault();
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultBlobEntity", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterCreateDefaultBlobEntityAsync", true, ref instance, ref eventArgs);

          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.CreateDefaultBlobEntity failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Saves an entity containing blob information - throws an exception if the mandatory property EntityType is null.
    public ZenreTix.CRM.Services.BlobEntity SaveBlobEntity(ZenreTix.CRM.Services.BlobEntity blobEntity)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SaveBlobEntity", "BlobEntity", blobEntity))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(BlobEntity)};
          eventArgs.Arguments = new object[] {blobEntity};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveBlobEntity", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.Save(((BlobEntity)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveBlobEntity", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveBlobEntityAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SaveBlobEntity failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Deletes a Blob entity and all the blob links referring to it.</summary>
    /// <param name="blobEntityId">A BlobEntityId number.</param>
    /// <exception cref="Exception">Will throw an exception if the linked blob object has subscribers (BlobLinks) that are linked to CRM entities.
    /// 			Those entities need to be deleted first.</exception>
    public void DeleteBlobEntity(int blobEntityId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "Delete", "blobEntityId", blobEntityId))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {blobEntityId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeDeleteBlobEntity", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.Delete(((int)((object[])(eventArgs.Arguments))[0]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteBlobEntity", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterDeleteBlobEntityAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.DeleteBlobEntity failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns a saved BlobEntity from the server
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntity(int blobEntityId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntity", "blobEntityId", blobEntityId))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {blobEntityId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntity", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetFromId(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntity", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntity failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Saves blob data to the server - throws an exception if the BlobEntity is new.</summary>
    /// <param name="blobEntityId">Existing BlobEntity to save the blob to.</param>
    /// <param name="stream">The blob to save.</param>
    /// <exception cref="Exception">If any of the arguments are invalid (typically blobEntityId is 0). Note: the stream is closed by the server, 
    /// 			so it is not usable again.</exception>
    public void SetBlobStream(int blobEntityId, System.IO.Stream stream)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetBlobStream", new string[] {"blobEntityId", "stream"}, new object[] {blobEntityId, stream}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.IO.Stream)};
          eventArgs.Arguments = new object[] {blobEntityId, stream};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetBlobStream", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetBlobStream(((int)((object[])(eventArgs.Arguments))[0]), ((System.IO.Stream)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetBlobStream", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetBlobStreamAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetBlobStream failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Returns a stream object containing the blob data.</summary>
    /// <param name="blobEntityId">Id of the BlobEntity.</param>
    /// <exception cref="Exception">If the id does not exist.</exception>
    public System.IO.Stream GetBlobStream(int blobEntityId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobStream", new string[] {"blobEntityId"}, new object[] {blobEntityId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {blobEntityId};
          eventArgs.ReturnType = typeof(System.IO.Stream);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobStream", false, ref instance, ref eventArgs);
          System.IO.Stream returnValue = Implementation.BL.BlobEntityImplementation.GetBlobStream(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobStream", false, ref instance, ref eventArgs);
          returnValue = (System.IO.Stream)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobStreamAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobStream failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns the previously saved ProjectImage.
    public System.Drawing.Image GetProjectImage(int projectId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetProjectImage", new string[] {"projectId"}, new object[] {projectId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {projectId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectImage", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetProjectImage(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImage", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImageAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetProjectImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns the previously saved PersonImage
    public System.Drawing.Image GetPersonImage(int personId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetPersonImage", new string[] {"personId"}, new object[] {personId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {personId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonImage", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetPersonImage(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonImage", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonImageAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetPersonImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// This is a shorthand to save an image on a project.
    /// 			It calls SaveImageStream, then it calls ChangeProjectImage passing in the param projectId and
    /// 			the resulting blobId that was returned by SaveImageStream.
    /// 			This method was introduced in version 4.6.2.
    /// 			Both Service calls are wrapped in a transaction, so it either saves both or none.</summary>
    /// <param name="projectId">The id of the project to save the image on.
    /// 			Project id 0 is a special value. It means to save an image for the currently logged in user,
    /// 			</param>
    /// <param name="image">The image to save.</param>
    /// <exception cref="Exception">Will throw an exception if the image is not in valid format. The method tries to save it in following
    /// 			image types. Bitmap, Png, Jpeg, Gif.</exception>
    public void SetProjectImage(int projectId, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetProjectImage", new string[] {"projectId", "image"}, new object[] {projectId, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {projectId, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetProjectImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetProjectImage(((int)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProjectImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProjectImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetProjectImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// This is a shorthand to save an image on a person.
    /// 			It calls SaveImageStream, then it calls ChangePersonImage passing in the param personId and
    /// 			the resulting blobId that was returned by SaveImageStream.
    /// 			This method was introduced in version 4.6.2.
    /// 			Both Service calls are wrapped in a transaction, so it either saves both or none.</summary>
    /// <param name="personId">The id of the person to save the image on.
    /// 			Person id 0 is a special value. It means to save an image for the currently logged in user,
    /// 			</param>
    /// <param name="image">The image to save.</param>
    /// <exception cref="Exception">Will throw an exception if the image is not in valid format. The method tries to save it in following
    /// 			image types. Bitmap, Png, Jpeg, Gif.</exception>
    public void SetPersonImage(int personId, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetPersonImage", new string[] {"personId", "image"}, new object[] {personId, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {personId, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetPersonImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetPersonImage(((int)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetPersonImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetPersonImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetPersonImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Sets the blob for the BlobLink on the Project entity to the blobId. 
    /// 			This method was introduced in version 4.6.2.</summary>
    /// <param name="projectId">The id of the project to change image for.</param>
    /// <param name="blobId">The id of the blobEntity to link.</param>
    /// <exception cref="Exception">Will throw an exception if either the projectId or blobId is not in database.</exception>
    public void ChangeProjectImage(int projectId, int blobId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "ChangeProjectImage", new string[] {"projectId", "blobId"}, new object[] {projectId, blobId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {projectId, blobId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeProjectImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.ChangeProjectImage(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeProjectImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeProjectImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.ChangeProjectImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// This is a shorthand to save an image on the currently logged in user's project.
    /// 			It calls SaveImageStream, then it calls ChangeProjectImage passing in the param 0
    /// 			(the special value that tells the method to use current user) as projectId and
    /// 			the resulting blobId that was returned by SaveImageStream.
    /// 			This method was introduced in version 4.6.2.
    /// 			Both Service calls are wrapped in a transaction, so it either saves both or none.</summary>
    /// <param name="description">A description to be saved with the image.</param>
    /// <param name="image">The image to save.</param>
    /// <exception cref="Exception">Will throw an exception if the image is not in valid format. The method tries to save it in following
    /// 			image types. Bitmap, Png, Jpeg, Gif.</exception>
    public void SaveProjectImage(string description, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SaveProjectImage", new string[] {"description", "image"}, new object[] {description, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(String), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {description, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveProjectImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SaveProjectImage(((string)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveProjectImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SaveProjectImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns a BlobEntity with the blob saved on a Project entity
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntityOnProject(int projectId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntityOnProject", new string[] {"projectId"}, new object[] {projectId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {projectId};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntityOnProject", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetBlobEntityOnProject(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnProject", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnProjectAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntityOnProject failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns a BlobEntity with the blob saved on a Person entity
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntityOnPerson(int personId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntityOnPerson", new string[] {"personId"}, new object[] {personId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {personId};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntityOnPerson", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetBlobEntityOnPerson(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnPerson", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnPersonAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntityOnPerson failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns a BlobEntity with the blob saved on a country entity
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntityOnCountry(int countryId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntityOnCountry", new string[] {"countryId"}, new object[] {countryId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {countryId};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntityOnCountry", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetBlobEntityOnCountry(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnCountry", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnCountryAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntityOnCountry failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Returns a BlobEntity with the blob saved on a product entity
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntityOnProduct(int productId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntityOnProduct", new string[] {"productId"}, new object[] {productId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {productId};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntityOnProduct", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetBlobEntityOnProduct(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnProduct", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnProductAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntityOnProduct failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Sets the blob for the BlobLink on the Person entity to the blobId. 
    /// 			This method was introduced in version 4.6.2.</summary>
    /// <param name="personId">The id of the person to change image for.</param>
    /// <param name="blobId">The id of the blobEntity to link.</param>
    /// <exception cref="Exception">Will throw an exception if either the personId or blobId is not in database.</exception>
    public void ChangePersonImage(int personId, int blobId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "ChangePersonImage", new string[] {"personId", "blobId"}, new object[] {personId, blobId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {personId, blobId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeChangePersonImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.ChangePersonImage(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangePersonImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangePersonImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.ChangePersonImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Saves an image stream for a specific type of entity. 
    /// 			The result, an id, can be passed to ChangeProjectImage or ChangePersonImage 
    /// 			to set the image of a Person or Project entity. 
    /// 			This method was introduced in version 4.6.2.</summary>
    /// <param name="type">The entity type.</param>
    /// <param name="image">The image to save.</param>
    /// <param name="description">A description. Can be null.</param>
    public int SaveImageStream(ZenreTix.Data.BlobLinkType type, System.Drawing.Image image, string description)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SaveImageStream", new string[] {"type", "image", "description"}, new object[] {type, image, description}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(ZenreTix.Data.BlobLinkType), typeof(System.Drawing.Image), typeof(String)};
          eventArgs.Arguments = new object[] {type, image, description};
          eventArgs.ReturnType = typeof(Int32);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSaveImageStream", false, ref instance, ref eventArgs);
          int returnValue = Implementation.BL.BlobEntityImplementation.SaveImageStream(((ZenreTix.Data.BlobLinkType)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]), ((string)((object[])(eventArgs.Arguments))[2]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveImageStream", false, ref instance, ref eventArgs);
          returnValue = (int)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterSaveImageStreamAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SaveImageStream failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // gets the Product image
    public System.Drawing.Image GetProductImage(int productId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetProductImage", new string[] {"productId"}, new object[] {productId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {productId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductImage", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetProductImage(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductImage", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductImageAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetProductImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Sets the ProductImage
    public void SetProductImage(int productId, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetProductImage", new string[] {"productId", "image"}, new object[] {productId, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {productId, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetProductImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetProductImage(((int)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProductImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProductImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetProductImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Gets a 'thumbnail' of the product image
    public System.Drawing.Image GetProductThumbnail(int productId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetProductThumbnail", new string[] {"productId"}, new object[] {productId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {productId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProductThumbnail", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetProductThumbnail(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductThumbnail", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProductThumbnailAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetProductThumbnail failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // sets a 'thumbnail' of the product image
    public void SetProductThumbnail(int productId, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetProductThumbnail", new string[] {"productId", "image"}, new object[] {productId, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {productId, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetProductThumbnail", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetProductThumbnail(((int)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProductThumbnail", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetProductThumbnailAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetProductThumbnail failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // sets a new product image BlobLink on Product
    public void ChangeProductImage(int productId, int blobId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "ChangeProductImage", new string[] {"productId", "blobId"}, new object[] {productId, blobId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {productId, blobId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeProductImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.ChangeProductImage(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeProductImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeProductImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.ChangeProductImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // gets the product image from a quote line
    public System.Drawing.Image GetQuoteLineImage(int quoteLineId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetQuoteLineImage", new string[] {"quoteLineId"}, new object[] {quoteLineId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {quoteLineId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetQuoteLineImage", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetQuoteLineImage(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetQuoteLineImage", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetQuoteLineImageAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetQuoteLineImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Get data that a third party module is saved in the blob agent.
    public string GetAppData(System.String key)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetAppData", new string[] {"key"}, new object[] {key}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(System.String)};
          eventArgs.Arguments = new object[] {key};
          eventArgs.ReturnType = typeof(System.String);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetAppData", false, ref instance, ref eventArgs);
          System.String returnValue = Implementation.BL.BlobEntityImplementation.GetAppData(((System.String)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppData", false, ref instance, ref eventArgs);
          returnValue = (System.String)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetAppDataAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetAppData failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Save data in the blob agent that a third party module need to persist.
    public void SetAppData(System.String key, System.String data)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetAppData", new string[] {"key", "data"}, new object[] {key, data}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(System.String), typeof(System.String)};
          eventArgs.Arguments = new object[] {key, data};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetAppData", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetAppData(((System.String)((object[])(eventArgs.Arguments))[0]), ((System.String)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetAppData", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetAppDataAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetAppData failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Gets an image for a specified person, with a specified size.
    /// 			Added in 4.6.2</summary>
    /// <param name="personId">The person id of the person to fetch the image for</param>
    public System.Drawing.Image GetPersonImageWithSize(int personId, int width, int height)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetPersonImageWithSize", new string[] {"personId", "width", "height"}, new object[] {personId, width, height}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {personId, width, height};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetPersonImageWithSize", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetPersonImageWithSize(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]), ((int)((object[])(eventArgs.Arguments))[2]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonImageWithSize", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetPersonImageWithSizeAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetPersonImageWithSize failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Gets an image for a specified project, with a specified size.
    /// 			Added in 4.6.2</summary>
    /// <param name="projectId">The project id of the project to fetch the image for</param>
    public System.Drawing.Image GetProjectImageWithSize(int projectId, int width, int height)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetProjectImageWithSize", new string[] {"projectId", "width", "height"}, new object[] {projectId, width, height}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {projectId, width, height};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetProjectImageWithSize", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetProjectImageWithSize(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]), ((int)((object[])(eventArgs.Arguments))[2]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImageWithSize", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetProjectImageWithSizeAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetProjectImageWithSize failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Gets an image for a specified chat topic, with a specified size.
    /// 			Added in 8.4.4</summary>
    /// <param name="chatTopicId">The chat topic id of the chat topic to fetch the image for</param>
    public System.Drawing.Image GetChatImageWithSize(int chatTopicId, int width, int height)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetChatImageWithSize", new string[] {"chatTopicId", "width", "height"}, new object[] {chatTopicId, width, height}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {chatTopicId, width, height};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetChatImageWithSize", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetChatImageWithSize(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]), ((int)((object[])(eventArgs.Arguments))[2]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetChatImageWithSize", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetChatImageWithSizeAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetChatImageWithSize failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Returns the previously saved ContactImage. Requires Product version 5.0 or higher.</summary>
    /// <param name="contactId">Contact id.</param>
    public System.Drawing.Image GetContactImage(int contactId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetContactImage", new string[] {"contactId"}, new object[] {contactId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {contactId};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactImage", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetContactImage(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactImage", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactImageAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetContactImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Sets the ContactImage. Requires Product version 5.0 or higher.</summary>
    /// <param name="contactId">Contact id.</param>
    /// <param name="image">Contact image.</param>
    public void SetContactImage(int contactId, System.Drawing.Image image)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "SetContactImage", new string[] {"contactId", "image"}, new object[] {contactId, image}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(System.Drawing.Image)};
          eventArgs.Arguments = new object[] {contactId, image};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeSetContactImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.SetContactImage(((int)((object[])(eventArgs.Arguments))[0]), ((System.Drawing.Image)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetContactImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterSetContactImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.SetContactImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Changes the contact image by the giving a new blobId. Requires Product version 5.0 or higher.</summary>
    /// <param name="contactId">Contact id.</param>
    /// <param name="blobId">Blob id.</param>
    public void ChangeContactImage(int contactId, int blobId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "ChangeContactImage", new string[] {"contactId", "blobId"}, new object[] {contactId, blobId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {contactId, blobId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeChangeContactImage", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.ChangeContactImage(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeContactImage", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterChangeContactImageAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.ChangeContactImage failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Gets the BlobEntity on a contact. Requires Product version 5.0 or higher.</summary>
    /// <param name="contactId">Contact id.</param>
    public ZenreTix.CRM.Services.BlobEntity GetBlobEntityOnContact(int contactId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetBlobEntityOnContact", new string[] {"contactId"}, new object[] {contactId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {contactId};
          eventArgs.ReturnType = typeof(BlobEntity);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetBlobEntityOnContact", false, ref instance, ref eventArgs);
          BlobEntity returnValue = Implementation.BL.BlobEntityImplementation.GetBlobEntityOnContact(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnContact", false, ref instance, ref eventArgs);
          returnValue = (ZenreTix.CRM.Services.BlobEntity)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetBlobEntityOnContactAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetBlobEntityOnContact failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Get the image of a contact with the specified size. Requires Product version 5.0 or higher.</summary>
    /// <param name="contactId">Contact id.</param>
    /// <param name="width">Width of the image.</param>
    /// <param name="height">Height of the image.</param>
    public System.Drawing.Image GetContactImageWithSize(int contactId, int width, int height)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetContactImageWithSize", new string[] {"contactId", "width", "height"}, new object[] {contactId, width, height}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32), typeof(Int32), typeof(Int32)};
          eventArgs.Arguments = new object[] {contactId, width, height};
          eventArgs.ReturnType = typeof(System.Drawing.Image);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetContactImageWithSize", false, ref instance, ref eventArgs);
          System.Drawing.Image returnValue = Implementation.BL.BlobEntityImplementation.GetContactImageWithSize(((int)((object[])(eventArgs.Arguments))[0]), ((int)((object[])(eventArgs.Arguments))[1]), ((int)((object[])(eventArgs.Arguments))[2]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactImageWithSize", false, ref instance, ref eventArgs);
          returnValue = (System.Drawing.Image)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetContactImageWithSizeAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetContactImageWithSize failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    /// <summary>
    /// Get the resulting file from a finished batch task. 
    /// 			This method was introduced in version 4.6.3</summary>
    /// <param name="batchTaskId">The id of the batch task.</param>
    /// <exception cref="Exception">Will throw an exception if the the batch task is not found or not yet processed.</exception>
    public System.IO.Stream GetOutputFromBatch(int batchTaskId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "GetOutputFromBatch", new string[] {"batchTaskId"}, new object[] {batchTaskId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {batchTaskId};
          eventArgs.ReturnType = typeof(System.IO.Stream);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeGetOutputFromBatch", false, ref instance, ref eventArgs);
          System.IO.Stream returnValue = Implementation.BL.BlobEntityImplementation.GetOutputFromBatch(((int)((object[])(eventArgs.Arguments))[0]));
          eventArgs.ReturnValue = returnValue;
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterGetOutputFromBatch", false, ref instance, ref eventArgs);
          returnValue = (System.IO.Stream)eventArgs.ReturnValue;
          logContext.SetReturnValue(returnValue);

          ZenreTix.Events.SoEventManager.SendEvent("AfterGetOutputFromBatchAsync", true, ref instance, ref eventArgs);
          
          return returnValue;
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.GetOutputFromBatch failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
    
    // Cleans up a batch task from the system. If called for a running task,
    // 			the task is aborted.
    // 			This method was introduced in version 4.6.3.
    // 			The method does not throw an exception of the task do not exist.
    // 			If called, the batch service will do a logical delete.
    // 			Physical deletes are executed on a 5 minute basis by the agent. 
    // 			For more information please refer to the Batch class.
    public void CleanupBatchTask(int batchTaskId)
    {
      using (ServiceLogContext logContext = ServiceLogger.DeferredLogCall("BLOB", "CleanupBatchTask", new string[] {"batchTaskId"}, new object[] {batchTaskId}))
      {
        try
        {
          object instance = null;
          ZenreTix.Events.SendEventArguments eventArgs = new ZenreTix.Events.SendEventArguments();
          eventArgs.ArgumentTypes = new Type[] {typeof(Int32)};
          eventArgs.Arguments = new object[] {batchTaskId};
          eventArgs.ReturnType = typeof(void);
          
          ZenreTix.Events.SoEventManager.SendEvent("BeforeCleanupBatchTask", false, ref instance, ref eventArgs);
          Implementation.BL.BlobEntityImplementation.CleanupBatchTask(((int)((object[])(eventArgs.Arguments))[0]));
          
          ZenreTix.Events.SoEventManager.SendEvent("AfterCleanupBatchTask", false, ref instance, ref eventArgs);
          ZenreTix.Events.SoEventManager.SendEvent("AfterCleanupBatchTaskAsync", true, ref instance, ref eventArgs);
        }
        catch (Exception exception)
        {
          throw new SoException(string.Concat("Service call BLOB.CleanupBatchTask failed with exception", Environment.NewLine, logContext.GetCrashInformation()), exception);
        }
      }
    }
  }
}
