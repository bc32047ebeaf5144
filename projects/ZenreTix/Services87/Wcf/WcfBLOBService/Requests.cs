/*
 * Defines the request message contracts for a WCF service that deletes, reads and writes binary
 * objects, and the images and thumbnails tied to projects, persons, countries and products. Each
 * class derives from SoWcfAuthenticatedRequest and passes a credentials header and a time-zone
 * header to its base constructor. It then adds one to three body fields, which WCF writes inside a
 * wrapper element named after the operation, in the sequence given by their Order values. Every
 * class has three constructors: an empty one, one that takes only the headers, and one that takes
 * the headers plus every body field. No constructor checks its arguments.
 */
using ZenreTix.Services87.Wcf;
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{   
	#region DeleteBlobEntity
	/// <summary>
	/// IsWrapped = true makes WCF put the body members inside one element named by WrapperName in
	/// WrapperNamespace. The receiving side matches on that name and namespace, so changing either
	/// string breaks the exchange with peers built against the current contract.
	/// </summary>
	[MessageContract(WrapperName = "DeleteBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteBlobEntityRequest : SoWcfAuthenticatedRequest
	{
       
		/// <summary>
		/// The body member uses the wrapper's namespace, so its element is qualified the same way.
		/// Order 0 places it first inside the wrapper. An int member that is never assigned is sent
		/// as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int BlobEntityId;
		
		/// <summary>
		/// The parameterless constructor leaves BlobEntityId at 0 and leaves the headers as the
		/// base class's parameterless constructor sets them. Callers that use it must fill the
		/// fields afterwards.
		/// </summary>
		public DeleteBlobEntityRequest()
		{
		}
		
		/// <summary>
		/// Only the headers are set here, through the base constructor. BlobEntityId stays 0 until
		/// it is assigned, so a message sent as built carries id 0.
		/// </summary>
		public DeleteBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The base constructor runs first with the two headers, and then the id is copied into the
		/// body field. The order of those steps is fixed by C# constructor chaining.
		/// </summary>
		public DeleteBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) : 
				base(soCredentials, timeZone)
		{
			this.BlobEntityId = blobEntityId;
		}
	}
	#endregion
	
	#region GetBlobEntity
	/// <summary>
	/// The layout matches DeleteBlobEntity exactly: one int at Order 0. Only the wrapper name tells
	/// the two messages apart on the wire, so the WrapperName strings must stay distinct.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobEntityRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int BlobEntityId;
		
		public GetBlobEntityRequest()
		{
		}
		
		public GetBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) : 
				base(soCredentials, timeZone)
		{
			this.BlobEntityId = blobEntityId;
		}
	}
	#endregion
	
	#region SetBlobStream
	/// <summary>
	/// This message carries two body members: an id followed by raw bytes, in the sequence set by
	/// their Order values.
	/// </summary>
	[MessageContract(WrapperName = "SetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetBlobStreamRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int BlobEntityId;
		
		/// <summary>
		/// Order 1 places the byte array after BlobEntityId. With a text message encoding a byte[]
		/// member is written as base64, so 300 bytes become 400 characters. A null array is stored
		/// as null, because nothing here rejects it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Stream;
		
		public SetBlobStreamRequest()
		{
		}
		
		public SetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId, byte[] stream) : 
				base(soCredentials, timeZone)
		{
			this.BlobEntityId = blobEntityId;
			// Only the array reference is stored. Any change the caller makes to that array before
			// the message is serialized shows up in what is sent.
			this.Stream = stream;
		}
	}
	#endregion
	
	#region GetBlobStream
	/// <summary>
	/// This has the same single-int body as GetBlobEntity and DeleteBlobEntity, again told apart
	/// only by its wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobStreamRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int BlobEntityId;
		
		public GetBlobStreamRequest()
		{
		}
		
		public GetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobEntityId) : 
				base(soCredentials, timeZone)
		{
			this.BlobEntityId = blobEntityId;
		}
	}
	#endregion
	
	#region GetProjectImage
	/// <summary>
	/// This request is keyed by ProjectId rather than by a blob id. The element name ProjectId,
	/// taken from the field name, is what the receiver reads.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectImageRequest : SoWcfAuthenticatedRequest
	{
       
		/// <summary>
		/// The field name becomes the element name on the wire, so renaming ProjectId changes the
		/// message format even though the C# callers would still compile.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		
		public GetProjectImageRequest()
		{
		}
		
		public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone)
		{
			this.ProjectId = projectId;
		}
	}
	#endregion
	
	#region GetPersonImage
	/// <summary>
	/// This mirrors GetProjectImage with a PersonId field in place of ProjectId.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetPersonImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		
		public GetPersonImageRequest()
		{
		}
		
		public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
				base(soCredentials, timeZone)
		{
			this.PersonId = personId;
		}
	}
	#endregion
	
	#region SetProjectImage
	/// <summary>
	/// The body holds an owner id at Order 0 and image bytes at Order 1, the same shape as
	/// SetBlobStream but with different element names.
	/// </summary>
	[MessageContract(WrapperName = "SetProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetProjectImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		
		/// <summary>
		/// Image is serialized after ProjectId. As with every byte[] here, a null or empty array is
		/// accepted by the constructor without any check.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		public SetProjectImageRequest()
		{
		}
		
		public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SetProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, byte[] image) : 
				base(soCredentials, timeZone)
		{
			this.ProjectId = projectId;
			// The image array is shared with the caller, not copied.
			this.Image = image;
		}
	}
	#endregion
	
	#region SetPersonImage
	/// <summary>
	/// This mirrors SetProjectImage with PersonId as the first body member.
	/// </summary>
	[MessageContract(WrapperName = "SetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetPersonImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		public SetPersonImageRequest()
		{
		}
		
		public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, byte[] image) : 
				base(soCredentials, timeZone)
		{
			this.PersonId = personId;
			this.Image = image;
		}
	}
	#endregion
	
	#region ChangeProjectImage
	/// <summary>
	/// The body holds two ints: the owner id at Order 0 and a blob id at Order 1.
	/// </summary>
	[MessageContract(WrapperName = "ChangeProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangeProjectImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int BlobId;
		
		public ChangeProjectImageRequest()
		{
		}
		
		public ChangeProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Both parameters are int, so swapped arguments still compile. The call must pass the
		/// project id first and the blob id second to land in the right fields.
		/// </summary>
		public ChangeProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int blobId) : 
				base(soCredentials, timeZone)
		{
			this.ProjectId = projectId;
			this.BlobId = blobId;
		}
	}
	#endregion
	
	#region SaveProjectImage
	/// <summary>
	/// Here the string leads and the bytes follow, the reverse of the id-then-array pattern in the
	/// Set messages. The body carries no owner id.
	/// </summary>
	[MessageContract(WrapperName = "SaveProjectImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveProjectImageRequest : SoWcfAuthenticatedRequest
	{
       
		/// <summary>
		/// Description is at Order 0. A null string is stored as null, since the constructor does
		/// not check it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string Description;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		public SaveProjectImageRequest()
		{
		}
		
		public SaveProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Parameter order follows the Order values: description first, then image.
		/// </summary>
		public SaveProjectImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string description, byte[] image) : 
				base(soCredentials, timeZone)
		{
			this.Description = description;
			this.Image = image;
		}
	}
	#endregion
	
	#region GetBlobEntityOnProject
	/// <summary>
	/// This request carries one int, ProjectId, at Order 0.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnProject", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobEntityOnProjectRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProjectId;
		
		public GetBlobEntityOnProjectRequest()
		{
		}
		
		public GetBlobEntityOnProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobEntityOnProjectRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : 
				base(soCredentials, timeZone)
		{
			this.ProjectId = projectId;
		}
	}
	#endregion
	
	#region GetBlobEntityOnPerson
	/// <summary>
	/// This is the same single-int shape as GetBlobEntityOnProject, keyed by PersonId.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnPerson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobEntityOnPersonRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		
		public GetBlobEntityOnPersonRequest()
		{
		}
		
		public GetBlobEntityOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobEntityOnPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
				base(soCredentials, timeZone)
		{
			this.PersonId = personId;
		}
	}
	#endregion
	
	#region GetBlobEntityOnCountry
	/// <summary>
	/// This request takes a CountryId. It is the only message in this group keyed by that field.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobEntityOnCountryRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int CountryId;
		
		public GetBlobEntityOnCountryRequest()
		{
		}
		
		public GetBlobEntityOnCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobEntityOnCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countryId) : 
				base(soCredentials, timeZone)
		{
			this.CountryId = countryId;
		}
	}
	#endregion
	
	#region GetBlobEntityOnProduct
	/// <summary>
	/// This request is keyed by ProductId. Its body shape is identical to GetProductImage and
	/// GetProductThumbnail, so only the wrapper name separates the three.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBlobEntityOnProductRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		public GetBlobEntityOnProductRequest()
		{
		}
		
		public GetBlobEntityOnProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetBlobEntityOnProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
		}
	}
	#endregion
	
	#region ChangePersonImage
	/// <summary>
	/// Two ints travel in the body, PersonId then BlobId, in the same layout as ChangeProjectImage.
	/// </summary>
	[MessageContract(WrapperName = "ChangePersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangePersonImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int PersonId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int BlobId;
		
		public ChangePersonImageRequest()
		{
		}
		
		public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The person id and blob id are both int, so passing them in the wrong order compiles but
		/// sends each value in the other's element.
		/// </summary>
		public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int blobId) : 
				base(soCredentials, timeZone)
		{
			this.PersonId = personId;
			this.BlobId = blobId;
		}
	}
	#endregion
	
	#region SaveImageStream
	/// <summary>
	/// This is the only request here with three body members. They always appear in the sequence
	/// Type, Image, Description.
	/// </summary>
	[MessageContract(WrapperName = "SaveImageStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveImageStreamRequest : SoWcfAuthenticatedRequest
	{
       
		/// <summary>
		/// Type leads at Order 0. Its value is written through BlobLinkType's own serialization, so
		/// changes to that type also change this message.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public BlobLinkType Type;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		/// <summary>
		/// Description comes last at Order 2. Adding a new member means choosing an Order value
		/// that keeps the existing sequence intact.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
		public string Description;
		
		public SaveImageStreamRequest()
		{
		}
		
		public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Parameter order matches the Order values of the body members: type, image, description.
		/// </summary>
		public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BlobLinkType type, byte[] image, string description) : 
				base(soCredentials, timeZone)
		{
			this.Type = type;
			this.Image = image;
			this.Description = description;
		}
	}
	#endregion
	
	#region GetProductImage
	/// <summary>
	/// This request carries one int, ProductId, and is told apart from the other product requests
	/// only by its wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProductImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		public GetProductImageRequest()
		{
		}
		
		public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
		}
	}
	#endregion
	
	#region SetProductImage
	/// <summary>
	/// The body holds ProductId at Order 0 and image bytes at Order 1, the same layout as
	/// SetProjectImage and SetPersonImage.
	/// </summary>
	[MessageContract(WrapperName = "SetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetProductImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		public SetProductImageRequest()
		{
		}
		
		public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
			this.Image = image;
		}
	}
	#endregion
	
	#region GetProductThumbnail
	/// <summary>
	/// This has the same single ProductId body as GetProductImage, under its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProductThumbnailRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		public GetProductThumbnailRequest()
		{
		}
		
		public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
		}
	}
	#endregion
	
	#region SetProductThumbnail
	/// <summary>
	/// This has the same ProductId-then-bytes body as SetProductImage. Only the wrapper name routes
	/// it differently.
	/// </summary>
	[MessageContract(WrapperName = "SetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetProductThumbnailRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		/// <summary>
		/// The image array is sent as given. Any size limit on it comes from the binding's
		/// configured message quotas, not from this class.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public byte[] Image;
		
		public SetProductThumbnailRequest()
		{
		}
		
		public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
			this.Image = image;
		}
	}
	#endregion
	
	#region ChangeProductImage
	/// <summary>
	/// Two ints travel in the body, ProductId at Order 0 and BlobId at Order 1, in the same layout
	/// as ChangeProjectImage and ChangePersonImage.
	/// </summary>
	[MessageContract(WrapperName = "ChangeProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class ChangeProductImageRequest : SoWcfAuthenticatedRequest
	{
       
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ProductId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
		public int BlobId;
		
		public ChangeProductImageRequest()
		{
		}
		
		public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The product id and blob id share the int type. Argument order at the call site is the
		/// only thing that keeps them in their proper elements.
		/// </summary>
		public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, int blobId) : 
				base(soCredentials, timeZone)
		{
			this.ProductId = productId;
			this.BlobId = blobId;
		}
	}
	#endregion
}
