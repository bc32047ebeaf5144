/*
 * Defines the WCF response messages an ERP connector returns. A common base carries a result
 * state, user and technical explanations and an error code, and each subclass adds one payload at
 * body order 10. State and IsOk are two views of one value. Merge folds another result's state and
 * texts into this one, so several outcomes can be reported as a single response.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ZenreTix.ErpSync
{
    [MessageContract(WrapperName = "ConnectorResultBase", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class ConnectorResultBaseWS
    {
        /// <summary>
        /// A new result starts as a success with empty, non-null texts; assigning IsOk goes through
        /// its setter, which is what sets State.
        /// </summary>
        public ConnectorResultBaseWS()
        {
            IsOk = true;
            UserExplanation = string.Empty;
            TechExplanation = string.Empty;
            ErrorCode = string.Empty;
        }

        [MessageBodyMember(Order = 1)]
        public ResponseStateWS State { get; set; }

        /// <summary>
        /// IsOk is derived from State; on deserialization State and IsOk both arrive, and the one
        /// applied later wins, since the setter overwrites State, except that true keeps OkWithInfo.
        /// </summary>
        [MessageBodyMember(Order = 2)]
        public bool IsOk
        {
            get { return State == ResponseStateWS.Ok || State == ResponseStateWS.OkWithInfo; }
            // Assigning true sets Ok unless the state is already OkWithInfo, and false always sets Error.
            set { if (!value || State != ResponseStateWS.OkWithInfo) State = value ? ResponseStateWS.Ok : ResponseStateWS.Error; }
        }

        [MessageBodyMember(Order = 3)]
        public string UserExplanation { get; set; }

        [MessageBodyMember(Order = 4)]
        public string TechExplanation { get; set; }

        [MessageBodyMember(Order = 5)]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Changes and returns this, so calls can be chained; rhs must not be null. An Ok rhs
        /// changes nothing, while any other rhs, OkWithInfo included, can raise the state and
        /// appends its texts.
        /// </summary>
        public ConnectorResultBaseWS Merge(ConnectorResultBaseWS rhs)
        {
            if (rhs.State == ResponseStateWS.Ok)
                return this;

            // Keeps whichever state has the larger underlying value, so the declaration order of
            // ResponseStateWS decides which state wins.
            State = (ResponseStateWS)System.Math.Max((int)State, (int)rhs.State);
            // A separator is added only when the existing text has non-whitespace content: "A"
            // merged with "B" gives "A\nB", while an empty or blank start just has "B" appended.
            if (UserExplanation.HasContent())
            {
                UserExplanation += "\n";
            }
            UserExplanation += rhs.UserExplanation;
            if (TechExplanation.HasContent())
            {
                TechExplanation += "\n";
            }
            TechExplanation += rhs.TechExplanation;
            // Error codes are joined with a comma instead: "E1" then "E2" gives "E1, E2".
            if (ErrorCode.HasContent())
            {
                ErrorCode += ", ";
            }
            ErrorCode += rhs.ErrorCode;
            return this;
        }
    }

    [MessageContract(WrapperName = "ActorPluginResponse", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class ActorPluginResponseWS : ConnectorResultBaseWS
    {
        public ActorPluginResponseWS()
        {
        }

        public ActorPluginResponseWS(ErpActorWS actor)
        {
            Actor = actor;
        }
        /// <summary>
        /// Payload members sit at Order 10, after the base's members at Orders 1 to 5.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public ErpActorWS Actor { get; set; }
    }
    [MessageContract(WrapperName = "ActorArrayPluginResponse", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class ActorArrayPluginResponseWS : ConnectorResultBaseWS
    {
        public ActorArrayPluginResponseWS()
        {
        }

        public ActorArrayPluginResponseWS(ErpActorWS[] actors)
        {
            Actors = actors;
        }
        [MessageBodyMember(Order = 10)]
        public ErpActorWS[] Actors { get; set; }
    }
    [MessageContract(WrapperName = "ListItemArrayPluginResponse", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class ListItemArrayPluginResponseWS : ConnectorResultBaseWS
    {
        public ListItemArrayPluginResponseWS()
        {
        }

        public ListItemArrayPluginResponseWS(Dictionary<string, string> listItems)
        {
            ListItems = listItems;
        }
        /// <summary>
        /// List items travel as a key/value dictionary rather than an array.
        /// </summary>
        [MessageBodyMember(Order = 10)]
        public Dictionary<string, string> ListItems { get; set; }
    }
    [MessageContract(WrapperName = "StringArrayPluginResponse", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class StringArrayPluginResponseWS : ConnectorResultBaseWS
    {
        public StringArrayPluginResponseWS()
        {
        }

        public StringArrayPluginResponseWS(string[] items)
        {
            Items = items;
        }
        [MessageBodyMember(Order = 10)]
        public string[] Items { get; set; }
    }
    [MessageContract(WrapperName = "FieldMetadataInfoArrayPluginResponse", WrapperNamespace = "http://www.zenretix.net/EIS/Connector/1.0", IsWrapped = true)]
    public class FieldMetadataInfoArrayPluginResponseWS : ConnectorResultBaseWS
    {
        public FieldMetadataInfoArrayPluginResponseWS()
        {
        }

        public FieldMetadataInfoArrayPluginResponseWS(FieldMetadataInfoWS[] fieldMetaDataObjects)
        {
            FieldMetaDataObjects = fieldMetaDataObjects;
        }
        [MessageBodyMember(Order = 10)]
        public FieldMetadataInfoWS[] FieldMetaDataObjects { get; set; }
    }
}
