using System;
using System.Collections.Generic;
using System.IO;

namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Contract for a document archive plugin; callers check GetPluginCapabilities first and skip
    /// calls for features not listed.
    /// </summary>
    public interface IDocumentPlugin2 : ZenreTix.Factory.IPlugin
    {
        /// <summary>
        /// If something is not in the capabilities list, then never call
        /// any functions having to do with that.
        ///
        /// Assume false/0/(null) when a capability is not listed.
        /// </summary>
        /// <returns></returns>
        Dictionary<string, string> GetPluginCapabilities();

        /// <summary>
        /// Often, an application implementation will just return no properties at all here.
        /// GetDocumentProperties will be called with requestedProperties == null
        /// to obtain a list of properties that this application wants to be
        /// called back with.
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="requestedProperties"></param>
        /// <returns></returns>
        Dictionary<string, string> GetDocumentProperties(IDocumentInfo documentInfo, string[] requestedProperties);

        /// <summary>
        /// allowedReturnTypes limits the commands to those whose ReturnType the client can handle.
        /// </summary>
        CommandInfo[] GetDocumentCommands(IDocumentInfo documentInfo, string[] allowedReturnTypes);
        /// <summary>
        /// versionId picks a version; additionalData carries command-specific arguments.
        /// </summary>
        ReturnInfo ExecuteDocumentCommand(IDocumentInfo documentInfo,
            string versionId,
            string[] allowedReturnTypes,
            string command,
            params string[] additionalData);

        Dictionary<string, string> LoadMetaData(IDocumentInfo documentInfo);
        /// <summary>
        /// Details of one stored version; versionId is an archive-defined string.
        /// </summary>
        VersionInfo LoadVersionInfo(IDocumentInfo documentInfo, string versionId);

        /// <summary>
        /// Defined names are: no defined names at this point
        /// </summary>
        /// <param name="incomingInfo"></param>
        /// <param name="pluginData"></param>
        void SaveMetaData(IDocumentInfo incomingInfo, Dictionary<string, string> pluginData);

        /// <summary>
        /// Stores version details that were changed from outside the plugin.
        /// </summary>
        void SaveVersionInfo(IDocumentInfo documentInfo, VersionInfo versionInfo);

        /// <summary>
        /// Checks whether the archive still holds the document; the FastExists capability says if
        /// this call is cheap.
        /// </summary>
        bool Exists(IDocumentInfo documentInfo);
        /// <summary>
        /// Length in bytes of the given version of the document.
        /// </summary>
        Int64 GetLength(IDocumentInfo documentInfo, string versionId);

        // Document template handling
        TemplateInfo SaveDocumentTemplateStream(IDocumentTemplateInfo templateInfo, Stream content, string languageCode);
        /// <summary>
        /// Each template may have one stream per language code; GetDocumentTemplateLanguages lists
        /// them.
        /// </summary>
        Stream LoadDocumentTemplateStream(IDocumentTemplateInfo documentTemplateInfo, string languageCode);
        string GetTemplateExtension(IDocumentTemplateInfo documentTemplateInfo);
        /// <summary>
        /// documentTypeKey must be one of the keys from
        /// GetSupportedDocumentTypesForDocumentTemplates.
        /// </summary>
        TemplateInfo CreateDefaultDocumentTemplate(int documentTypeKey, IDocumentTemplateInfo documentTemplateInfo);
        Dictionary<int, string> GetSupportedDocumentTypesForDocumentTemplates();
        Dictionary<string, string> GetDocumentTemplateProperties(IDocumentTemplateInfo documentTemplateInfo, string[] requestedProperties);
        string GetDocumentTemplateUrl(IDocumentTemplateInfo documentTemplateInfo, bool writeableUrl, string languageCode);
        string[] GetDocumentTemplateLanguages(IDocumentTemplateInfo documentTemplateInfo);
        ReturnInfo DeleteDocumentTemplate(IDocumentTemplateInfo documentTemplateInfo, string[] allowedReturnTypes);
        ReturnInfo DeleteDocumentTemplateLanguage(IDocumentTemplateInfo documentTemplateInfo, string languageCode, string[] allowedReturnTypes);


        /// <param name="fileName">
        /// Input is the suggested name for the file, taken from the incomingInfo
        /// server-side preprocessing. Can also change the name, but most do not want to.
        /// The final 8.3 short file name, which you can never get from the VFS directly, is returned
        /// on output.
        /// </param>
        /// <param name="extraFields">
        /// Extra defined names given by the preprocessing. There don't have to exist any
        /// at all.
        /// </param>
        /// <param name="versionDecription"></param>
        /// <param name="versionExtraFields"></param>
        /// <returns>External reference. Unique identifier for this document, which possibly
        /// can be transferred across archives without breaking any links.
        /// null on failure.
        /// </returns>
        string CreateDocument(IDocumentInfo incomingInfo,
            ref string fileName,
            string[] extraFields,
            string versionDecription,
            string[] versionExtraFields);

        /// <param name="allowedReturnTypes">Filled with a list of ReturnType's representing
        /// the different types of GUI that the client application can open up.
        /// Simple clients, like Outlook, only initialize it with
        /// { ReturnType.Message, ReturnType.None } showing one that the only
        /// kinda GUI it supports is opening up a message box. ZenreTix clients
        /// will initialize with more.</param>
        ReturnInfo SaveDocumentFromStream(IDocumentInfo incomingInfo, string[] allowedReturnTypes, Stream content);

        /// <summary>
        /// The caller must dispose the returned stream; this is used when GetDocumentUrl returns
        /// null.
        /// </summary>
        Stream LoadDocumentStream(IDocumentInfo incomingInfo, string versionId);

        /// <summary>
        /// This method should return a URL for the document using the communication protocol
        /// that the application understands so it can load it on its own.  It is possible
        /// for this method to instead return null and instead implement LoadDocumentStream which
        /// will provide a Stream that can be used instead.
        /// </summary>
        /// <param name="incomingInfo"></param>
        /// <param name="versionId"></param>
        /// <param name="writeableUrl"></param>
        /// <returns></returns>
        string GetDocumentUrl(IDocumentInfo incomingInfo, string versionId, bool writeableUrl);

        /// <param name="allowedReturnTypes">Filled with a list of ReturnTypes representing
        /// the different types of GUI that the client application can open up.
        /// Simple clients, like Outlook, only initialize it with
        /// { ReturnType.Message, ReturnType.None } showing one that the only
        /// kinda GUI it supports is opening up a message box. ZenreTix clients
        /// will initialize with more.</param>
        /// <returns></returns>
        ReturnInfo DeleteDocument(IDocumentInfo documentInfo, string[] allowedReturnTypes);

        /// <summary>
        /// Renames a document, and returns the new suggested (and possibly accepted) name.
        /// </summary>
        /// <returns></returns> 
        string RenameDocument(IDocumentInfo documentInfo, string suggestedNewName);

        /// <summary>
        /// Maps a stored path back to the document id; the path format is defined by the plugin.
        /// </summary>
        int GetDocumentIdFromPath(string documentPathAndName);

        /// <summary>
        /// Must be answered even by archives without locking, with
        /// CheckoutState.LockingNotSupported.
        /// </summary>
        CheckoutInfo GetCheckoutState(IDocumentInfo documentInfo);

        /// <summary>
        /// Check out the document so that no one else can edit it until it is checked back in
        /// or the check out is undone.
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="allowedReturnTypes"></param>
        /// <returns></returns>
        ReturnInfo CheckoutDocument(IDocumentInfo documentInfo, string[] allowedReturnTypes);

        /// <summary>
        /// Create a new version of the document.
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="allowedReturnTypes"></param>
        /// <param name="versionDescription"></param>
        /// <param name="versionExtraFields"></param>
        /// <returns></returns>
        ReturnInfo CheckinDocument(IDocumentInfo documentInfo, string[] allowedReturnTypes,
            string versionDescription, string[] versionExtraFields);

        /// <summary>
        /// Undo a previous call to CheckoutDocument
        /// </summary>
        /// <param name="documentInfo"></param>
        /// <param name="allowedReturnTypes"></param>
        ReturnInfo UndoCheckoutDocument(IDocumentInfo documentInfo, string[] allowedReturnTypes);

        /// <summary>
        /// Get all versions of the document. Empty array or null if not supported.
        /// </summary>
        /// <param name="documentInfo"></param>
        VersionInfo[] GetVersionList(IDocumentInfo documentInfo);
    }
}
