using System;

namespace ZenreTix.Security
{
    /// <summary>
    /// Simple credentials class used to hold a public-secret pair.
    /// </summary>
    public class UntrustedCredentials
    {
        private string _publicValue;
        private string _secredValue;
        private bool _isActive;
        /// <summary>
        /// The defaults MinValue and MaxValue leave the validity window open, which is also what
        /// the two-argument constructor sets.
        /// </summary>
        private DateTime _validFrom = DateTime.MinValue;
        private DateTime _validTo = DateTime.MaxValue;

        /// <summary>
        /// Constructor for a serializer.
        /// </summary>
        public UntrustedCredentials() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="publicValue">Public part of the credentials.</param>
        /// <param name="secretValue">Secret part of the credentials.</param>
        public UntrustedCredentials(string publicValue, string secretValue) : this(publicValue, secretValue, DateTime.MinValue, DateTime.MaxValue, true) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="publicValue">Public part of the credentials.</param>
        /// <param name="secredValue">Secret part of the credentials.</param>
        /// <param name="validFrom">Validation start date.</param>
        /// <param name="validTo">Vadlidation end date.</param>
        /// <param name="isActive">Is the credentials active.</param>
        public UntrustedCredentials(string publicValue, string secredValue, DateTime validFrom, DateTime validTo, bool isActive)
        {
            // Values are stored as given; nothing checks that validFrom comes before validTo.
            _publicValue = publicValue;
            _secredValue = secredValue;
            _validFrom = validFrom;
            _validTo = validTo;
            _isActive = isActive;
        }

        /// <summary>
        /// Public part of the credentials.
        /// </summary>
        public string PublicValue
        {
            get
            {
                return _publicValue;
            }
            set
            {
                _publicValue = value;
            }
        }

        /// <summary>
        /// Secret part of the credentials.
        /// </summary>
        public string SecretValue
        {
            get
            {
                return _secredValue;
            }
            set
            {
                _secredValue = value;
            }
        }

        /// <summary>
        /// When credentials become active.
        /// </summary>
        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        /// <summary>
        /// When credentials are no longer active.
        /// </summary>
        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        /// <summary>
        /// Credential activity
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
    }
}
