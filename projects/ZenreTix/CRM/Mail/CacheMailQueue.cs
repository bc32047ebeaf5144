/*
 * Runs mail caching for an associate on a background worker. Each static method on CacheMailQueue
 * creates a new queue, checks its input, wraps it in a CacheMailQueueArgument, passes it to
 * SynchronousSetup and calls AsynchronousOperation only when HasWorkToDo is true.
 * CacheMailQueueProcessor reads that argument in ExecuteWork. Without envelopes it caches the
 * folder for the associate; with envelopes it updates the cache from them. It then marks itself
 * done whether or not the call succeeded. An argument with associate id zero or no credentials, as
 * built by the all-associates method, makes ExecuteWork call neither cache method.
 */
namespace ZenreTix.CRM.Mail
{
	using System;

    using Data;
    using Diagnostics;

    /// <summary>
    /// Argument class representing parameters sent to the MailCacheProcessor class.
    /// </summary>
    public class CacheMailQueueArgument
	{
		/// <summary>
		/// Zero means no single associate is given. The processor then calls no cache method, and
		/// ThreadName reports all users.
		/// </summary>
		private int _associateId = 0;
		private SoMailCredentials _credentials;
		private string _folder = String.Empty;
        /// <summary>
        /// Null selects a full cache of the folder in ExecuteWork. Any array, even an empty one,
        /// selects an update from these envelopes.
        /// </summary>
        private MailEnvelope[] _envelopes;

        /// <summary>
        /// Leaves the associate id zero, the credentials and envelopes null and the folder empty,
        /// which is what the all-associates path passes on.
        /// </summary>
        public CacheMailQueueArgument() { }

        public CacheMailQueueArgument(int associateId, SoMailCredentials credentials, string folder, MailEnvelope[] envelopes)
		{
			_associateId = associateId;
			_credentials = credentials;
			_folder = folder;
            _envelopes = envelopes;
		}

		public int AssociateId
		{
			get { return _associateId; }
		}

		public SoMailCredentials Credentials
		{
			get { return _credentials; }
		}

		public string Folder
		{
			get { return _folder; }
		}

        public MailEnvelope[] Envelopes
        {
            get { return _envelopes; }
        }

		/// <summary>
		/// Used by ThreadName. Server and user appear only when credentials are set, and the folder
		/// only when it is non-empty. Example: associate 5, no credentials and folder Inbox give
		/// AssociateId: 5; Folder: Inbox; SSL: False.
		/// </summary>
		public override string ToString()
		{
			string tempString = "AssociateId: " + _associateId.ToString();
			if (_credentials != null)
			{
				tempString += "; Server: " + _credentials.Server;
				tempString += "; User: " + _credentials.Username;
			}

			if (!String.IsNullOrEmpty(_folder))
			{
				tempString += "; Folder: " + _folder;
			}

			tempString += "; SSL: " + (_credentials != null && _credentials.UseSSL ? "True" : "False");
			return tempString;
		}
	}

	/// <summary>
	/// Mail cache processor class. Caches mail for a single user (associate) or for all of them.
	/// </summary>
	public class CacheMailQueueProcessor : Threading.AsynchronousHandlerProcessor<CacheMailQueueArgument>
	{
        /// <summary>
        /// Indicates whether the work to be done has been completed or not.
        /// </summary>
        private bool _isDone = false;

        public CacheMailQueueProcessor()
		{

		}

		/// <summary>
		/// Overridden HasWorkToDo property.
		/// </summary>
		public override bool HasWorkToDo
		{
			get
			{
				// The flag is set once ExecuteWork finishes, so work is pending only before the
				// first run. It is never pending when no argument was set.
				return base.Argument != null && !_isDone;
            }
		}

		/// <summary>
		/// Caches or updates mail for the associate given in the argument.
		/// </summary>
		public override void ExecuteWork()
		{
            try
            {
                // Same test as in ThreadName. When it fails, the run does nothing but set the done
                // flag.
                if (base.Argument.AssociateId != 0 && base.Argument.Credentials != null)
                {
                    if (base.Argument.Envelopes == null)
                    {
                        MailCache.CacheMailForAssociate(base.Argument.AssociateId, base.Argument.Credentials, base.Argument.Folder);
                    }
                    else
                    {
                        MailCache.UpdateMailCacheForAssociate(base.Argument.AssociateId, base.Argument.Credentials, base.Argument.Folder, base.Argument.Envelopes);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so a failed cache call never leaves
                // ExecuteWork as an exception.
                ZenreTix.Diagnostics.SoLogger.LogError<CacheMailQueueProcessor>(ex, "");
            }
            finally
            {
                // Set in finally so that HasWorkToDo turns false after success and failure alike.
                _isDone = true;
            }
        }

		/// <summary>
		/// Returns a thread name based on whether the queue will cache mail for all associates, or just one
		/// </summary>
		public override string ThreadName
		{
			get
			{
				// Matches the test in ExecuteWork, so the single-user name appears exactly when a
				// cache method would be called.
				if (base.Argument != null && base.Argument.AssociateId != 0 && base.Argument.Credentials != null)
				{
					return "Caching e-mail for single user: " + base.Argument.ToString();
				}
				return "Caching e-mail for all users";
			}
		}
    }

	/// <summary>
	/// Provides the ability to asynchronously cache email. Can cache for a single associate
	/// or all associates
	/// </summary>
	public class CacheMailQueue : Threading.ThreadStaticQueuedThreadBase<CacheMailQueueProcessor, CacheMailQueueArgument>
	{
        /// <summary>
        /// Private, so queues are made only by the static methods below. Each of them uses a new
        /// queue for one request.
        /// </summary>
        private CacheMailQueue() : base() { }

		/// <summary>
		/// Caches mail for all associates asynchronously.
		/// </summary>
		public static void CacheMailForAllAssociates()
		{
            CacheMailQueue queue = new CacheMailQueue();
            queue.InternalCacheMailForAllAssociates();
		}

		public static void CacheMailForSingleAssociate(int associateId, SoMailCredentials credentials, string folder)
		{
            CacheMailQueue queue = new CacheMailQueue();
            queue.InternalCacheMailForSingleAssociate(associateId, credentials, folder);
		}

        public static void UpdateMailCacheForSingleAssociate(int associateId, SoMailCredentials credentials, string folder, MailEnvelope[] envelopes)
        {
            CacheMailQueue queue = new CacheMailQueue();
            queue.InternalUpdateMailCacheForSingleAssociate(associateId, credentials, folder, envelopes);
        }

        private void InternalCacheMailForAllAssociates()
        {
            CacheMailQueueArgument argument = new CacheMailQueueArgument();
            SynchronousSetup(argument);
            if (HasWorkToDo)
            {
                AsynchronousOperation();
            }
        }

		private void InternalCacheMailForSingleAssociate(int associateId, SoMailCredentials credentials, string folder)
		{
			// Invalid input is dropped silently: no argument is set up and nothing runs.
			if (associateId != 0 && credentials != null)
			{
				CacheMailQueueArgument argument = new CacheMailQueueArgument(associateId, credentials, folder, null);
				SynchronousSetup(argument);
				if (HasWorkToDo)
				{
					AsynchronousOperation();
				}
			}
        }

        private void InternalUpdateMailCacheForSingleAssociate(int associateId, SoMailCredentials credentials, string folder, MailEnvelope[] envelopes)
        {
            // The update path also needs a non-empty folder. Null envelopes still pass this check
            // and make the processor do a full cache instead of an update.
            if (associateId != 0 && credentials != null && !string.IsNullOrEmpty(folder))
            {
                CacheMailQueueArgument argument = new CacheMailQueueArgument(associateId, credentials, folder, envelopes);
                SynchronousSetup(argument);
                if (HasWorkToDo)
                {
                    AsynchronousOperation();
                }
            }
        }
    }
}
