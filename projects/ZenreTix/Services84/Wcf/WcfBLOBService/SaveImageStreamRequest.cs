/*
 * Carries a link type, raw image bytes and a description as the three body elements of an
 * authenticated SaveImageStream message, serialized in that order, with credentials and time zone
 * handed to the base request.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
	/// <summary>
	/// Wrapper class for request to all services.
	/// </summary>
	[MessageContract(WrapperName = "SaveImageStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveImageStreamRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public BlobLinkType Type;
		/// <summary>
		/// Order 1 places the image bytes between Type and Description, and the field stays null
		/// unless a constructor or caller assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public byte[] Image;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string Description;
		
		public SaveImageStreamRequest() {
		}
		
		public SaveImageStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone) {
		}
		
		/// <summary>
		/// Parameters follow the body order, so a call such as (creds, tz, type, bytes, "text")
		/// fills Type, Image and Description in sequence.
		/// </summary>
		public SaveImageStreamRequest(
					SoCredentialsHeader soCredentials,
					SoTimeZoneHeader timeZone,
					BlobLinkType type,
					byte[] image,
					string description) : 
				base(soCredentials, timeZone) {
			this.Type = type;
			this.Image = image;
			this.Description = description;
		}
	}
}
