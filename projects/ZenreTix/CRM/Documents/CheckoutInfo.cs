namespace ZenreTix.CRM.Documents
{
    /// <summary>
    /// Lock state of a document as returned by GetCheckoutState.
    /// </summary>
    public class CheckoutInfo
    {
        private CheckoutState _state;
        private int _associateId;
        private string _name;

        public CheckoutState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Associate holding the lock; it is only meaningful when State is a checked-out value.
        /// </summary>
        public int AssociateId
        {
            get { return _associateId; }
            set { _associateId = value; }
        }

        /// <summary>
        /// The name of the associate who checked out the document.
        /// This is intended for display purposes only and may not be set.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
