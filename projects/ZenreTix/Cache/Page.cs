using System;
using System.Collections.Generic;

namespace ZenreTix.Cache
{
    /// <summary>
    /// Cached page object
    /// </summary>
    [Serializable]
    public class Page
    {
        // Fields
        private string _id;
        private string _soprotocol;
        private Dictionary<string, Panel> _panels = new Dictionary<string, Panel>();
        /// <summary>
        /// Values cached per page under string keys; starts empty so callers can add without a null
        /// check.
        /// </summary>
        private Dictionary<string, object> _dataCache = new Dictionary<string, object>();

        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Page"/> class.
        /// </summary>
        public Page()
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Returns the ID of this cached page
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets the so protocol.
        /// </summary>
        /// <value>The so protocol.</value>
        public string SoProtocol
        {
            get
            {
                return _soprotocol;
            }
            set
            {
                _soprotocol = value;
            }
        }

        /// <summary>
        /// Gets or sets the panels.
        /// </summary>
        /// <value>The panels.</value>
        public Dictionary<string, Panel> Panels
        {
            get
            {
                return _panels;
            }
            set
            {
                _panels = value;                 
            }
        }

        /// <summary>
        /// Gets or sets the data cache.
        /// </summary>
        /// <value>The data cache.</value>
        public Dictionary<string, object> DataCache
        {
            get
            {
                return _dataCache;
            }
            set
            {
                _dataCache = value;
            }
        }
        #endregion
    }
}
