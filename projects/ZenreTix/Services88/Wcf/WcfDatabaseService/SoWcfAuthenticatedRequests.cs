/*
 * Defines the request message contracts for database, favourite, dashboard and bulk update
 * operations, grouped by service namespace. Each class derives from SoWcfAuthenticatedRequest, and
 * every non-default constructor passes the credentials and time zone to that base constructor.
 * Each class is a wrapped contract: its public fields become child elements of one body element,
 * named by WrapperName, in the shared service namespace. Each class has up to three constructors:
 * a parameterless one, one with only credentials and time zone, and, where the class has body
 * fields, one that also fills every field. The constructors hold no logic beyond these
 * assignments.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDatabaseService
{
    /// <summary>
    /// IsWrapped = true puts the body inside one element named GetStepsInDatabase in the shared
    /// namespace, so the request is told apart by that element name even though it carries no body
    /// fields of its own.
    /// </summary>
    [MessageContract(WrapperName = "GetStepsInDatabase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStepsInDatabaseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves the base state at whatever the base parameterless constructor sets, for a caller
        /// or the message formatter to fill in later.
        /// </summary>
        public GetStepsInDatabaseRequest() {}
        /// <summary>
        /// The only data this request carries is what the base class receives here.
        /// </summary>
        public GetStepsInDatabaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Same shape as GetStepsInDatabaseRequest; only the wrapper element name differs, and that
    /// name decides which operation the message is matched to.
    /// </summary>
    [MessageContract(WrapperName = "GetStepsFromNetServerCode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStepsFromNetServerCodeRequest : SoWcfAuthenticatedRequest
    {
        public GetStepsFromNetServerCodeRequest() {}
        public GetStepsFromNetServerCodeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
    }
}

namespace ZenreTix.Services88.Wcf.WcfFavouriteService
{
    /// <summary>
    /// Body fields are written in ascending Order (0, 1, 2), so the receiving contract must list
    /// TableName, RecordId and AssociateId in that same sequence.
    /// </summary>
    [MessageContract(WrapperName = "IsFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsFavouriteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no Name given, the element name on the wire is the field name itself, so renaming
        /// this field changes the message format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 AssociateId;
        /// <summary>
        /// Body fields keep their defaults here: TableName is null, and RecordId and AssociateId
        /// are 0, and they are sent as such unless set.
        /// </summary>
        public IsFavouriteRequest() {}
        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Fills every body field in one call; the argument order matches the Order values of the
        /// fields.
        /// </summary>
        public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 recordId, Int32 associateId) : base(soCredentials, timeZone) {
            TableName = tableName;
            RecordId = recordId;
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Same body as IsFavouriteRequest plus ExtraInfo, which comes last with Order 3.
    /// </summary>
    [MessageContract(WrapperName = "AddFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 AssociateId;
        /// <summary>
        /// ExtraInfo is only stored and sent; nothing in this class reads or checks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String ExtraInfo;
        public AddFavouriteRequest() {}
        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 recordId, Int32 associateId, String extraInfo) : base(soCredentials, timeZone) {
            TableName = tableName;
            RecordId = recordId;
            AssociateId = associateId;
            ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// The plural form of AddFavouriteRequest: RecordIds replaces the single RecordId at Order 1,
    /// and the other fields keep the same order.
    /// </summary>
    [MessageContract(WrapperName = "AddFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        /// <summary>
        /// The constructor stores the caller's array reference as given, so changes the caller
        /// makes to the array before the message is written also show up in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32[] RecordIds;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 AssociateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String ExtraInfo;
        public AddFavouritesRequest() {}
        public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// No check is made on recordIds; a null or empty array is stored as is.
        /// </summary>
        public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32[] recordIds, Int32 associateId, String extraInfo) : base(soCredentials, timeZone) {
            TableName = tableName;
            RecordIds = recordIds;
            AssociateId = associateId;
            ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// Carries only TableName and AssociateId, with no record id, so the request is scoped to a
    /// table and an associate rather than to one record.
    /// </summary>
    [MessageContract(WrapperName = "GetFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 AssociateId;
        public GetFavouritesRequest() {}
        public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 associateId) : base(soCredentials, timeZone) {
            TableName = tableName;
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Its body fields and their order match IsFavouriteRequest exactly; only the wrapper name
    /// tells the two requests apart.
    /// </summary>
    [MessageContract(WrapperName = "RemoveFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 AssociateId;
        public RemoveFavouriteRequest() {}
        public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 recordId, Int32 associateId) : base(soCredentials, timeZone) {
            TableName = tableName;
            RecordId = recordId;
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Same two fields as GetFavouritesRequest, in the same order, under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RemoveAllFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveAllFavouritesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 AssociateId;
        public RemoveAllFavouritesRequest() {}
        public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 associateId) : base(soCredentials, timeZone) {
            TableName = tableName;
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Its body fields and their order match AddFavouriteRequest, with ExtraInfo at Order 3.
    /// </summary>
    [MessageContract(WrapperName = "ToggleFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ToggleFavouriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 RecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 AssociateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String ExtraInfo;
        public ToggleFavouriteRequest() {}
        public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 recordId, Int32 associateId, String extraInfo) : base(soCredentials, timeZone) {
            TableName = tableName;
            RecordId = recordId;
            AssociateId = associateId;
            ExtraInfo = extraInfo;
        }
    }

    /// <summary>
    /// Unlike the other favourite requests, this one sends no table, record or associate, only the
    /// list of favourite ids.
    /// </summary>
    [MessageContract(WrapperName = "RemoveFavouritesById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveFavouritesByIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Held by reference like RecordIds; a null or empty array is not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32[] FavouriteIds;
        public RemoveFavouritesByIdRequest() {}
        public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Stores favouriteIds without copying it.
        /// </summary>
        public RemoveFavouritesByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32[] favouriteIds) : base(soCredentials, timeZone) {
            FavouriteIds = favouriteIds;
        }
    }
}

namespace ZenreTix.Services88.Wcf.WcfDashboardService
{
    /// <summary>
    /// Carries only what the base class holds; its wrapper name alone selects the operation.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashboardRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashboardRequest() {}
        public CreateDefaultDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
    }
}

namespace ZenreTix.Services88.Wcf.WcfBulkUpdateService
{
    /// <summary>
    /// A single body field at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetAvailableFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAvailableFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field is spelled Tablename with a lower-case n, and with no Name set that spelling
        /// is the element name on the wire; renaming it to match TableName in other classes would
        /// change the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String Tablename;
        public GetAvailableFieldsRequest() {}
        public GetAvailableFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetAvailableFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tablename) : base(soCredentials, timeZone) {
            Tablename = tablename;
        }
    }

    /// <summary>
    /// Tablename at Order 0 and Context at Order 1; both are spelled as they appear on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetStoredFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStoredFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String Tablename;
        /// <summary>
        /// Context is sent as a plain string; this class puts no rule on its value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String Context;
        public GetStoredFieldsRequest() {}
        public GetStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tablename, String context) : base(soCredentials, timeZone) {
            Tablename = tablename;
            Context = context;
        }
    }

    /// <summary>
    /// Five body fields in Order 0 to 4: FieldValueInfos first, then TableName, Context,
    /// SelectionId and IsShadow.
    /// </summary>
    [MessageContract(WrapperName = "ExecuteBySelectionId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteBySelectionIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of FieldValueInfo elements, held by reference; its element layout comes from
        /// FieldValueInfo, not from this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FieldValueInfo[] FieldValueInfos;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public String Context;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public Int32 SelectionId;
        /// <summary>
        /// A Boolean that is false unless set, since the parameterless constructors leave it at its
        /// default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public Boolean IsShadow;
        public ExecuteBySelectionIdRequest() {}
        public ExecuteBySelectionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Assigns the five fields in the same order as their Order values; the caller's array is
        /// stored without copying.
        /// </summary>
        public ExecuteBySelectionIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FieldValueInfo[] fieldValueInfos, String tableName, String context, Int32 selectionId, Boolean isShadow) : base(soCredentials, timeZone) {
            FieldValueInfos = fieldValueInfos;
            TableName = tableName;
            Context = context;
            SelectionId = selectionId;
            IsShadow = isShadow;
        }
    }

    /// <summary>
    /// The first three fields match ExecuteBySelectionIdRequest, but at Order 3 it sends Ids in
    /// place of SelectionId and IsShadow.
    /// </summary>
    [MessageContract(WrapperName = "ExecuteByEntityIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteByEntityIdsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FieldValueInfo[] FieldValueInfos;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public String Context;
        /// <summary>
        /// Ids is a single String, not an array, so any list of ids has to be put into this one
        /// string by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String Ids;
        public ExecuteByEntityIdsRequest() {}
        public ExecuteByEntityIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public ExecuteByEntityIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, FieldValueInfo[] fieldValueInfos, String tableName, String context, String ids) : base(soCredentials, timeZone) {
            FieldValueInfos = fieldValueInfos;
            TableName = tableName;
            Context = context;
            Ids = ids;
        }
    }

    /// <summary>
    /// Has no body fields; the operation gets its input only from what the base class carries.
    /// </summary>
    [MessageContract(WrapperName = "GetJobResultsFromStorageAsJson", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetJobResultsFromStorageAsJsonRequest : SoWcfAuthenticatedRequest
    {
        public GetJobResultsFromStorageAsJsonRequest() {}
        public GetJobResultsFromStorageAsJsonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Same fields and order as GetStoredFieldsRequest, except that the first field is spelled
    /// TableName here, which gives a different element name on the wire.
    /// </summary>
    [MessageContract(WrapperName = "RemoveStoredFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveStoredFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String Context;
        public RemoveStoredFieldsRequest() {}
        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public RemoveStoredFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, String context) : base(soCredentials, timeZone) {
            TableName = tableName;
            Context = context;
        }
    }

    /// <summary>
    /// Same two body fields as RemoveStoredFieldsRequest, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RemoveStoredFieldsAndGetDefaultFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveStoredFieldsAndGetDefaultFieldsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String Context;
        public RemoveStoredFieldsAndGetDefaultFieldsRequest() {}
        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public RemoveStoredFieldsAndGetDefaultFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, String context) : base(soCredentials, timeZone) {
            TableName = tableName;
            Context = context;
        }
    }

    /// <summary>
    /// TableName at Order 0 and BinaryObjectId at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetJobResultAsJsonFromBinaryObjectId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetJobResultAsJsonFromBinaryObjectIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String TableName;
        /// <summary>
        /// An Int32 that is 0 unless set; the parameterless constructors leave it at that default.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 BinaryObjectId;
        public GetJobResultAsJsonFromBinaryObjectIdRequest() {}
        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Sets both body fields; both constructor arguments are stored without any check.
        /// </summary>
        public GetJobResultAsJsonFromBinaryObjectIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, String tableName, Int32 binaryObjectId) : base(soCredentials, timeZone) {
            TableName = tableName;
            BinaryObjectId = binaryObjectId;
        }
    }
}
