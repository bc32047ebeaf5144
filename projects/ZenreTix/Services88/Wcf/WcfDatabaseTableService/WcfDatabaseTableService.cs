/*
 * Defines two WCF message contracts that callers fill in and hand to a channel for serialization:
 * a table upsert (table name, column and key names, rows of strings, a no-match action and a
 * row-status flag) and a delete by integer ids. Each class wraps its body members in one element
 * named by WrapperName in the shared namespace, in the sequence set by each member's Order. The
 * credentials and time-zone headers are passed to the SoWcfAuthenticatedRequest base constructor.
 * The headers-only constructor leaves the body at default values, so body fields must be assigned
 * before sending.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

// Version 10.0.0.0 //

namespace ZenreTix.Services88.Wcf.WcfDatabaseTableService
{
    /// <summary>
    /// IsWrapped = true puts the six body members inside a single Upsert element, and their Order
    /// values 0 to 5 fix the element sequence, so renumbering them changes the shape of the message
    /// a receiver gets.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Upsert", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpsertRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Columns;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string[] Keys;

        /// <summary>
        /// This is a jagged array, so rows may differ in length, and nothing here ties a row's
        /// length to Columns: three column names with a two-value row still builds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string[][] Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public ZenreTix.Services88.UpsertNomatchAction NomatchAction;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 5)]
        public bool ReturnRowStatus;

        /// <summary>
        /// Gives the serializer a way to create an empty instance before it fills the body fields;
        /// strings and arrays start null, ReturnRowStatus false and NomatchAction at the enum's
        /// zero value.
        /// </summary>
        public UpsertRequest()
        {
        }

        public UpsertRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        public UpsertRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            string tableName,
            string[] columns,
            string[] keys,
            string[][] data,
            ZenreTix.Services88.UpsertNomatchAction nomatchAction,
            bool returnRowStatus) :

                base(soCredentials,
                        timeZone)
        {
            // Arrays are stored by reference, not copied, so edits to the caller's arrays made
            // before sending show up in the message.
            this.TableName = tableName;
            this.Columns = columns;
            this.Keys = keys;
            this.Data = data;
            this.NomatchAction = nomatchAction;
            this.ReturnRowStatus = returnRowStatus;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "Delete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string TableName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int[] IDs;

        public DeleteRequest()
        {
        }

        public DeleteRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) :

                base(soCredentials,
                        timeZone)
        {
        }
        /// <summary>
        /// The same pattern as Upsert: the headers go to the base and TableName and IDs are
        /// assigned as given, so a null or empty IDs array passes through unchanged.
        /// </summary>
        public DeleteRequest(
            ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
            string tableName,
            int[] iDs) :

                base(soCredentials,
                        timeZone)
        {
            this.TableName = tableName;
            this.IDs = iDs;
        }
    }
}
