/*
 * Registers four user archive providers on UsersProviderBase under the names in their
 * ArchiveProvider attributes. They differ in the user types returned by FilterAssocTypes.
 * ExternalUsers and OtherUsers also override FilterColumns with column lists built from
 * AssociateExtenderBase groups plus a few named columns; InternalUsers and AllUsers keep the base
 * FilterColumns.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider ("InternalUsers")]
    public class InternalUsersProvider : UsersProviderBase
    {
        /// <summary>
        /// Holds the same string as the ArchiveProvider attribute on the class.
        /// </summary>
        public const string ProviderName = "InternalUsers";

        override protected ZenreTix.License.UserType [] FilterAssocTypes
        {
            get { return new ZenreTix.License.UserType []
            { 
                ZenreTix.License.UserType.Internal 
            };  }
        }
    }

    [ArchiveProvider ("ExternalUsers")]
    public class ExternalUsersProvider : UsersProviderBase
    {
        public const string ProviderName = "ExternalUsers";

        override protected ZenreTix.License.UserType [] FilterAssocTypes
        {
            get { return new ZenreTix.License.UserType []
            {
                ZenreTix.License.UserType.External 
            }; }
        }

        protected override string[] FilterColumns
        {
            get
            {
                List<string> columns = new List<string> ();
                columns.AddRange (AssociateExtenderBase.EjRelatedColumns);
                columns.Add ("ejUserId");

                return columns.ToArray ();
            }
        }
    }

    [ArchiveProvider ("OtherUsers")]
    public class OtherUsersProvider : UsersProviderBase
    {
        public const string ProviderName = "OtherUsers";

        override protected ZenreTix.License.UserType [] FilterAssocTypes
        {
            // The only one of these providers that lists two user types, Other and Consumer.
            get {
                return new [] { 
                    ZenreTix.License.UserType.Other, 
                    ZenreTix.License.UserType.Consumer 
                }; 
            }
        }

        protected override string[] FilterColumns
        {
            get
            {
                // Builds a new array on every read, from the person, contact and Ej column groups
                // plus three named columns.
                List<string> columns = new List<string> ();
                columns.AddRange (AssociateExtenderBase.PersonRelatedColumns);
                columns.AddRange (AssociateExtenderBase.ContactRelatedColumns);
                columns.AddRange (AssociateExtenderBase.EjRelatedColumns);
                columns.Add ("ejUserId");
                columns.Add ("personId");
                columns.Add ("usergroup");

                return columns.ToArray ();
            }
        }
    }

    [ArchiveProvider ("AllUsers")]
    public class AllUsersProvider : UsersProviderBase
    {
        public const string ProviderName = "AllUsers";

        override protected ZenreTix.License.UserType [] FilterAssocTypes
        {
            // Returns an empty array, the one provider here that names no user type.
            get { return new ZenreTix.License.UserType [] { }; }
        }
    }
}
