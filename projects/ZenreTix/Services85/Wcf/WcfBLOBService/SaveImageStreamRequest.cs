/*
 * Builds the SaveImageStream message, whose wrapped body carries a BlobLinkType value, the image
 * bytes and a description string in that order. The credentials and time zone are handed to the
 * base authenticated request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "SaveImageStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SaveImageStreamRequest : SoWcfAuthenticatedRequest
    {
        public SaveImageStreamRequest()
        {
        }

        public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Image keeps a reference to the caller's array rather than a copy, so later writes to
        /// that array are visible through Image.
        /// </summary>
        public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BlobLinkType type, byte[] image, string description) : base(soCredentials, timeZone)
        {
            Type = type;
            Image = image;
            Description = description;
        }

        /// <summary>
        /// Order 0 to 2 fixes the element sequence: Type, Image, then Description.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BlobLinkType Type;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Description;
    }
}
