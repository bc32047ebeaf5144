/*
 * Converts between ContactRelationEntity carriers and RelationsRow records, and loads, saves and
 * deletes those rows. Each end of a relation is either a contact or a person. On load, the row's
 * table number is compared with the dictionary's contact table number. On save, a zero person id
 * picks the contact table. A person end also brings in that person's contact id and name. Most
 * scalar fields are read only when CarrierUtility.HandleFieldRights returns true for the row's
 * sentries. Saving writes the carrier into a row, saves it, and rereads that row into a fresh
 * carrier.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>Helper class for Contact Relation Entities</summary>
    /// <remarks>Internal class</remarks>
    class ContactRelationEntityImplementation
    {
        /// <summary>
        /// Creates a default contact relation entity
        /// </summary>
        /// <returns>ContactRelationEntity created</returns>
        public static ContactRelationEntity CreateDefault()
        {
            // The new row gets its defaults inside PopulateFromHDB, because it reports IsNew.
            return PopulateFromHDB(RelationsRow.CreateNew());
        }

        /// <summary>
        /// Retrieves a contact relation entity from the relation id
        /// </summary>
        /// <param name="relationId">Relation id</param>
        /// <returns>ContactRelationEntity retrieved</returns>
        public static ContactRelationEntity GetFromId(int relationId)
        {
            // The row returned for the id passes through PopulateFromHDB, which applies defaults
            // whenever that row reports IsNew.
            return PopulateFromHDB(RelationsRow.GetFromIdxRelationId(relationId));
        }

        /// <summary>
        /// Save a contact relation entity
        /// </summary>
        /// <param name="contactRelationEntity">Contact relation entity to save</param>
        /// <returns>Saved contact relation entity</returns>
        public static ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            RelationsRow relationsRow = PopulateHDBFromCarrier(contactRelationEntity);

            if (relationsRow == null)
                return null;

            // The row is saved and then read back, so the returned carrier reflects the row after
            // Save, not the carrier that was passed in.
            relationsRow.Save();
            return PopulateFromHDB(relationsRow);
        }

        /// <summary>
        /// Check if the source of selected contact relation entity is a contact
        /// </summary>
        /// <param name="contactRelationEntity">Contact relation entity to check</param>
        /// <returns>True if the source of the selected contact relation is contact, else it is a person (false).</returns>
        internal static bool isSourceContact(ContactRelationEntity contactRelationEntity)
        { 
            // A zero SourcePersonId marks the source as a contact. When both source ids are zero,
            // it is still treated as a contact with SourceContactId 0.
            if(contactRelationEntity.SourcePersonId == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Check if the destination of selected contact relation entity is a contact
        /// </summary>
        /// <param name="contactRelationEntity">Contact relation entity to check</param>
        /// <returns>True if the destination of the selected contact relation is contact, else it is a person (false).</returns>
        internal static bool isDestinationContact(ContactRelationEntity contactRelationEntity)
        {
            // Destination ends follow the same rule: a zero DestinationPersonId means the
            // destination is a contact.
            if (contactRelationEntity.DestinationPersonId == 0)
                return true;
            return false;
        }
        
        /// <summary>
        /// Deletes a contact relation entity
        /// </summary>
        /// <param name="contactRelationEntityId">Contact relation entity id to delete</param>
        public static void DeleteContactRelation(int contactRelationEntityId)
        {
            RelationsRow relationsRow = RelationsRow.GetFromIdxRelationId(contactRelationEntityId);
            // Delete runs only when the fetched row does not report IsNew.
            if (!relationsRow.IsNew)
                relationsRow.Delete();
        }
        
        /// <summary>
        /// Populates a contact relation entity from the HDB relation row.
        /// </summary>
        /// <param name="relationsRow">Database row object</param>
        /// <returns>ContactRelationEntity</returns>
        internal static ZenreTix.CRM.Services.ContactRelationEntity PopulateFromHDB(RelationsRow relationsRow)
        {
            // Defaults are applied before any field is read, so a new row yields default values
            // instead of unset ones.
            if (relationsRow.IsNew)
                relationsRow.SetDefaults();
            
            ZenreTix.CRM.Services.ContactRelationEntity contactRelationEntity = new ContactRelationEntity();
            contactRelationEntity.TableRight = relationsRow.Sentries.TableRight(relationsRow.TableInfo);
            // Each field is copied only when the field-rights check passes. Otherwise the carrier
            // keeps its default for that field.
            if(CarrierUtility.HandleFieldRights("RelationId", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.RelationId, typeof(int), EFieldRight.Read, true))
                contactRelationEntity.RelationId = relationsRow.RelationId;
            if(CarrierUtility.HandleFieldRights("Comment", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.Relcomment, typeof(string), EFieldRight.Read, true))
                contactRelationEntity.Comment = relationsRow.Relcomment;
            if(CarrierUtility.HandleFieldRights("RelationDefinitionId", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.ReldefId, typeof(int), EFieldRight.Read, true))
                contactRelationEntity.RelationDefinitionId = relationsRow.ReldefId;
            if(CarrierUtility.HandleFieldRights("Reversed", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.Reversed, typeof(bool), EFieldRight.Read, true))
                contactRelationEntity.Reversed = relationsRow.Reversed;


            // The active and passive texts come from the relation definition named by ReldefId and
            // are read without a field-rights check.
            RelationDefinitionRow relationDefinition = RelationDefinitionRow.GetFromIdxReldefId(relationsRow.ReldefId);
            contactRelationEntity.ActiveText = Convert.ToString(relationDefinition.Name);
            contactRelationEntity.PassiveText = relationDefinition.PassiveText;


            // Any source table other than the contact table number is treated as a person, so the
            // record id is taken as a person id.
            if (relationsRow.SourceTable == (short)(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber))
            {
                contactRelationEntity.SourceContactId = relationsRow.SourceRecord;
                Contact sourceContact = ContactImplementation.GetContact(relationsRow.SourceRecord);
                if (sourceContact != null)
                    contactRelationEntity.SourceContactName = sourceContact.Name;
            }
            else
            {
                contactRelationEntity.SourcePersonId = relationsRow.SourceRecord;

                // If the person cannot be loaded, only SourcePersonId is set and the contact id
                // and names stay unset.
                Person sourcePerson = PersonImplementation.GetPerson(relationsRow.SourceRecord);
                if (sourcePerson != null)
                {
                    contactRelationEntity.SourcePersonName = sourcePerson.FullName;
                    contactRelationEntity.SourceContactId = sourcePerson.ContactId;
                    contactRelationEntity.SourceContactName = sourcePerson.ContactName;
                }
            }

            // The destination end is resolved the same way as the source, against the same contact
            // table number.
            if (relationsRow.DestinationTable == (short)(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber))
            {
                contactRelationEntity.DestinationContactId = relationsRow.DestinationRecord;
                Contact destinationContact = ContactImplementation.GetContact(relationsRow.DestinationRecord);
                if (destinationContact != null)
                    contactRelationEntity.DestinationContactName = destinationContact.Name;
            }
            else
            {
                contactRelationEntity.DestinationPersonId = relationsRow.DestinationRecord;

                Person destinationPerson = PersonImplementation.GetPerson(relationsRow.DestinationRecord);
                if (destinationPerson != null)
                {
                    contactRelationEntity.DestinationPersonName = destinationPerson.FullName;
                    contactRelationEntity.DestinationContactId = destinationPerson.ContactId;
                    contactRelationEntity.DestinationContactName = destinationPerson.ContactName;
                }
            }

            // The audit fields are also guarded by field rights. CreatedBy and UpdatedBy load full
            // associate carriers, not just ids.
            if(CarrierUtility.HandleFieldRights("CreatedDate", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
                contactRelationEntity.CreatedDate = relationsRow.Registered;
            if(CarrierUtility.HandleFieldRights("UpdatedDate", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
                contactRelationEntity.UpdatedDate = relationsRow.Updated;
            if(CarrierUtility.HandleFieldRights("CreatedBy", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.RegisteredAssociateId, typeof(int), EFieldRight.Read, true))
                contactRelationEntity.CreatedBy = AssociateImplementation.GetAssociate(relationsRow.RegisteredAssociateId);
            if(CarrierUtility.HandleFieldRights("UpdatedBy", contactRelationEntity, relationsRow.Sentries, relationsRow.RelationsTableInfo.UpdatedAssociateId, typeof(int), EFieldRight.Read, true))
                contactRelationEntity.UpdatedBy = AssociateImplementation.GetAssociate(relationsRow.UpdatedAssociateId);

            return contactRelationEntity;
        }

        /// <summary>
        /// Populates a contact relation entity from the HDB Relation row.
        /// </summary>
        /// <param name="contactRelationEntity">ContactRelationEntity</param>
        /// <returns>Created RelationsRow</returns>
        internal static RelationsRow PopulateHDBFromCarrier(ContactRelationEntity contactRelationEntity) 
        {
            // The existing row is loaded by RelationId, and a row reporting IsNew gets its
            // defaults before the carrier's values overwrite it.
            RelationsRow relationsRow = RelationsRow.GetFromIdxRelationId(contactRelationEntity.RelationId);
            if (relationsRow.IsNew)
                relationsRow.SetDefaults();

            // Comment, definition id and Reversed are written straight from the carrier, with no
            // field-rights check on this side.
            relationsRow.Relcomment = contactRelationEntity.Comment;
            relationsRow.ReldefId = contactRelationEntity.RelationDefinitionId;
            relationsRow.Reversed = contactRelationEntity.Reversed;

            // check source
            if (isSourceContact(contactRelationEntity))
            {
                relationsRow.SourceRecord = contactRelationEntity.SourceContactId;
                relationsRow.SourceTable = (short)(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber);
            }
            else
            {
                relationsRow.SourceRecord = contactRelationEntity.SourcePersonId;
                relationsRow.SourceTable = (short)(QuadaDor.GetCurrent().Dictionary["person"].TableNumber);
            }

            // check destination
            if (isDestinationContact(contactRelationEntity))
            {
                relationsRow.DestinationRecord = contactRelationEntity.DestinationContactId;
                relationsRow.DestinationTable = (short)(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber);
            }
            else
            {
                relationsRow.DestinationRecord = contactRelationEntity.DestinationPersonId;
                relationsRow.DestinationTable = (short)(QuadaDor.GetCurrent().Dictionary["person"].TableNumber);
            }

            return relationsRow;
        }

    }
}
