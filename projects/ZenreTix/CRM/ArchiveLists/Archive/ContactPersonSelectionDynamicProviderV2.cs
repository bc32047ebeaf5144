using System.Linq;
using ZenreTix.Collections;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using System;


namespace ZenreTix.CRM.ArchiveLists.Archive
{
    ///<summary>
    /// Contact/person data selection mixing provider for dynamic selections
    /// This provider passes queries and result sets to specialized providers
    /// remark: this provider uses HasRows archiving only
    /// </summary>
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ContactPersonSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase, IArchiveCombinedContactPersonProvider
    {
        /// <summary>
        /// Contact/person dynamic selection over several criteria groups.
        /// </summary>
        new public const string ProviderName = "ContactPersonDynamicSelectionV2";

        public bool IsInPersonMode
        {
            // The selection is in person mode when any sub provider reports it.
            get { return Providers.OfType<IArchiveCombinedContactPersonProvider>().Any(p => p.IsInPersonMode); }
        }

        protected override ArchiveRestrictionInfo[] ModifyRestrictionGroup(IArchiveProvider provider, ArchiveRestrictionInfo[] resGroup)
        {
            // For a group with appointment/ criteria, the provider is first given the group with
            // those criteria removed.
            if (resGroup.Any(r => r.Name.StartsWith("appointment/")))
            {
                provider.SetRestriction(resGroup.Where(r => !r.Name.StartsWith("appointment/")).ToArray()); // appointment/ criteria; only appointments can deal with them
                // In person mode the appointment/ names are rewritten in place to
                // personAppointment/, which changes the restriction objects the caller passed in.
                if (IsInPersonMode)
                {
                    // appointment/ criteria; both appointments and follow-ups can deal with them since they are person specific
                    foreach (var restriction in resGroup.Where(r => r.Name.StartsWith("appointment/")))
                        restriction.Name = restriction.Name.Replace("appointment/", "personAppointment/");
                }
            }
            return base.ModifyRestrictionGroup(provider, resGroup);
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            // Each requested entity is kept, and its dynamic form plus its plain form are added,
            // so duplicates can appear in the list.
            var realEntities = new System.Collections.Generic.List<string>(entities.Length);
            foreach (var entity in entities)
            {
                realEntities.Add(entity);
                if (entity == "contact" || entity == "staticContact" || entity == "dynamicContact")
                {
                    realEntities.Add("dynamicContact");
                    realEntities.Add("contact");
                }
                else if (entity == "person" || entity == "staticPerson" || entity == "dynamicPerson")
                {
                    realEntities.Add("dynamicPerson");
                    realEntities.Add("person");
                }
            }

            base.SetDesiredEntities(realEntities.ToArray());
        }
    }
}
