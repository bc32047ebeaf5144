/*
 * Serializable outcome of a user check; after a failure, AssociateId stays 0 and AssociateType
 * stays Invalid.
 */
using System;

using ZenreTix;
using ZenreTix.Security.Principal;

namespace ZenreTix.Utilities.Verifiers
{
    [Serializable]
    public class UserVerificationResult
    {
        public bool Succeeded = false;
        public string Reason;

        public int AssociateId = 0;
        public AssociateType AssociateType = AssociateType.Invalid;
    }
}
