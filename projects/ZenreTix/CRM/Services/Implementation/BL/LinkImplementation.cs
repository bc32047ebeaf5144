/*
 * Converts between relation rows and Link entities. PopulateFromRow names the destination entity
 * by comparing the destination table number with table numbers from the dictionary, and for URLs
 * reads the address. SetLinksOnDataContainer goes the other way. For each Link it resolves a table
 * number from the entity name and creates or updates a URL row for URL links. It then creates or
 * loads the relation row and sets its destination. The returned relation rows are not saved here;
 * only URL rows are saved during the call.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class LinkImplementation
    {
        public static Link GetLink(int linkId)
        {
            return PopulateFromRow(RelationsRow.GetFromIdxRelationId(linkId));
        }

        public static Link PopulateFromRow(RelationsRow row)
        {
            // New or deleted rows yield null instead of a Link.
            if (row.IsNew || row.IsDeleted)
            {
                return null;
            }

            var entity = new Link();

            entity.Description = row.Relcomment;
            // Id is the destination record's id; the relation's own id is not copied into the
            // Link.
            entity.Id = row.DestinationRecord;

            // A destination table that matches none of the branches leaves EntityName unset, while
            // Description and Id are still filled.
            var destTabNr = Convert.ToInt32(row.DestinationTable);
            if (destTabNr == QuadaDor.GetCurrent().Dictionary["document"].TableNumber)
            {
                entity.EntityName = "document";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["sale"].TableNumber)
            {
                entity.EntityName = "sale";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber)
            {
                entity.EntityName = "appointment";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["project"].TableNumber)
            {
                entity.EntityName = "project";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber)
            {
                entity.EntityName = "url";
                // For URL destinations the destination record is a URL id, and its address goes
                // into ExtraInfo.
                var urlRow = URLRow.GetFromIdxUrlId(row.DestinationRecord);
                entity.ExtraInfo = urlRow.UrlAddress;
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
            {
                entity.EntityName = "person";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
            {
                entity.EntityName = "contact";
            }
            else if (destTabNr == QuadaDor.GetCurrent().Dictionary["selection"].TableNumber)
            {
                entity.EntityName = "selection";
            }

            return entity;
        }

        public static short GetTableNumberOnEntityName(string entityName)
        {
            // The entity name is looked up case insensitively.
            TableInfo tableInfo = TablesInfo.GetTableInfo(entityName.ToLowerInvariant());
            // Unknown entity names give 0 instead of throwing.
            if (tableInfo != null)
            {
                return Convert.ToInt16(tableInfo.Definition.TableNumber);
            }

            return 0;
        }

        public static RelationsRows SetLinksOnDataContainer(Link[] links)
        {
            var relationRows = RelationsRows.CreateNew();

            foreach (var link in links)
            {
                // entityId holds a table number, not a record id.
                var entityId = GetTableNumberOnEntityName(link.EntityName);
                URLRow newUrlRow;
                // The URL row is saved first so that its UrlId exists before it is written as the
                // relation's destination record.
                if (entityId == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber)
                {                     
                    URLRow newURlRow;

                    if (link.Id == 0) // creates a new urlrow if this is a new url
                    {
                        newURlRow = URLRow.CreateNew();
                        newURlRow.SetDefaults();
                    }
                    else // gets the urlrow if this url is already created
                    {
                        newURlRow = URLRow.GetFromIdxUrlId(link.Id);
                    }

                    newUrlRow = newURlRow;

                    newUrlRow.UrlAddress = link.ExtraInfo;                
                    newUrlRow.Description = link.Description;                    
   
                    newURlRow.Save();

                    link.Id = newUrlRow.UrlId;
                }  

                RelationsRow relationRow = link.LinkId == 0 ? 
                    RelationsRow.CreateNew() :
                    RelationsRow.GetFromIdxRelationId(link.LinkId);
                // Defaults are applied only to new relations, so existing ones keep their source.
                if (link.LinkId == 0)
                {
                    relationRow.SetDefaults();
                }

                // If the stored source is the record being linked to, the old destination moves
                // into the source first. Example: source (7, 12) and destination (5, 3), given a
                // new link to table 7 record 12, become source (5, 3) and destination (7, 12).
                if (relationRow.SourceRecord == link.Id && entityId == relationRow.SourceTable)
                {
                    relationRow.SourceTable = relationRow.DestinationTable;
                    relationRow.SourceRecord = relationRow.DestinationRecord;
                }

                relationRow.DestinationTable = entityId;
                relationRow.DestinationRecord = link.Id;
                relationRow.Relcomment = link.Description;

                relationRows.Add(relationRow);
            }

            return relationRows;
        }
    }
}
