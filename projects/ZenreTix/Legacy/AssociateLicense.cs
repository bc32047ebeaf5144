/*
 * Holds a record made of two associate strings, a database tag, a numeric id, a type code, several
 * user and password strings and twelve boolean flags. Each constructor demands a strong-name
 * identity before storing anything and keeps the permission, so every property get and set repeats
 * the demand. The five-argument constructor stores its arguments and then calls Decrypt; the
 * two-argument one leaves the associate strings null and calls nothing else. Properties pass
 * straight through to their fields with no flag or conversion, so changing Reserved1 or Reserved2
 * later does not run Decrypt again.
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
    public sealed partial class AssociateLicense : IDisposable
    {
        // Public key blob of the assemblies allowed to use this class.
        private static readonly byte[] TrustedCallerPublicKey = new byte[160];

        public AssociateLicense(string dbTag, ushort associateType)
        {
            // Null name and version leave the public key as the only part of the identity that is
            // compared.
            StrongNameIdentityPermission strongNameIdentityPermission = new StrongNameIdentityPermission(new StrongNamePublicKeyBlob(TrustedCallerPublicKey), null, null);

            // Kept so every accessor can repeat the same demand; a failing Demand throws out of
            // the constructor before any field below is assigned.
            _requiredPermission = strongNameIdentityPermission;
            strongNameIdentityPermission.Demand();
            // With this constructor _assocId stays 0, and the string, level and boolean fields
            // keep their defaults (null, 0, false) until set through properties.
            _assoc1 = null;
            _assoc2 = null;
            _dbTag = dbTag;
            _associateType = associateType;
            return;
        }

        public AssociateLicense(string assoc1, string assoc2, string dbTag, uint assocId, ushort associateType)
        {
            StrongNameIdentityPermission strongNameIdentityPermission = new StrongNameIdentityPermission(new StrongNamePublicKeyBlob(TrustedCallerPublicKey), null, null);

            _requiredPermission = strongNameIdentityPermission;
            strongNameIdentityPermission.Demand();
            _assoc1 = assoc1;
            _assoc2 = assoc2;
            _dbTag = dbTag;
            _assocId = assocId;
            _associateType = associateType;
            // Called last, once all five arguments are in their fields; the remaining fields still
            // hold their defaults (null, 0, false) when it starts.
            this.Decrypt();
            return;
        }

        /// <summary>
        /// Set by the five-argument constructor; the two-argument constructor leaves it at 0.
        /// </summary>
        public uint AssociateId
        {
            get
            {
                _requiredPermission.Demand();
                return _assocId;
            }
            set
            {
                _requiredPermission.Demand();
                _assocId = value;
            }
        }

        /// <summary>
        /// Unlike AdminCredentials, get and set here only demand and then touch _souPassword; no
        /// flag or conversion runs.
        /// </summary>
        public string SOUPassword
        {
            get
            {
                _requiredPermission.Demand();
                return _souPassword;
            }
            set
            {
                _requiredPermission.Demand();
                _souPassword = value;
            }
        }

        /// <summary>
        /// Stores the string as given; a null or empty value is accepted without any check.
        /// </summary>
        public string MailUser
        {
            get
            {
                _requiredPermission.Demand();
                return _mailUser;
            }
            set
            {
                _requiredPermission.Demand();
                _mailUser = value;
            }
        }

        public string MailPassword
        {
            get
            {
                _requiredPermission.Demand();
                return _mailPassword;
            }
            set
            {
                _requiredPermission.Demand();
                _mailPassword = value;
            }
        }

        /// <summary>
        /// Kept as a plain string; no format check is made when it is set.
        /// </summary>
        public string OsUserSID
        {
            get
            {
                _requiredPermission.Demand();
                return _osUserSID;
            }
            set
            {
                _requiredPermission.Demand();
                _osUserSID = value;
            }
        }

        /// <summary>
        /// Reads and writes _assoc1, the first constructor argument; a new value is stored as is,
        /// and Decrypt is not called again.
        /// </summary>
        public string Reserved1
        {
            get
            {
                _requiredPermission.Demand();
                return _assoc1;
            }
            set
            {
                _requiredPermission.Demand();
                _assoc1 = value;
            }
        }

        /// <summary>
        /// Same as Reserved1 but for _assoc2, which the two-argument constructor leaves null.
        /// </summary>
        public string Reserved2
        {
            get
            {
                _requiredPermission.Demand();
                return _assoc2;
            }
            set
            {
                _requiredPermission.Demand();
                _assoc2 = value;
            }
        }

        /// <summary>
        /// Set by both constructors from the associateType argument.
        /// </summary>
        public ushort AssociateType
        {
            get
            {
                _requiredPermission.Demand();
                return _associateType;
            }
            set
            {
                _requiredPermission.Demand();
                _associateType = value;
            }
        }

        /// <summary>
        /// Neither constructor takes this value, so it reads 0 until the setter or Decrypt assigns
        /// it.
        /// </summary>
        public ushort UserLevel
        {
            get
            {
                _requiredPermission.Demand();
                return _userLevel;
            }
            set
            {
                _requiredPermission.Demand();
                _userLevel = value;
            }
        }

        /// <summary>
        /// MarshalAs U1 on the getter's return and the setter's parameter marshals the bool as one
        /// byte when the accessor is called across a native boundary; every bool property below
        /// repeats the same pair of attributes.
        /// </summary>
        public bool LoginRight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _loginRight;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _loginRight = value;
            }
        }

        public bool WinClient
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _winClient;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _winClient = value;
            }
        }

        public bool WebClient
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _webClient;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _webClient = value;
            }
        }

        public bool Travel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _travel;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _travel = value;
            }
        }

        public bool RemoteTravel
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _remoteTravel;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _remoteTravel = value;
            }
        }

        /// <summary>
        /// Every remaining bool property follows the LoginRight pattern: demand first, then read or
        /// write one field.
        /// </summary>
        public bool ReporterStudio
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _reporterStudio;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _reporterStudio = value;
            }
        }

        public bool SyncEngine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _syncEngine;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _syncEngine = value;
            }
        }

        public bool ConfidentialAppointment
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _confidentialAppointment;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _confidentialAppointment = value;
            }
        }

        public bool SqlAuthenticationOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _sqlAuthenticationOnly;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _sqlAuthenticationOnly = value;
            }
        }

        public bool CanCreateExternalPerson
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _canCreateExternalPerson;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _canCreateExternalPerson = value;
            }
        }

        public bool CanPublish
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _canPublish;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _canPublish = value;
            }
        }

        public bool SaveAsAnsi
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                _requiredPermission.Demand();
                return _saveAsAnsi;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                _requiredPermission.Demand();
                _saveAsAnsi = value;
            }
        }

        /// <summary>
        /// Takes no action for either value of disposing.
        /// </summary>
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            return;
        }

        // Fields
        private StrongNameIdentityPermission _requiredPermission;
        /// <summary>
        /// Backs Reserved1; it holds the assoc1 argument, or null after the two-argument
        /// constructor.
        /// </summary>
        private string _assoc1;
        private string _assoc2;
        /// <summary>
        /// Assigned in both constructors; no property here returns it.
        /// </summary>
        private string _dbTag;
        /// <summary>
        /// Assigned by the five-argument constructor and by the AssociateId setter; it starts at 0.
        /// </summary>
        private uint _assocId;
        /// <summary>
        /// Like the other user and password strings, neither constructor assigns this directly.
        /// </summary>
        private string _souPassword;
        private string _mailUser;
        private string _mailPassword;
        private string _osUserSID;
        /// <summary>
        /// Backs AssociateType; both constructors set it.
        /// </summary>
        private ushort _associateType;
        /// <summary>
        /// Backs UserLevel; it is not a constructor argument, so it starts at 0.
        /// </summary>
        private ushort _userLevel;
        /// <summary>
        /// First of twelve booleans, each with its own property; all default to false before any
        /// constructor code runs.
        /// </summary>
        private bool _loginRight;
        private bool _winClient;
        private bool _webClient;
        private bool _travel;
        private bool _remoteTravel;
        private bool _reporterStudio;
        private bool _syncEngine;
        private bool _confidentialAppointment;
        private bool _sqlAuthenticationOnly;
        private bool _canCreateExternalPerson;
        private bool _canPublish;
        private bool _saveAsAnsi;
    }
}
