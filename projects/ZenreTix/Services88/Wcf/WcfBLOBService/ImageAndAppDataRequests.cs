/*
 * Declares the wrapped SOAP request messages whose wrapper names cover person, product, contact,
 * project, chat and quote-line images, stored binary objects, keyed application data and
 * batch-task output. Each class derives from SoWcfAuthenticatedRequest and carries one to three
 * body members, which WCF wraps in an element named by WrapperName in the shared namespace and
 * writes in ascending Order. Every class offers three constructors: an empty one, one that
 * forwards the credentials and time-zone headers to the base class, and one that also fills every
 * body member. The types share no state and hold no logic, so values reach the wire exactly as the
 * caller set them.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfBLOBService
{
    /// <summary>
    /// IsWrapped = true makes WCF emit a single ChangePersonImage element in the shared namespace
    /// around PersonId and BlobId; renaming the wrapper or namespace changes the contract the
    /// receiving side must match.
    /// </summary>
    [MessageContract(WrapperName = "ChangePersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangePersonImageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts PersonId ahead of BlobId in the body; it stays 0 when the empty or
        /// header-only constructor is used and nothing sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int BlobId;

        /// <summary>
        /// Leaves both ids at 0 and passes no header values to the base class, so this object
        /// carries only defaults until its fields are assigned.
        /// </summary>
        public ChangePersonImageRequest()
        {
        }

        /// <summary>
        /// Hands both headers to the base constructor and leaves the body ids at 0 for the caller
        /// to fill in afterwards.
        /// </summary>
        public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Headers go to the base class first, then each argument is copied straight into its field
        /// with no range or existence check, so a negative or unknown id is sent as given.
        /// </summary>
        public ChangePersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int blobId)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
            BlobId = blobId;
        }
    }

    /// <summary>
    /// Body order is Type, Image, Description (Order 0, 1, 2); a receiver reading positionally
    /// depends on that sequence, so reordering the Order values changes the message layout.
    /// </summary>
    [MessageContract(WrapperName = "SaveImageStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveImageStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public BlobLinkType Type;

        /// <summary>
        /// Nothing here rejects a null or empty array, and no size limit is applied at this level.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Image;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Description;

        /// <summary>
        /// Type takes the default BlobLinkType value and Image and Description stay null until set.
        /// </summary>
        public SaveImageStreamRequest()
        {
        }

        public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Unlike most classes in this file, this full constructor takes three body values, one for
        /// each member.
        /// </summary>
        public SaveImageStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BlobLinkType type, byte[] image, string description)
            : base(soCredentials, timeZone)
        {
            Type = type;
            // Stores the caller's array reference rather than a copy, so changing that array
            // before the message is serialized changes what is sent.
            Image = image;
            Description = description;
        }
    }

    /// <summary>
    /// Single-member request: only ProductId travels in the body, alongside whatever the base class
    /// contributes.
    /// </summary>
    [MessageContract(WrapperName = "GetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProductId;

        public GetProductImageRequest()
        {
        }

        public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// With ProductId left unset the request would carry 0, so this constructor is the one that
        /// yields a meaningful body in one step.
        /// </summary>
        public GetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
        }
    }

    /// <summary>
    /// Same two-member shape as the thumbnail setter below: an int id at Order 0 followed by a byte
    /// array at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SetProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetProductImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProductId;

        /// <summary>
        /// A null or zero-length array passes through unchecked; any handling of it happens
        /// wherever the message is processed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Image;

        public SetProductImageRequest()
        {
        }

        public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
            // Keeps the caller's array instance, so the caller should not reuse or clear it while
            // the request is pending.
            Image = image;
        }
    }

    /// <summary>
    /// Has the same body shape as GetProductImageRequest; only the wrapper name differs, and that
    /// name is what tells the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductThumbnailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProductId;

        public GetProductThumbnailRequest()
        {
        }

        public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns ProductId after the base constructor has received the headers.
        /// </summary>
        public GetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
        }
    }

    /// <summary>
    /// Carries the same fields as SetProductImageRequest under a different wrapper element, so the
    /// two must not be swapped when building a message.
    /// </summary>
    [MessageContract(WrapperName = "SetProductThumbnail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetProductThumbnailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProductId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Image;

        public SetProductThumbnailRequest()
        {
        }

        public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetProductThumbnailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, byte[] image)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
            // The array is stored by reference, exactly as in the other image setters in this
            // file.
            Image = image;
        }
    }

    /// <summary>
    /// Pairs a ProductId with a BlobId, both plain ints, rather than carrying image bytes like
    /// SetProductImageRequest does.
    /// </summary>
    [MessageContract(WrapperName = "ChangeProductImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeProductImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProductId;

        /// <summary>
        /// BlobId defaults to 0 when not assigned; nothing here verifies that it refers to an
        /// existing stored object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int BlobId;

        public ChangeProductImageRequest()
        {
        }

        public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ChangeProductImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int productId, int blobId)
            : base(soCredentials, timeZone)
        {
            ProductId = productId;
            BlobId = blobId;
        }
    }

    /// <summary>
    /// Read-only style request: one int key and no payload bytes.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLineImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteLineId;

        public GetQuoteLineImageRequest()
        {
        }

        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// QuoteLineId is taken as given; zero or negative values are not rejected.
        /// </summary>
        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId)
            : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
        }
    }

    /// <summary>
    /// Key is a string, so unlike the int-keyed requests it can be null, and it stays null under
    /// the empty and header-only constructors.
    /// </summary>
    [MessageContract(WrapperName = "GetAppData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppDataRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Key;

        public GetAppDataRequest()
        {
        }

        public GetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// No trimming, case folding or length check is applied to key before it is stored.
        /// </summary>
        public GetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key)
            : base(soCredentials, timeZone)
        {
            Key = key;
        }
    }

    /// <summary>
    /// Key is written before Data (Order 0 then 1), and both are free-form strings with no format
    /// enforced here.
    /// </summary>
    [MessageContract(WrapperName = "SetAppData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetAppDataRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Key;

        /// <summary>
        /// Data may be null or empty; this class forwards it unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Data;

        public SetAppDataRequest()
        {
        }

        public SetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both strings are assigned as passed, so a null key with non-null data is still a valid
        /// object at this level.
        /// </summary>
        public SetAppDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key, string data)
            : base(soCredentials, timeZone)
        {
            Key = key;
            Data = data;
        }
    }

    /// <summary>
    /// Three ints in the order PersonId, Width, Height; for example new
    /// GetPersonImageWithSizeRequest(creds, tz, 42, 64, 64) produces a body with 42, 64 and 64 in
    /// that sequence.
    /// </summary>
    [MessageContract(WrapperName = "GetPersonImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;

        /// <summary>
        /// Width and Height are not checked for zero, negatives or an aspect ratio here; the values
        /// are sent exactly as set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Width;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int Height;

        public GetPersonImageWithSizeRequest()
        {
        }

        public GetPersonImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order matches Order: id, then width, then height, so swapping width and height
        /// at a call site silently swaps them on the wire.
        /// </summary>
        public GetPersonImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int width, int height)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Same three-int layout as the person and contact size requests, with ProjectId in the first
    /// position.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ProjectId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Width;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int Height;

        public GetProjectImageWithSizeRequest()
        {
        }

        public GetProjectImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the id, width and height in Order sequence with no validation.
        /// </summary>
        public GetProjectImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId, int width, int height)
            : base(soCredentials, timeZone)
        {
            ProjectId = projectId;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// ChatTopicId occupies Order 0 and the two dimensions follow, mirroring the other with-size
    /// requests.
    /// </summary>
    [MessageContract(WrapperName = "GetChatImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Width;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int Height;

        public GetChatImageWithSizeRequest()
        {
        }

        public GetChatImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Each of the three ints is stored unchanged after the headers reach the base class.
        /// </summary>
        public GetChatImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, int width, int height)
            : base(soCredentials, timeZone)
        {
            ChatTopicId = chatTopicId;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Contact counterpart of GetProductImageRequest: one int id and nothing else in the body.
    /// </summary>
    [MessageContract(WrapperName = "GetContactImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ContactId;

        public GetContactImageRequest()
        {
        }

        public GetContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// ContactId at Order 0 precedes the image bytes at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SetContactImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetContactImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Image;

        public SetContactImageRequest()
        {
        }

        public SetContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, byte[] image)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
            // Stores the array reference, so later mutation by the caller is visible in this
            // request.
            Image = image;
        }
    }

    /// <summary>
    /// Carries two ids instead of bytes, matching the layout of ChangeProductImageRequest and
    /// ChangePersonImageRequest.
    /// </summary>
    [MessageContract(WrapperName = "ChangeContactImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeContactImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int BlobId;

        public ChangeContactImageRequest()
        {
        }

        public ChangeContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns contactId and blobId directly; neither is checked against stored data here.
        /// </summary>
        public ChangeContactImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int blobId)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
            BlobId = blobId;
        }
    }

    /// <summary>
    /// Holds only ContactId; its wrapper name is what separates it from GetContactImageRequest,
    /// which has an identical body.
    /// </summary>
    [MessageContract(WrapperName = "GetBlobEntityOnContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetBlobEntityOnContactRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ContactId;

        public GetBlobEntityOnContactRequest()
        {
        }

        public GetBlobEntityOnContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetBlobEntityOnContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
        }
    }

    /// <summary>
    /// Same body as the other with-size requests, keyed by ContactId.
    /// </summary>
    [MessageContract(WrapperName = "GetContactImageWithSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetContactImageWithSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int Width;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int Height;

        public GetContactImageWithSizeRequest()
        {
        }

        public GetContactImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies contactId, width and height in that order; for example passing 7, 0, 0 still
        /// yields a request with both dimensions at 0.
        /// </summary>
        public GetContactImageWithSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, int width, int height)
            : base(soCredentials, timeZone)
        {
            ContactId = contactId;
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// BatchTaskId is the only body member; it stays 0 unless set through the full constructor or
    /// directly.
    /// </summary>
    [MessageContract(WrapperName = "GetOutputFromBatch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOutputFromBatchRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int BatchTaskId;

        public GetOutputFromBatchRequest()
        {
        }

        public GetOutputFromBatchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetOutputFromBatchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId)
            : base(soCredentials, timeZone)
        {
            BatchTaskId = batchTaskId;
        }
    }

    /// <summary>
    /// Has the same one-int body as GetOutputFromBatchRequest, so the wrapper name alone determines
    /// which operation the message addresses.
    /// </summary>
    [MessageContract(WrapperName = "CleanupBatchTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CleanupBatchTaskRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int BatchTaskId;

        public CleanupBatchTaskRequest()
        {
        }

        public CleanupBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores batchTaskId without checking it, as every full constructor in this file does.
        /// </summary>
        public CleanupBatchTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int batchTaskId)
            : base(soCredentials, timeZone)
        {
            BatchTaskId = batchTaskId;
        }
    }
}
