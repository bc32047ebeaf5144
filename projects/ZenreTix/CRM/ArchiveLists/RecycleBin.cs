/*
 * Lists deleted contacts and persons for a recycle bin, each pairing an extender with a typed
 * query provider. The extenders mark the root query distinct and join their own table info.
 * SetRestriction adds a deleted-date restriction when none is given. Unless the forAllUsers entity
 * was chosen, it also limits rows to those last updated by the current associate. Each row links
 * to an undelete navigation with a softDeleted style hint. _allUsers is set only in
 * SetDesiredEntities, so that call must come before SetRestriction for the all-users view to
 * apply.
 */
using System;
using System.Web;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Globalization;

using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Searches.Extenders.Contact ;
namespace ZenreTix.CRM.ArchiveLists
{
    #region Recycle Contact
    /// <summary>
    /// Extender using the Shallow contact features, joined on the contact table, with the root
    /// query marked distinct so that joins do not repeat a contact.
    /// </summary>
    public class RecycleContactExtender
        : ContactExtenderBase
    {
        private ContactTableInfo _contactInfo;
        public RecycleContactExtender()
            : base(ContactExtenderBase.Features.Shallow)
        {
            _contactInfo = TablesInfo.GetContactTableInfo();
        }

        protected override ContactTableInfo SetJoin()
        {
            RootQuery.Query.IsDistinct = true;
            return _contactInfo;
        }


    }


    [ArchiveProvider("RecycleContact", int.MaxValue / 2)]
    public class RecycleContactsProvider
        : TypedQueryProviderBase<ArchiveRow, RecycleContactExtender>
    {
        public const string ProviderName = "RecycleContact";
        /// <summary>
        /// Entity name that is registered only for users with the admin-all function right;
        /// choosing it sets _allUsers.
        /// </summary>
        const string _forAllUsers = "forAllUsers";
        protected bool _allUsers = false;



        #region Constructors

        public RecycleContactsProvider()
          : base(new ArchiveRowTypeInfo("contact", "[SR_SINGULAR_COMPANY]", false))
        {

            // Two-phase querying is turned off. The forAllUsers entity is offered only when the
            // current user holds the admin-all function right.
            InhibitTwoPhaseQuery = true;
            if (FunctionRightCache.GetCurrent().HasFunctionRight("admin-all"))
                RegisterEntity(new ArchiveRowTypeInfo(_forAllUsers, "[SR_VIEW_DELETED_COMPANIES]",
                                "[SR_VIEW_DELETED_COMPANIES]", true, false));
        }
        #endregion




        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
            if (IsEntityDesired(RecycleContactsProvider._forAllUsers))
            {
                _allUsers = true;
            }
        }


        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            List<ArchiveRestrictionInfo> rest = restrictions.ToList();
            // When the caller gave no deletedDate restriction, this keeps only rows whose deleted
            // date is later than DateTime.MinValue.
            if (ArchiveRestrictionInfo.ExtractRestriction("deletedDate", restrictions) == null)
                rest.Add(new ArchiveRestrictionInfo("deletedDate", ">", CultureDataFormatter.EncodeDateTime(DateTime.MinValue)));

            // Without the all-users entity, rows are limited to updatedBy equal to the current
            // associate, unless the caller already restricted updatedBy.
            if (!_allUsers)
            {
                if (ArchiveRestrictionInfo.ExtractRestriction("updatedBy", restrictions) == null)
                    rest.Add(new ArchiveRestrictionInfo("updatedBy", "=", new int[]{ SoContext.CurrentPrincipal.AssociateId }));
            }
            return base.SetRestriction(rest.ToArray());
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            ContactTableInfo ctable = PrimaryTable as ContactTableInfo;

            // The contact id from the reader builds the undelete link, so contact 55 gives
            // "undelete=true&nav=contact&contact_id=55".
            row.AddLinkHint("undelete=true&nav=contact&contact_id=" + reader.GetInt32(ctable.ContactId));

            row.AddStyleHint("softDeleted"); //dead or invisible
        }


    }




    #endregion


    #region Recycle Person

    /// <summary>
    /// Works like the contact extender but for the person table, with the ShallowContact and Email
    /// features.
    /// </summary>
    public class RecyclePersonExtender
        : PersonExtenderBase
    {
        private PersonTableInfo _personInfo;
        public RecyclePersonExtender()
            : base(PersonExtenderBase.Features.ShallowContact | PersonExtenderBase.Features.Email)
        {
            _personInfo = TablesInfo.GetPersonTableInfo();
        }

        protected override PersonTableInfo SetJoin()
        {
            RootQuery.Query.IsDistinct = true;
            return _personInfo;
        }


    }


    [ArchiveProvider("RecyclePerson", int.MaxValue / 2)]
    public class RecyclePersonProvider
        : TypedQueryProviderBase<ArchiveRow, RecyclePersonExtender>
    {
        public const string ProviderName = "RecyclePerson";
        const string _forAllUsers = "forAllUsers";
        protected bool _allUsers = false;



        #region Constructors

        public RecyclePersonProvider()
          : base(new ArchiveRowTypeInfo("person", "[SR_SINGULAR_CONTACT]", false))
        {

            // Mirrors the contact provider: two-phase querying is off, and forAllUsers is offered
            // only with the admin-all right.
            InhibitTwoPhaseQuery = true;
            if (FunctionRightCache.GetCurrent().HasFunctionRight("admin-all"))
                RegisterEntity(new ArchiveRowTypeInfo(_forAllUsers, "[SR_VIEW_DELETED_PERSONS]",
                                "[SR_VIEW_DELETED_PERSONS]", true, false));
        }
        #endregion




        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
            if (IsEntityDesired(RecyclePersonProvider._forAllUsers))
            {
                _allUsers = true;
            }
        }


        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            List<ArchiveRestrictionInfo> rest = restrictions.ToList();
            // Uses the person field names, personDeletedDate and personUpdatedBy. Each is added
            // only when the caller did not restrict that field, and the updater restriction is
            // skipped once forAllUsers was chosen.
            if (ArchiveRestrictionInfo.ExtractRestriction("personDeletedDate", restrictions) == null)
                rest.Add(new ArchiveRestrictionInfo("personDeletedDate", ">", CultureDataFormatter.EncodeDateTime(DateTime.MinValue)));

            if (!_allUsers)
            {
                if (ArchiveRestrictionInfo.ExtractRestriction("personUpdatedBy", restrictions) == null)
                    rest.Add(new ArchiveRestrictionInfo("personUpdatedBy", "=", new int[] { SoContext.CurrentPrincipal.AssociateId }));
            }
            return base.SetRestriction(rest.ToArray());
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            PersonTableInfo ctable = PrimaryTable as PersonTableInfo;

            // The person id from the reader builds the link, so person 7 gives
            // "undelete=true&nav=person&person_id=7".
            row.AddLinkHint("undelete=true&nav=person&person_id=" + reader.GetInt32(ctable.PersonId));

            row.AddStyleHint("softDeleted"); //dead or invisible
        }


    }

    #endregion
}
