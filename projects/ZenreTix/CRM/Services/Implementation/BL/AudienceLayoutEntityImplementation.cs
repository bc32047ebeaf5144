/*
 * Reads, saves and deletes audience layout records, and stores default images for each layout
 * (person, project, flag, logo) as binary objects linked to the layout row. The lookups by name,
 * by the current principal's associate, or by a person's associate each build a search
 * restriction, run it by casting to AudienceLayoutRow, and copy the row into an
 * AudienceLayoutEntity carrier through PopulateCarrierFromDataContainer, which honours per-field
 * read rights. Images are read with a joined select ordered by link rank; the person, project and
 * flag getters fall back to copies of embedded bitmaps decoded once. SetImage writes the encoded
 * image into a binary object, reusing one only when no other link points at it. Saving runs the
 * other way: carrier into data container under write rights, then the main row is saved.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using ZenreTix;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class AudienceLayoutEntityImplementation : EntityImplementation<AudienceLayoutEntity>
    {
        // Cached default images.
        private static Bitmap _defualtFlag;
        private static Bitmap _defualtPerson;
        private static Bitmap _defualtProject;
        private static Bitmap _logo;

        /// <summary>
        /// Runs once, before the type is first used; if any embedded image fails to decode, the
        /// type cannot be used at all because its initializer threw.
        /// </summary>
        static AudienceLayoutEntityImplementation()
        {
            // The memory streams are left open on purpose, because Image.FromStream needs its
            // stream for as long as the bitmap lives.
            _defualtFlag = (Bitmap)Image.FromStream(new MemoryStream(ImageData.Flag_png));
            _defualtPerson = (Bitmap)Image.FromStream(new MemoryStream(ImageData.Person_jpg));
            _defualtProject = (Bitmap)Image.FromStream(new MemoryStream(ImageData.Project_jpg));
        }

        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            AudienceLayoutRow.CustomSearch s = new AudienceLayoutRow.CustomSearch();
            // The layout name goes straight into a Like restriction, and the cast on the next line
            // runs the search.
            s.Restriction = s.TableInfo.InstanceName.Like(layoutName);

            AudienceLayoutEntity returnValue = CreateDefault();
            // The carrier from CreateDefault is overwritten field by field, so its lookup defaults
            // remain only for fields whose read right is refused.
            PopulateCarrierFromDataContainer(returnValue, AudienceLayoutEntityDataContainer.GetFromRow((AudienceLayoutRow)s));
            return returnValue;
        }

        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            AudienceLayoutLinkTableInfo ti = TablesInfo.GetAudienceLayoutLinkTableInfo();
            AudienceLayoutRow.CustomSearch s = new AudienceLayoutRow.CustomSearch();
            // Joins the layout table to the link table on the layout id, then keeps only link rows
            // that point at the associate table and at the current principal's associate id, with
            // both values passed as parameters.
            s.Restriction = 
                s.TableInfo.AudienceLayoutId.Equal(ti.AudienceLayoutId)
                .And(ti.TargetTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)))
                .And(ti.TargetRecord.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)));

            AudienceLayoutEntity returnValue = CreateDefault();
            PopulateCarrierFromDataContainer(returnValue, AudienceLayoutEntityDataContainer.GetFromRow((AudienceLayoutRow)s));
            return returnValue;
        }

        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            // The cache maps the person id to that person's associate id, which is what the link
            // table stores as its target record.
            AssociateCache cache = AssociateCache.GetCurrent();
            AudienceLayoutLinkTableInfo ti = TablesInfo.GetAudienceLayoutLinkTableInfo();
            AudienceLayoutRow.CustomSearch s = new AudienceLayoutRow.CustomSearch();
            // Same join as GetMyAudienceLayout, but aimed at the associate of the given person
            // instead of the current principal.
            s.Restriction =
                s.TableInfo.AudienceLayoutId.Equal(ti.AudienceLayoutId)
                .And(ti.TargetTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["associate"].TableNumber)))
                .And(ti.TargetRecord.Equal(S.Parameter(cache.GetPersonAssociateId(personId))));

            AudienceLayoutEntity returnValue = CreateDefault();
            PopulateCarrierFromDataContainer(returnValue, AudienceLayoutEntityDataContainer.GetFromRow((AudienceLayoutRow)s));
            return returnValue;
        }

        public Image GetDefaultProjectImage(string layoutName)
        {
            // GetImage returns null when the layout has no linked binary object of this type.
            Bitmap image = GetImage(layoutName, ImageType.Project);

            if (image == null)
            {
                // The fallback is a copy of the shared static bitmap, made under a lock, because
                // System.Drawing bitmaps cannot be used from several threads at once.
                lock (_defualtProject)
                {
                    image = new Bitmap(_defualtProject);
                }
            }

            return image;
        }

        public void SetDefaultProjectImage(string layoutName, Image image)
        {
            SetImage(image, layoutName, ImageType.Project);
        }

        public void SetDefaultPersonImage(string layoutName, Image image)
        {
            SetImage(image, layoutName, ImageType.Person);
        }

        public Image GetDefaultPersonImage(string layoutName)
        {
            Bitmap image = GetImage(layoutName, ImageType.Person);
            if (image == null)
            {
                // Same copy-under-lock fallback as the project image, for the same reason.
                lock (_defualtPerson)
                {
                    image = new Bitmap(_defualtPerson);
                }
            }

            return image;
        }

        public void SetDefaultCountryFlag(string layoutName, Image image)
        {
            SetImage(image, layoutName, ImageType.Flag);
        }

        public Image GetDefaultCountryFlag(string layoutName)
        {
            Bitmap image = GetImage(layoutName, ImageType.Flag);
            if (image == null)
            {
                lock (_defualtFlag)
                {
                    image = new Bitmap(_defualtFlag);
                }
            }

            return image;
        }

        public Image GetLogoImage(string layoutName)
        {
            // Unlike the other getters, the fallback here hands out the static _logo object itself
            // rather than a copy.
            Bitmap image = GetImage(layoutName, ImageType.Logo);
            if (image == null)
            {
                image = _logo;
            }

            return image;
        }

        public void SetLogoImage(string layoutName, Image image)
        {
            SetImage(image, layoutName, ImageType.Logo);
        }

        /// <summary>
        /// Joins layout to binary object link (owner record is the layout id, owner table is the
        /// layout table number, link type is the numeric image type) and link to binary object,
        /// filters by layout name and returns only the binary data. Because ExecuteScalar yields
        /// the first column of the first row, the rank ordering decides which link wins when
        /// several exist; for example, links of rank 1 and 2 give the rank 1 image.
        /// </summary>
        private Bitmap GetImage(string layoutName, ImageType imageType)
        {
            AudienceLayoutTableInfo ti = TablesInfo.GetAudienceLayoutTableInfo();
            BinaryObjectTableInfo bi = TablesInfo.GetBinaryObjectTableInfo();
            BinaryObjectLinkTableInfo bli = TablesInfo.GetBinaryObjectLinkTableInfo(); 

            Select select = S.NewSelect();
            select.JoinRestriction
                .InnerJoin(ti.AudienceLayoutId.Equal(bli.OwnerRecord), 
                    (bli.OwnerTable.Equal(S.Parameter(ti.Definition.TableNumber))
                    .And
                    (bli.LinkType.Equal(S.Parameter((int)imageType)))));

            select.JoinRestriction.InnerJoin(bli.BinaryObjectId.Equal(bi.BinaryObjectId));

            select.Restriction = ti.InstanceName.Like(layoutName);
            select.OrderBy.Add(bli.Rank);
            select.ReturnFields.Add(bi.BinaryData);

            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            cmd.SqlCommand = select;

            conn.Open();
            try
            {
                // A null result means no row matched, which callers turn into the built-in default
                // image.
                object obj = cmd.ExecuteScalar();
                if (obj == null)
                {
                    return null;
                }

                // The stream is not disposed, since the returned bitmap keeps reading from it.
                return (Bitmap)Image.FromStream((obj as MemoryStream));
            }
            catch (Exception e)
            {
                // Something went wrong
                throw e;
            }
            finally
            {
                // Runs on every path, including after the return statements above, so the
                // connection never stays open.
                conn.Close();
            }
        }

        /// <summary>
        /// Resolves the layout by name, finds its first-ranked link of this image type, then
        /// decides whether to create a new link and binary object or overwrite the existing one.
        /// The image is then encoded, the binary object saved, and only then the link, which needs
        /// the binary object's id.
        /// </summary>
        private void SetImage(Image image, string layoutName, ImageType imageType)
        {
            // Check for images
            if (image == null)
            {
                // A null image is rejected before any database work takes place.
                throw new SoInvalidArgumentException("An image is required", typeof(Image), image);
            }

            AudienceLayoutRow.CustomSearch search = new AudienceLayoutRow.CustomSearch();
            search.Restriction = search.TableInfo.InstanceName.Like(layoutName);
            AudienceLayoutRow audienceLayoutInstance = (AudienceLayoutRow)search;

            // A zero id means the name matched no layout, so nothing is written.
            if (audienceLayoutInstance.AudienceLayoutId == 0)
            {
                throw new SoException("Unresolved instance of audience!", true);
            }

            BinaryObjectLinkRow.CustomSearch bolSearch = new BinaryObjectLinkRow.CustomSearch();
            bolSearch.Restriction = bolSearch.TableInfo.LinkType.Equal(S.Parameter((int)imageType))
                .And(bolSearch.TableInfo.OwnerRecord.Equal(S.Parameter(audienceLayoutInstance.AudienceLayoutId)))
                .And(bolSearch.TableInfo.OwnerTable.Equal(S.Parameter(audienceLayoutInstance.TableInfo.Definition.TableNumber)));
            bolSearch.OrderBy.Add(bolSearch.TableInfo.Rank);
            // The rank ordering makes the cast pick the same first link that GetImage would read.
            BinaryObjectLinkRow imageRow = (BinaryObjectLinkRow)bolSearch;

            BinaryObjectRow imageData = null;

            if (imageRow.IsDeleted || imageRow.IsNew || imageRow.IsDirty)
            {
                // If this is a new BinaryObjectLinkRow we then create a new BinaryObjectRow.
                // If it is still dirty we need to create a new BinaryObjectRow to avoid overwriting
                // another  image.
                // If the row is deleted we need to create a new one as well.

                imageRow = BinaryObjectLinkRow.CreateNew();
                // OwnerTable is a 16-bit field; Convert.ToInt16 throws OverflowException for table
                // numbers above 32767.
                imageRow.OwnerTable = Convert.ToInt16(audienceLayoutInstance.TableInfo.Definition.TableNumber);
                imageRow.OwnerRecord = audienceLayoutInstance.AudienceLayoutId;
                // The enum goes through short into BlobLinkType, so Flag becomes link type 100,
                // the same number GetImage filters on as an int parameter.
                imageRow.LinkType = (BlobLinkType)(short)imageType;

                imageData = BinaryObjectRow.CreateNew();
            }
            else
            {
                // If the BinaryObject is used by other ImageLinks we always want a new BinaryObject
                if (GetLinkCount(imageRow.BinaryObjectId) > 1)
                {
                    // The shared binary object is left intact for its other links; this link is
                    // pointed at the new object once it has been saved below.
                    imageData = BinaryObjectRow.CreateNew();
                }
                else
                {
                    // This link is the only user, so the existing binary object is loaded and
                    // overwritten in place.
                    imageData = BinaryObjectRow.GetFromIdxBinaryObjectId(imageRow.BinaryObjectId);

                    // If the BinaryObject is new or dirty or deleted a new one
                    if (imageData.IsNew || imageData.IsDirty || imageData.IsDeleted)
                    {
                        imageData = BinaryObjectRow.CreateNew();
                    }
                }
            }

            MemoryStream imageStream = new MemoryStream();
            // Only a GIF source stays GIF; every other format is re-encoded, so a PNG flag, for
            // example, is stored as JPEG with mime type image/jpeg.
            if (image.RawFormat.Guid == ImageFormat.Gif.Guid)
            {
                imageData.MimeType = "image/gif";
                image.Save(imageStream, ImageFormat.Gif);
            }
            else
            {
                imageData.MimeType = "image/jpeg";
                image.Save(imageStream, ImageFormat.Jpeg);
            }

            imageData.BinaryData = imageStream;
            // Both sizes are the encoded byte count, since the data is stored uncompressed.
            imageData.OriginalSize = Convert.ToUInt32(imageStream.Length);
            imageData.BlobSize = Convert.ToUInt32(imageStream.Length);
            // For example, a flag for layout Main gets the description "Default Flag image for
            // Audience: 'Main'.".
            imageData.Description = "Default " + imageType.ToString() + " image for Audience: '" + layoutName + "'.";

            // Flag and Logo have no case of their own and get the PHOTO type from the default
            // branch.
            switch (imageType)
            {
                case ImageType.Person:
                    imageData.ConceptualType = "PersonImage";
                    break;
                case ImageType.Project:
                    imageData.ConceptualType = "ProjectImage";
                    break;
                default:
                    imageData.ConceptualType = "PHOTO";
                    break;
            }

            // Saved before the link so that the link is given the id of a stored binary object.
            imageData.Save();

            imageRow.BinaryObjectId = imageData.BinaryObjectId;
            // Rank is always reset to 1, which keeps this link first in the rank ordering used by
            // GetImage and by the link search above.
            imageRow.Rank = 1;
            imageRow.Save();
        }

        /// <summary>
        /// Counts the link rows that reference the binary object; SetImage treats any count above 1
        /// as shared and will not overwrite it.
        /// </summary>
        private int GetLinkCount(int binaryObjectId)
        {
            BinaryObjectLinkTableInfo  ti = TablesInfo.GetBinaryObjectLinkTableInfo();
            Select select = S.NewSelect();
            select.Restriction = ti.BinaryObjectId.Equal(S.Parameter(binaryObjectId));
            select.ReturnFields.Add(S.FieldExpression.Count(ti.BinaryObjectLinkId));

            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            cmd.SqlCommand = select;

            conn.Open();
            try
            {
                // Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT.
                return (Convert.ToInt32(cmd.ExecuteScalar()));
            }
            catch (Exception e)
            {
                // Something went wrong
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Builds an empty carrier from a new row that has only lookup-field defaults; the name and
        /// associate lookups above start from it.
        /// </summary>
        public override AudienceLayoutEntity CreateDefault()
        {
            AudienceLayoutEntityDataContainer dataContainer = AudienceLayoutEntityDataContainer.GetNewDataContainer(DefaulterStrategy.LookupFields);

            AudienceLayoutEntity carrier = new AudienceLayoutEntity();
            PopulateCarrierFromDataContainer(carrier, dataContainer);

            return carrier;
        }

        /// <summary>
        /// An id of 0 marks a new record: it gets a fresh container with native defaults, while any
        /// other id loads the stored row first.
        /// </summary>
        public override AudienceLayoutEntity Save(AudienceLayoutEntity audienceLayoutEntity)
        {
            AudienceLayoutEntityDataContainer dataContainer;
            if (audienceLayoutEntity.AudienceLayoutId == 0)
            {
                dataContainer = AudienceLayoutEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Native);
            }
            else
            {
                dataContainer = AudienceLayoutEntityDataContainer.GetDataContainerFromId(audienceLayoutEntity.AudienceLayoutId);
            }

            // The carrier's values go in before the AllFields defaults below, which apply only to
            // new records.
            PopulateDataContainerFromCarrier(dataContainer, audienceLayoutEntity);

            if (audienceLayoutEntity.AudienceLayoutId == 0)
            {
                dataContainer.SetDefaults(DefaulterStrategy.AllFields);
            }

            // Call save
            dataContainer.Save();

            // Return  if RecordAccess has been revoked
            if (!dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo).CanDo(ETableRight.Update))
            {
                return null;
            }

            // A fresh carrier is built from the saved container, so the caller gets the stored
            // state rather than its own input object.
            audienceLayoutEntity = new AudienceLayoutEntity();
            PopulateCarrierFromDataContainer(audienceLayoutEntity, dataContainer);
            return audienceLayoutEntity;
        }

        public override void Delete(int audienceLayoutEntityId)
        {
            // Loads the row by id and deletes it through the container's main row.
            AudienceLayoutEntityDataContainer dataContainer = AudienceLayoutEntityDataContainer.GetDataContainerFromId(audienceLayoutEntityId);
            dataContainer.Delete();
        }

        /// <summary>
        /// Returns null for id 0, for a missing or new row, or when the user lacks the Update table
        /// right; the check is for Update, not Read.
        /// </summary>
        public AudienceLayoutEntity GetFromId(int audienceLayoutEntityId)
        {
            if (audienceLayoutEntityId == 0)
            {
                return null;
            }

            AudienceLayoutEntityDataContainer dataContainer = AudienceLayoutEntityDataContainer.GetDataContainerFromId(audienceLayoutEntityId);
            // The null checks come before the rights check so that rights are never read from a
            // missing row.
            if (dataContainer == null || dataContainer.MainRow == null || dataContainer.MainRow.IsNew || !dataContainer.MainRow.Sentries.CanTableDo(dataContainer.MainRow.TableInfo, ETableRight.Update))
            { 
                return null;
            }

            AudienceLayoutEntity contactEntity = new AudienceLayoutEntity();
            PopulateCarrierFromDataContainer(contactEntity, dataContainer);
            
            return contactEntity;
        }

        /// <summary>
        /// Copies each field only when HandleFieldRights grants read access; a field that is
        /// refused keeps whatever value the carrier already held. The table right is stored on the
        /// carrier, and the Pre and Post hooks run around the field copies.
        /// </summary>
        public void PopulateCarrierFromDataContainer(AudienceLayoutEntity carrier, AudienceLayoutEntityDataContainer dataContainer)
        {
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            if (HandleFieldRights("AudienceLayoutId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.AudienceLayoutId, typeof(int), EFieldRight.Read, true))
            {
                carrier.AudienceLayoutId = dataContainer.MainRow.AudienceLayoutId;
            }

            if (HandleFieldRights("InstanceLayout", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.InstanceLayout, typeof(string), EFieldRight.Read, true))
            {
                carrier.InstanceLayout = dataContainer.MainRow.InstanceLayout;
            }

            if (HandleFieldRights("InstanceName", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.InstanceName, typeof(string), EFieldRight.Read, true))
            {
                carrier.InstanceName = dataContainer.MainRow.InstanceName;
            }

            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }

            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }

            FieldProperty fieldProperty = null;
            // The creator is resolved through the associate cache; its field property is retyped
            // to Associate so that it describes the carrier's value rather than the id column.
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out fieldProperty));
            fieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, fieldProperty);

            fieldProperty = null;
            // The same resolution and retyping as for CreatedBy, applied to the last updating
            // associate.
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out fieldProperty));
            fieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, fieldProperty);

            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Mirror of PopulateCarrierFromDataContainer: each value is written to the row only when
        /// the write right is granted. AudienceLayoutId is never copied, because Save has already
        /// chosen the row by that id.
        /// </summary>
        public void PopulateDataContainerFromCarrier(AudienceLayoutEntityDataContainer dataContainer, AudienceLayoutEntity carrier)
        {
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            if (HandleFieldRights("AudienceLayout", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.InstanceLayout, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.InstanceLayout = carrier.InstanceLayout;
            }

            if (HandleFieldRights("AudienceLayout", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.InstanceName, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.InstanceName = carrier.InstanceName;
            }

            if (HandleFieldRights("AudienceLayout", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.Registered, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }

            if (HandleFieldRights("AudienceLayout", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.AudienceLayoutTableInfo.Updated, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }

            // Creator and updater are passed on only when the carrier holds them, so a null leaves
            // the row untouched.
            if (carrier.CreatedBy != null)
            {
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            }

            if (carrier.UpdatedBy != null)
            {
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            }

            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// These numbers are stored as link types in the database and used by GetImage to find
        /// links, so changing one would stop existing images from matching.
        /// </summary>
        private enum ImageType
        {
            Person = 1,
            Project = 2,
            Flag = 100,
            Logo = 101
        }

        /// <summary>
        /// Wraps one AudienceLayoutRow as MainRow; the constructor is private, so instances come
        /// only from the static factories.
        /// </summary>
        public class AudienceLayoutEntityDataContainer : EntityImplementation<AudienceLayoutEntity>.DataContainer<AudienceLayoutRow>
        {
            private AudienceLayoutEntityDataContainer(AudienceLayoutRow audienceLayout) : base(audienceLayout)
            {
            }

            public static AudienceLayoutEntityDataContainer GetNewDataContainer(Boolean setDefaults)
            {
                // True maps to lookup-field defaults, and false maps to the enum's zero value.
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.LookupFields : default(DefaulterStrategy));
            }

            public static AudienceLayoutEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                AudienceLayoutRow audienceLayout = AudienceLayoutRow.CreateNew();

                // Defaults are applied before the row is wrapped, so every container from this
                // factory starts with the chosen strategy.
                audienceLayout.SetDefaults(strategy);

                return new AudienceLayoutEntityDataContainer(audienceLayout);
            }

            public static AudienceLayoutEntityDataContainer GetDataContainerFromId(int audienceLayoutId)
            {
                // Loads the row through the id index; GetFromId relies on IsNew to tell when no
                // stored row was found.
                AudienceLayoutRow row = (new AudienceLayoutRow.IdxAudienceLayoutId(audienceLayoutId)).ToAudienceLayoutRow();

                return new AudienceLayoutEntityDataContainer(row);
            }

            public static AudienceLayoutEntityDataContainer GetFromRow(AudienceLayoutRow row)
            {
                return new AudienceLayoutEntityDataContainer(row);
            }

            public override void Save()
            {
                MainRow.Save();
            }

            public override void Delete()
            {
                MainRow.Delete();
            }

            /// <summary>
            /// The cache is captured when the container is created and is used for both the creator
            /// and updater lookups.
            /// </summary>
            private AssociateCache _associateCache = AssociateCache.GetCurrent();
            
            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.AudienceLayoutTableInfo.RegisteredAssociateId);
                // Returns the field property of the registered-associate column through the out
                // parameter, and the cached associate record converted into an AssociateRow.
                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(_associateCache.GetAssociate(MainRow.RegisteredAssociateId));
            }

            public void SetCreatedById(int createdById)
            {}

            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                // Same as GetCreatedBy, but uses the updated-associate column.
                fieldProperty = GetFieldProperty(MainRow.AudienceLayoutTableInfo.UpdatedAssociateId);
                return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(_associateCache.GetAssociate(MainRow.UpdatedAssociateId));
            }

            public void SetUpdatedById(int updatedById)
            {
            }
        }
    }
}
