/*
 * Declares a WCF contract with three operations: a user change, an operation name with its data,
 * and a batch of text lines for one server and date.
 */
using System;
using System.ServiceModel;

// ReSharper disable CheckNamespace
namespace ZenreTix.Contracts.UserSync
{
    public static class OnlineSyncVersion
    {
        public const string Namespace = "http://online.zenretix.example/2013/01/";
    }

    [ServiceContract(Namespace = OnlineSyncVersion.Namespace, Name = "OnlineSync", ConfigurationName = "OnlineSync")]
    public interface IOnlineSync
    {
        /// <summary>
        /// The void operations here are not marked one-way, so callers still wait for the reply or
        /// fault.
        /// </summary>
        [OperationContract]
        void UserChanged(UserChangedRequest request);

        [OperationContract]
        void StatisticsData(string operation, string data);

        [OperationContract]
        string IisLogData(string server, DateTime date, string[] lines);
    }
}
