namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive provider for Person, Project and Status.
    /// </summary>
    [ArchiveProvider("SaintContact", 0x3FFFFFFF)]
    public class SaintContactProvider : FindContactProvider
    {
        /// <summary>
        /// Name of the Provider.
        /// </summary>
        public const string ProviderName = "SaintContact";

        /// <summary>
        /// The <see cref="ArchiveColumnInfo"/> for the status id.
        /// </summary>
        protected ArchiveColumnInfo _colStatusDefId = new ArchiveColumnInfo("statusdefId", "[SR_SAINT_STATUSDEFINITION]", "[SR_SAINT_STATUSDEFINITION]", "int", false, false, "5c", "int");
        /// <summary>
        /// Set the <see cref="ArchiveRestrictionInfo"/> for the provider.
        /// </summary>
        /// <param name="restrictions">The restrictions.</param>
        /// <returns>True when restriction is valid; false otherwise.</returns>
        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            // The storage key uses the base provider's name rather than this class's ProviderName,
            // which hides it, so stored criteria are filed under FindContactProvider's archive
            // name.
            const string archiveName = FindContactProvider.ProviderName;

            // there must be a restriction for statusdefid
            ArchiveRestrictionInfo statusdefIdRestriction = ArchiveRestrictionInfo.ExtractRestriction("statusdefId", restrictions);
            // A missing statusdefId restriction throws instead of returning false. The check runs
            // on the caller's list, before any replacement by a storage reference.
            if (statusdefIdRestriction == null)
                throw new ZenreTix.Exceptions.SoException("Error, no restriction with statusdefId is given", (System.Exception)null, "Error, no restriction with statusdefId is given");

            // if the restriction must be stored, replace it with storage reference
            ArchiveRestrictionInfo[] newRestrictions =
                RestrictionStorageFactory.GetRestrictionViaStorage(restrictions, archiveName, "Criteria", "statusdefId", "statusdef");

            // remove statusdef from the restrictionlist
            ArchiveRestrictionInfo.ExtractAndDropRestriction("statusdefId", ref newRestrictions);
            // The base provider gets the list with statusdefId already removed, and its result is
            // returned.
            return base.SetRestriction(newRestrictions);
        }
    }
}
