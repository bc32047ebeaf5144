using System;

namespace ZenreTix.Cache
{
    /// <summary>
    /// Represents the current layout state for cached pages. It's filled out with information every time a command to a card is sent.
    /// </summary>
	[Serializable]
	public class Card
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Card"/> class.
        /// </summary>
		public Card()
        {
        }

        /// <summary>
        /// Constructor. Initializes a new instance of the <see cref="Card"/> class.
        /// </summary>
		public Card(String id, View view)
        {
            // Partial and SelectedView stay at their defaults until set.
            this._id = id;
            this._view = view;
        }

        #endregion

        #region Public properties

        private string _id;
        /// <summary>
        /// Returns the cardtype/ID of this card
        /// </summary>
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        private View _view;
        /// <summary>
        /// Get/set the current view in this card
        /// </summary>
        public View CurrentView
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = value;
            }
        }

        private View _selectedView;
        /// <summary>
        /// Get/set the selected view in this card
        /// </summary>
        public View SelectedView
        {
            get
            {
                return this._selectedView;
            }
            set
            {
                this._selectedView = value;
            }
        }

        private bool _partial;
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Card"/> is partial.
        /// </summary>
        /// <value><c>true</c> if partial; otherwise, <c>false</c>.</value>
        public bool Partial
        {
            get
            {
                return this._partial;
            }
            set
            {
                this._partial = value;
            }
        }

        #endregion
    }
}
