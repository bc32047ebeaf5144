using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using ZenreTix;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfForeignSystemService
{
   /// <summary>
    /// Message wrapper class for operation AddForeignKey
    /// </summary>
    [MessageContract(WrapperName = "AddForeignKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class AddForeignKeyResponse: SoWcfResponse 
   {
      /// <summary>
      /// The element name comes from the field name because no Name is set, and its namespace
      /// matches the wrapper's. Renaming the field or changing either string changes the SOAP
      /// contract that existing clients were generated from. Order only matters once a second body
      /// member is added; members with the same Order are then sorted by name.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="AddForeignKeyResponse"/> class.
      /// </summary>
      public AddForeignKeyResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="AddForeignKeyResponse"/> class.
      /// </summary>
      public AddForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response)
         :base(timeZone) 
      {
         // No null check is made, so a null key is stored and serialized like any other value.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation SaveForeignKey
    /// </summary>
    [MessageContract(WrapperName = "SaveForeignKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class SaveForeignKeyResponse: SoWcfResponse 
   {
      /// <summary>
      /// Same contract rules as the body member of AddForeignKeyResponse: the field name is the
      /// element name, and the namespace matches the wrapper.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="SaveForeignKeyResponse"/> class.
      /// </summary>
      public SaveForeignKeyResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SaveForeignKeyResponse"/> class.
      /// </summary>
      public SaveForeignKeyResponse(SoTimeZoneHeader timeZone, ForeignKey response)
         :base(timeZone) 
      {
         // The key is stored exactly as passed, and null is accepted.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation DeleteForeignKeyOnName
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignKeyOnNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true) ]
   public class DeleteForeignKeyOnNameResponse: SoWcfResponse 
   {

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignKeyOnNameResponse"/> class.
      /// </summary>
      public DeleteForeignKeyOnNameResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignKeyOnNameResponse"/> class.
      /// </summary>
      public DeleteForeignKeyOnNameResponse(SoTimeZoneHeader timeZone)
         :base(timeZone) 
      {
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetKeyByValue
    /// </summary>
    [MessageContract(WrapperName = "GetKeyByValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetKeyByValueResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetKeyByValueResponse"/> class.
      /// </summary>
      public GetKeyByValueResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetKeyByValueResponse"/> class.
      /// </summary>
      public GetKeyByValueResponse(SoTimeZoneHeader timeZone, ForeignKey response)
         :base(timeZone) 
      {
         // A lookup that finds nothing can still be wrapped here, because null is accepted.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetKeyByValueAndIdentifier
    /// </summary>
    [MessageContract(WrapperName = "GetKeyByValueAndIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetKeyByValueAndIdentifierResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetKeyByValueAndIdentifierResponse"/> class.
      /// </summary>
      public GetKeyByValueAndIdentifierResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetKeyByValueAndIdentifierResponse"/> class.
      /// </summary>
      public GetKeyByValueAndIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey response)
         :base(timeZone) 
      {
         // The key is stored exactly as passed, and null is accepted.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetForeignDevice
    /// </summary>
    [MessageContract(WrapperName = "GetForeignDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetForeignDeviceResponse: SoWcfResponse 
   {
      /// <summary>
      /// This member holds a device record rather than a key. It follows the same rules as the key
      /// members: the field name is the element name, and the namespace matches the wrapper.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignDevice Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetForeignDeviceResponse"/> class.
      /// </summary>
      public GetForeignDeviceResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetForeignDeviceResponse"/> class.
      /// </summary>
      public GetForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response)
         :base(timeZone) 
      {
         // The device is stored exactly as passed, and null is accepted.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation SaveForeignDevice
    /// </summary>
    [MessageContract(WrapperName = "SaveForeignDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class SaveForeignDeviceResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignDevice Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="SaveForeignDeviceResponse"/> class.
      /// </summary>
      public SaveForeignDeviceResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SaveForeignDeviceResponse"/> class.
      /// </summary>
      public SaveForeignDeviceResponse(SoTimeZoneHeader timeZone, ForeignDevice response)
         :base(timeZone) 
      {
         // The device is stored exactly as passed, and null is accepted.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation DeleteForeignDevice
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class DeleteForeignDeviceResponse: SoWcfResponse 
   {

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignDeviceResponse"/> class.
      /// </summary>
      public DeleteForeignDeviceResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignDeviceResponse"/> class.
      /// </summary>
      public DeleteForeignDeviceResponse(SoTimeZoneHeader timeZone)
         :base(timeZone) 
      {
      }
   }

   /// <summary>
    /// Message wrapper class for operation DeleteForeignKey
    /// </summary>
    [MessageContract(WrapperName = "DeleteForeignKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class DeleteForeignKeyResponse: SoWcfResponse 
   {

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignKeyResponse"/> class.
      /// </summary>
      public DeleteForeignKeyResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DeleteForeignKeyResponse"/> class.
      /// </summary>
      public DeleteForeignKeyResponse(SoTimeZoneHeader timeZone)
         :base(timeZone) 
      {
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetDeviceKeys
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceKeysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetDeviceKeysResponse: SoWcfResponse 
   {
      /// <summary>
      /// This member holds a list of keys, not a single key. The same rules apply as for the
      /// single-key members: the field name is the element name, and the namespace must stay in
      /// step with the wrapper namespace.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey[] Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysResponse"/> class.
      /// </summary>
      public GetDeviceKeysResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysResponse"/> class.
      /// </summary>
      public GetDeviceKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
         :base(timeZone) 
      {
         // A null array and an empty array are both stored exactly as given. Nothing here turns
         // one into the other, so the serializer sees whichever the caller passed.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetApplicationKeys
    /// </summary>
    [MessageContract(WrapperName = "GetApplicationKeysResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetApplicationKeysResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey[] Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetApplicationKeysResponse"/> class.
      /// </summary>
      public GetApplicationKeysResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetApplicationKeysResponse"/> class.
      /// </summary>
      public GetApplicationKeysResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
         :base(timeZone) 
      {
         // Null and empty arrays are kept as given, and no copy is made of the array.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetDeviceKeysOnDeviceIdentifier
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetDeviceKeysOnDeviceIdentifierResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey[] Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
         :base(timeZone) 
      {
         // Null and empty arrays are kept as given.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetDeviceKeysOnDeviceIdentifierTable
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetDeviceKeysOnDeviceIdentifierTableResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey[] Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierTableResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierTableResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierTableResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierTableResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
         :base(timeZone) 
      {
         // Null and empty arrays are kept as given.
         this.Response = response;
      }
   }

   /// <summary>
    /// Message wrapper class for operation GetDeviceKeysOnDeviceIdentifierTableRecordId
    /// </summary>
    [MessageContract(WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
   public class GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse: SoWcfResponse 
   {
      /// <summary>
      /// The field name and namespace form this operation's reply element, so keep them unchanged
      /// for existing clients.
      /// </summary>
      [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
      public ForeignKey[] Response;

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse"/> class.
      /// </summary>
      public GetDeviceKeysOnDeviceIdentifierTableRecordIdResponse(SoTimeZoneHeader timeZone, ForeignKey[] response)
         :base(timeZone) 
      {
         // Null and empty arrays are kept as given.
         this.Response = response;
      }
   }
}
