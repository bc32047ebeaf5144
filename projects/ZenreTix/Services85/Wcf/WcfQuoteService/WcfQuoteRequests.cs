using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    /// <summary>
    /// Request message for creating a new quote line in a quote alternative
    /// </summary>
    [MessageContract(WrapperName = "CreateQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateQuoteLineRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote alternative to create the new quote line in
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// ERP product key for the product to use from ERP configuration for this quote line
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ERPProductKey;

        /// <summary>
        /// Leaves QuoteAlternativeId at 0 and ERPProductKey null. Nothing here checks them, so a
        /// request sent as is names alternative 0.
        /// </summary>
        public CreateQuoteLineRequest() { }

        /// <summary>
        /// Sets only the headers, and the body members keep their defaults (0 and null) until
        /// assigned.
        /// </summary>
        public CreateQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Arguments follow the body member Order values: QuoteAlternativeId is written first
        /// (Order 0) and ERPProductKey second (Order 1). Keep any new parameter in the same
        /// position as its body member.
        /// </summary>
        public CreateQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternativeId, string eRPProductKey) : base(soCredentials, timeZone) {
            this.QuoteAlternativeId = quoteAlternativeId;
            this.ERPProductKey = eRPProductKey;
        }
    }

    /// <summary>
    /// Request message for creating a new quote line in a quote alternative from a product
    /// </summary>
    [MessageContract(WrapperName = "CreateQuoteLineFromProduct", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateQuoteLineFromProductRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote alternative to create the new quote line in
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// Product to create/update quote line from
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public Product Product;

        /// <summary>
        /// QuoteAlternativeId stays 0 and Product stays null until assigned.
        /// </summary>
        public CreateQuoteLineFromProductRequest() { }

        public CreateQuoteLineFromProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Product is kept by reference, so changes made to it after construction and before
        /// sending end up in the message.
        /// </summary>
        public CreateQuoteLineFromProductRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternativeId, Product product) : base(soCredentials, timeZone) {
            this.QuoteAlternativeId = quoteAlternativeId;
            this.Product = product;
        }
    }

    /// <summary>
    /// Request message for saving a quote line
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteLineRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The quote line to save
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteLine QuoteLine;

        /// <summary>
        /// QuoteLine stays null until assigned.
        /// </summary>
        public SaveQuoteLineRequest() { }

        public SaveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The QuoteLine is stored as given, null included. Nothing here validates it before it is
        /// sent.
        /// </summary>
        public SaveQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLine quoteLine) : base(soCredentials, timeZone) {
            this.QuoteLine = quoteLine;
        }
    }

    /// <summary>
    /// Request message for retrieving a DTO of the quote line with the given ID
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteLineRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote line to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineId;

        public GetQuoteLineRequest() { }

        /// <summary>
        /// Sets only the headers, so QuoteLineId stays 0 until assigned.
        /// </summary>
        public GetQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {
        }

        public GetQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId) : base(soCredentials, timeZone) {
            this.QuoteLineId = quoteLineId;
        }
    }

    /// <summary>
    /// Request message for getting quote lines that belong to a quote alternative.
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLines", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteLinesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote alternative the quote lines belong to
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteAlternativeId;

        /// <summary>
        /// QuoteAlternativeId stays 0 until assigned.
        /// </summary>
        public GetQuoteLinesRequest() { }

        public GetQuoteLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetQuoteLinesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteAlternativeId) : base(soCredentials, timeZone) {
            QuoteAlternativeId = quoteAlternativeId;
        }
    }

    /// <summary>
    /// Request message for deleting a quote line
    /// </summary>
    [MessageContract(WrapperName = "DeleteQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteQuoteLineRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote line to delete
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineId;

        public DeleteQuoteLineRequest() { }

        public DeleteQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId) : base(soCredentials, timeZone) {
            this.QuoteLineId = quoteLineId;
        }
    }

    /// <summary>
    /// Request message for recalculating quote line values (excluding deriving changes to external products etc.)
    /// </summary>
    [MessageContract(WrapperName = "RecalculateQuoteLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RecalculateQuoteLineRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The quote line to recalculate
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteLine QuoteLine;

        /// <summary>
        /// A list of changed fields, that drives the recalculation logic. If not set - no values will be recalculated
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] ChangedFields;

        public RecalculateQuoteLineRequest() { }

        public RecalculateQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Both references are stored as given. Neither the QuoteLine nor the ChangedFields array
        /// is copied, so edits the caller makes to either before the call is sent go out in the
        /// message. A null array is passed through unchanged.
        /// </summary>
        public RecalculateQuoteLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLine quoteLine, string[] changedFields) : base(soCredentials, timeZone) {
            this.QuoteLine = quoteLine;
            this.ChangedFields = changedFields;
        }
    }

    /// <summary>
    /// Request message for retreiving quote line images. Retreived in ascending order (Rank)
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteLineImageRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote line containing the images to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineId;

        /// <summary>
        /// The rank of the first image to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int Rank;

        public GetQuoteLineImageRequest() { }

        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// QuoteLineId is written first (Order 0) and Rank second (Order 1).
        /// </summary>
        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId, int rank) : base(soCredentials, timeZone) {
            this.QuoteLineId = quoteLineId;
            this.Rank = rank;
        }
    }

    /// <summary>
    /// Request message for saving a quote line image.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLineImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteLineImageRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The ID of the quote line the image belongs to
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineId;

        /// <summary>
        /// The image
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;

        /// <summary>
        /// Rank of the image. If the given rank is already taken, rank will be updated with n + 1 where n = lastsmallest unique rank for that quote line
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Rank;

        /// <summary>
        /// Image stays null and Rank stays 0 until assigned.
        /// </summary>
        public SaveQuoteLineImageRequest() { }

        public SaveQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The image bytes are stored by reference, not copied, so the caller must not overwrite or
        /// reuse the buffer until the request has been sent. A null or empty array is not rejected
        /// here.
        /// </summary>
        public SaveQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId, byte[] image, int rank) : base(soCredentials, timeZone) {
            QuoteLineId = quoteLineId;
            Image = image;
            Rank = rank;
        }
    }

    /// <summary>
    /// Request message for getting the extra information from the object provider DLL currently configured for the quote line. 
    /// The extra information given to the function must match the type given in the QuoteLineExtraData property in the quote line
    /// </summary>
    [MessageContract(WrapperName = "GetExtraInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetExtraInfoRequest: SoWcfAuthenticatedRequest {
        /// <summary>
        /// Information from a DLL configured for the quote line that receives a string with product information and returns a string specifying the name of an ASPX file with additional product
        /// configuration. The product information received will be the same as in QuoteLineExtraData
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string QuoteLineExtraData;

        public GetExtraInfoRequest() { }

        public GetExtraInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The string is sent unchanged. Nothing here checks that it matches the type named in the
        /// quote line's QuoteLineExtraData.
        /// </summary>
        public GetExtraInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string quoteLineExtraData) : base(soCredentials, timeZone) {
            this.QuoteLineExtraData = quoteLineExtraData;
        }
    }

    /// <summary>
    /// Request message for getting a quote line configuration
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteLineConfigurationRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote line configuration to retrieve
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineConfigurationId;

        /// <summary>
        /// QuoteLineConfigurationId stays 0 until assigned.
        /// </summary>
        public GetQuoteLineConfigurationRequest() { }

        public GetQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineConfigurationId) : base(soCredentials, timeZone) {
            QuoteLineConfigurationId = quoteLineConfigurationId;
        }
    }

    /// <summary>
    /// Request message for getting a quote line configuration by name
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteLineConfigurationFromFieldName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteLineConfigurationFromFieldNameRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Field name of the preconfigured set of fields to use
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string FieldName;

        /// <summary>
        /// FieldName stays null until assigned.
        /// </summary>
        public GetQuoteLineConfigurationFromFieldNameRequest() { }

        public GetQuoteLineConfigurationFromFieldNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// FieldName is passed unchanged. There is no trimming or case change here.
        /// </summary>
        public GetQuoteLineConfigurationFromFieldNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldName) : base(soCredentials, timeZone) {
            FieldName = fieldName;
        }
    }

    /// <summary>
    /// Request message for getting all quote line configurations
    /// </summary>
    [MessageContract(WrapperName = "GetAllQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// This message has no body members. The wrapper element is sent empty, and only the
        /// headers carry data.
        /// </summary>
        public GetAllQuoteLineConfigurationsRequest() { }

        public GetAllQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Request message for retrieving a list of all quote line configurations currently in use
    /// </summary>
    [MessageContract(WrapperName = "GetInUseQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetInUseQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Like GetAllQuoteLineConfigurationsRequest, this has no body members, so only the headers
        /// carry data.
        /// </summary>
        public GetInUseQuoteLineConfigurationsRequest() { }

        public GetInUseQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Request message for saving a quote line configuration
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLineConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteLineConfigurationRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Quote line configuration to save
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteLineConfiguration QuoteLineConfiguration;

        public SaveQuoteLineConfigurationRequest() { }

        public SaveQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The configuration object is stored by reference. Edits to it before sending go out in
        /// the message.
        /// </summary>
        public SaveQuoteLineConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLineConfiguration quoteLineConfiguration) : base(soCredentials, timeZone) {
            QuoteLineConfiguration = quoteLineConfiguration;
        }
    }

    /// <summary>
    /// Request message for saving multiple quote line configurations
    /// </summary>
    [MessageContract(WrapperName = "SaveQuoteLineConfigurations", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuoteLineConfigurationsRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Array of the quote line configurations to save
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteLineConfiguration[] QuoteLineConfigurations;

        public SaveQuoteLineConfigurationsRequest() { }

        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The array is stored by reference and sent as given. Nothing here rejects a null or empty
        /// array or duplicate entries.
        /// </summary>
        public SaveQuoteLineConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuoteLineConfiguration[] quoteLineConfigurations) : base(soCredentials, timeZone) {
            QuoteLineConfigurations = quoteLineConfigurations;
        }
    }

    /// <summary>
    /// Request message for getting a list of Quotes
    /// </summary>
    [MessageContract(WrapperName = "GetQuoteList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuoteListRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Type of quote list to retrieve (Current version/All versions)
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string QuoteListType;

        /// <summary>
        /// QuoteListType stays null until assigned.
        /// </summary>
        public GetQuoteListRequest() { }

        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// QuoteListType is a plain string, not an enum, so nothing here limits it to the
        /// current-version or all-versions values.
        /// </summary>
        public GetQuoteListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string quoteListType) : base(soCredentials, timeZone) {
            QuoteListType = quoteListType;
        }
    }

    /// <summary>
    /// Request message for validating a quote version with the purpose of locking the version when the version is activated
    /// </summary>
    [MessageContract(WrapperName = "ValidateQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ValidateQuoteVersionRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// ID of the quote version to validate
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// The button action that triggers the validation
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public QuoteVersionButtonAction Action;

        /// <summary>
        /// QuoteVersionId stays 0 and Action keeps the zero value of QuoteVersionButtonAction until
        /// they are assigned.
        /// </summary>
        public ValidateQuoteVersionRequest() { }

        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }


        /// <summary>
        /// QuoteVersionId is written first (Order 0) and Action second (Order 1), matching the
        /// parameter order.
        /// </summary>
        public ValidateQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, QuoteVersionButtonAction action) : base(soCredentials, timeZone) {
            QuoteVersionId = quoteVersionId;
            Action = action;
        }
    }

    /// <summary>
    /// Request message for creating a new Quote Version (copy) and saving it immediately
    /// </summary>
    [MessageContract(WrapperName = "CreateAndSaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateAndSaveQuoteVersionRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The ID of the quote version to copy
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteVersionId;

        /// <summary>
        /// QuoteVersionId stays 0 until assigned.
        /// </summary>
        public CreateAndSaveQuoteVersionRequest() { }

        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Only the ID of the version to copy travels in the body. The request carries nothing that
        /// names the new version.
        /// </summary>
        public CreateAndSaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone) {
            QuoteVersionId= quoteVersionId;
        }
    }
}
