using System;
using System.IO;
using ZenreTix.CRM.Data;
using ZenreTix.SQLBuilder;
using System.Security.Principal;
using ZenreTix.Intf;
using ZenreTix.FeatureToggles;
using ZenreTix.Security.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Documents
{
    public abstract class DocumentBase
    {
        private DocumentArchiveFileImpersonationContext _impersonationContext;

        protected DocumentBase()
        {
        }

        /// <summary> 
        /// obsolete 
        /// </summary>
        [Obsolete("This method is not in use", true)]
        public virtual string FileExtension { get { return null; } }

        /// <summary> 
        /// Loads the document from the file system. 
        /// </summary> 
        /// <returns>The file as a memory stream</returns> 
        public virtual Stream Load()
        {
            throw new SoNotImplementedException("Method needs implementation");
        }

        /// <summary> 
        /// Saves the document in the file system. 
        /// </summary> 
        /// <param name="document">The file as a memory stream</param> 
        public virtual void Save(Stream document)
        {
            throw new SoNotImplementedException("Method needs implementation");
        }

        /// <summary>
        /// Creates the folder, with any missing parent folders, when it does not exist yet.
        /// </summary>
        internal static void EnsureDirectoryExists(DirectoryInfo directory)
        {
            if (!directory.Exists)
                directory.Create();
        }

        /// <summary>
        /// Each call replaces the stored context without disposing the earlier one, so calls should
        /// be paired one-for-one with RevertUser.
        /// </summary>
        protected void ImpersonateUser()
        {
            _impersonationContext = new DocumentArchiveFileImpersonationContext();
        }

        /// <summary>
        /// Safe to call more than once or without a prior ImpersonateUser, because the field is
        /// cleared after disposal.
        /// </summary>
        protected void RevertUser()
        {
            if (_impersonationContext != null)
            {
                _impersonationContext.Dispose();
                _impersonationContext = null;
            }
        }
    }
}
