using System.Collections.Generic;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Base of every answer a connector plug-in gives: its state and what to tell the user and the
    /// administrator. IsOk is read from State, and setting it sets State to Ok or Error.
    /// </summary>
    public class PluginResponseInfo
    {
        public PluginResponseInfo()
        {
            State = ResponseState.Ok;
            UserExplanation = string.Empty;
            TechExplanation = string.Empty;
            ErrorCode = string.Empty;
        }

        public ResponseState State { get; set; }

        public bool IsOk
        {
            get { return State == ResponseState.Ok || State == ResponseState.OkWithInfo; }
            set { State = value ? ResponseState.Ok : ResponseState.Error; }
        }

        /// <summary>
        /// Text for the user.
        /// </summary>
        public string UserExplanation { get; set; }

        /// <summary>
        /// Text for the administrator or the log.
        /// </summary>
        public string TechExplanation { get; set; }

        public string ErrorCode { get; set; }

        /// <summary>
        /// Marks the response as failed, with a technical and a user text.
        /// </summary>
        public void SetErrorAndUserExplanation(string techExplanation, string userExplanation)
        {
            State = ResponseState.Error;
            TechExplanation = techExplanation;
            UserExplanation = userExplanation;
        }

        /// <summary>
        /// Takes in another response: the worse state wins, and its texts and error code are appended.
        /// </summary>
        public PluginResponseInfo Merge(PluginResponseInfo rhs)
        {
            if (rhs == null || rhs.State == ResponseState.Ok)
                return this;

            State = (ResponseState)System.Math.Max((int)State, (int)rhs.State);
            UserExplanation = Append(UserExplanation, rhs.UserExplanation, "\n");
            TechExplanation = Append(TechExplanation, rhs.TechExplanation, "\n");
            ErrorCode = Append(ErrorCode, rhs.ErrorCode, ", ");
            return this;
        }

        private static string Append(string text, string more, string separator)
        {
            return string.IsNullOrEmpty(text) ? more : text + separator + more;
        }
    }

    public class ActorPluginResponse : PluginResponseInfo
    {
        public ActorPluginResponse()
        {
        }

        public ActorPluginResponse(ErpActor actor)
        {
            Actor = actor;
        }

        public ErpActor Actor { get; set; }
    }

    public class ActorArrayPluginResponse : PluginResponseInfo
    {
        public ActorArrayPluginResponse()
        {
        }

        public ActorArrayPluginResponse(ErpActor[] actors)
        {
            Actors = actors;
        }

        public ErpActor[] Actors { get; set; }
    }

    /// <summary>
    /// List items, key to display text.
    /// </summary>
    public class ListItemArrayPluginResponse : PluginResponseInfo
    {
        public ListItemArrayPluginResponse()
        {
        }

        public ListItemArrayPluginResponse(Dictionary<string, string> listItems)
        {
            ListItems = listItems;
        }

        public Dictionary<string, string> ListItems { get; set; }
    }

    public class StringArrayPluginResponse : PluginResponseInfo
    {
        public StringArrayPluginResponse()
        {
        }

        public StringArrayPluginResponse(string[] items)
        {
            Items = items;
        }

        public string[] Items { get; set; }
    }

    public class FieldMetadataInfoArrayPluginResponse : PluginResponseInfo
    {
        public FieldMetadataInfoArrayPluginResponse()
        {
        }

        public FieldMetadataInfoArrayPluginResponse(FieldMetadataInfo[] fieldMetaDataObjects)
        {
            FieldMetaDataObjects = fieldMetaDataObjects;
        }

        public FieldMetadataInfo[] FieldMetaDataObjects { get; set; }
    }

    /// <summary>
    /// Describes one field that a connector or an actor type offers.
    /// </summary>
    public class FieldMetadataInfo
    {
        /// <summary>
        /// The start of the field key of a user-defined field, followed by its prog id.
        /// </summary>
        public const string UserDefinedFieldKeyPrefix = "UDEF_";

        public string FieldKey { get; set; }
        public string DisplayName { get; set; }
        public string DisplayDescription { get; set; }
        public FieldMetadataTypeInfo FieldType { get; set; }
        /// <summary>
        /// The list the values come from, for list fields.
        /// </summary>
        public string ListName { get; set; }
        public string DefaultValue { get; set; }
        public int Rank { get; set; }
        public int MaxLength { get; set; }
        public FieldAccessInfo Access { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1} [{2}] ({3})", FieldKey, FieldType, Access.ToString()[0], DisplayName);
        }
    }

    /// <summary>
    /// One record (actor) in the ERP system, such as a customer or a contact person, with its field values by
    /// field key.
    /// </summary>
    public class ErpActor
    {
        public string ActorType { get; set; }
        public string ErpKey { get; set; }
        public Dictionary<string, string> FieldValues { get; set; }
        /// <summary>
        /// The ERP system's timestamp of the last change, as the connector writes it.
        /// </summary>
        public string LastModified { get; set; }
        public string ParentActorType { get; set; }
        public string ParentErpKey { get; set; }
    }
}
