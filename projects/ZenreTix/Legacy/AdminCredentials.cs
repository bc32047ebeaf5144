/*
 * Keeps two admin user/password pairs next to one encrypted string and converts between the two
 * forms through Encrypt and Decrypt only when a read needs it. A shared flag starts false in both
 * constructors, and every setter clears it. Reading Encrypted while the flag is false calls
 * Encrypt, and reading any plain value calls Decrypt. Each constructor demands a strong-name
 * identity and keeps the permission, which every accessor demands again.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Reflection.Emit;
using Microsoft.VisualC;

#pragma warning disable 109

namespace ZenreTix.Legacy
{
    [Serializable]
    public sealed partial class AdminCredentials : IDisposable
    {
        // Public key blob of the assemblies allowed to use this class.
        private static readonly byte[] TrustedCallerPublicKey = new byte[160];

        public AdminCredentials(string i_UserAdminUser, string i_UserAdminPassword, string i_TableAdminUser, string i_TableAdminPassword)
        {
            // The null name and version arguments leave the public key as the only part of the
            // identity that is checked.
            StrongNameIdentityPermission strongNameIdentityPermission = new StrongNameIdentityPermission(new StrongNamePublicKeyBlob(TrustedCallerPublicKey), null, null);

            // Stored before the demand so the getters and setters can repeat the same check; if
            // Demand throws, the constructor throws and none of the credential strings are
            // assigned.
            _requiredPermission = strongNameIdentityPermission;
            strongNameIdentityPermission.Demand();

            _userAdminUser = i_UserAdminUser;
            _userAdminPassword = i_UserAdminPassword;
            _tableAdminUser = i_TableAdminUser;
            _tableAdminPassword = i_TableAdminPassword;
            _validCorrespondence = false;
            return;
        }

        public AdminCredentials(string i_Encrypted)
        {
            StrongNameIdentityPermission strongNameIdentityPermission = new StrongNameIdentityPermission(new StrongNamePublicKeyBlob(TrustedCallerPublicKey), null, null);

            _requiredPermission = strongNameIdentityPermission;
            strongNameIdentityPermission.Demand();

            _encrypted = i_Encrypted;
            // Only _encrypted is set here; the four plain fields are left null, and a plain getter
            // calls Decrypt first because the flag is false.
            _validCorrespondence = false;
            return;
        }

        public string Encrypted
        {
            get
            {
                _requiredPermission.Demand();
                // Example: after the four-string constructor the flag is false, so this read calls
                // Encrypt before returning _encrypted.
                if (!_validCorrespondence)
                {
                    Encrypt();
                }
                return _encrypted;
            }
            set
            {
                _requiredPermission.Demand();
                _encrypted = value;
                // Clearing the flag makes the next plain getter call Decrypt rather than return
                // the values held from before the new encrypted string.
                _validCorrespondence = false;
            }
        }

        public string UserAdminUser
        {
            get
            {
                _requiredPermission.Demand();
                // Example: after the one-string constructor the flag is false, so reading this
                // property calls Decrypt and then returns _userAdminUser.
                if (!_validCorrespondence)
                {
                    Decrypt();
                }
                return _userAdminUser;
            }
            set
            {
                _requiredPermission.Demand();
                _userAdminUser = value;
                _validCorrespondence = false;
            }
        }

        public string UserAdminPassword
        {
            get
            {
                _requiredPermission.Demand();
                if (!_validCorrespondence)
                {
                    Decrypt();
                }
                return _userAdminPassword;
            }
            set
            {
                _requiredPermission.Demand();
                _userAdminPassword = value;
                _validCorrespondence = false;
            }
        }

        public string TableAdminUser
        {
            get
            {
                _requiredPermission.Demand();
                if (!_validCorrespondence)
                {
                    Decrypt();
                }
                return _tableAdminUser;
            }
            set
            {
                _requiredPermission.Demand();
                _tableAdminUser = value;
                _validCorrespondence = false;
            }
        }

        public string TableAdminPassword
        {
            get
            {
                _requiredPermission.Demand();
                if (!_validCorrespondence)
                {
                    Decrypt();
                }
                return _tableAdminPassword;
            }
            set
            {
                _requiredPermission.Demand();
                _tableAdminPassword = value;
                _validCorrespondence = false;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            return;
        }

        /// <summary>
        /// Forwards to Dispose(true), which returns at once, and then tells the runtime not to run
        /// a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }

        private static int TrcurAdminLoginLen = 128;

        // Fields
        private StrongNameIdentityPermission _requiredPermission;
        private string _encrypted;
        private string _userAdminUser;
        private string _userAdminPassword;
        private string _tableAdminUser;
        private string _tableAdminPassword;
        private bool _validCorrespondence;
    }
}
