/*
 * Creates, reads and deletes shipment messages behind the same kind of CheckAccess guard used for
 * message blocks: system associates, the admin-all function right, or either of two licenses. Save
 * copies the entity's fields onto the row and converts the InlineImages and RegisterViews booleans
 * to short integers. It gives new rows a random 16-character access key, then reads the row back
 * through GetFromId, which converts those integers back to booleans.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Util;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;


namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ShipmentMessageEntityImplementation
    {
        /// <summary>
        /// Alphabet for access keys; NextIndex picks positions in it uniformly, and its 60
        /// characters give each key character about 5.9 bits of randomness.
        /// </summary>
        private const string Allowed = "abcdefghijklmnopqrstuwxyzABCDEFGHIJKLMNOPQRSTUWXYZ0123456789";

        public static ShipmentMessageEntity CreateDefault()
        {
            // New messages default to the UseAsIs flag.
            return new ShipmentMessageEntity
            {
                Flags = ShipmentMessageType.UseAsIs
            };
        }

        public static ShipmentMessageEntity Save(ShipmentMessageEntity shipmentMessageEntity)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to save this shipment message");

            // Loads the row by id through the IdxSMessageId index; IsNew below tells whether the
            // row already exists.
            SMessageRow messageRow = new SMessageRow.IdxSMessageId(shipmentMessageEntity.ShipmentMessageId).ToSMessageRow();
            messageRow.PlainMessage = shipmentMessageEntity.PlainMessage;
            messageRow.HtmlMessage = shipmentMessageEntity.HtmlMessage;
            messageRow.SmsMessage = shipmentMessageEntity.SmsMessage;
            messageRow.Description = shipmentMessageEntity.Description;
            messageRow.Subject = shipmentMessageEntity.Subject;
            messageRow.HeaderField = shipmentMessageEntity.HeaderField;
            messageRow.Flags = shipmentMessageEntity.Flags;
            messageRow.FolderId = shipmentMessageEntity.FolderId;
            // Convert.ToInt16 turns true into 1 and false into 0; GetFromId maps any nonzero value
            // back to true.
            messageRow.InlineImages = Convert.ToInt16(shipmentMessageEntity.InlineImages);
            messageRow.RegisterViews = Convert.ToInt16(shipmentMessageEntity.RegisterViews);

            // The access key is generated only when the row is first inserted, so saving an
            // existing message keeps its key.
            if (messageRow.IsNew)
                messageRow.AccessKey = CreateAccessKey();

            messageRow.Updated = DateTime.Now;

            // UpdatedAssociateId is set only on updates; a fresh insert gets only the Updated
            // time.
            if (!messageRow.IsNew)
                messageRow.UpdatedAssociateId = SoContext.CurrentIdentity.AssociateId;

            messageRow.DocumentMessage = shipmentMessageEntity.DocumentMessage;
            messageRow.LongDescription = shipmentMessageEntity.LongDescription;
            messageRow.Design = shipmentMessageEntity.Design;
            messageRow.Designtype = shipmentMessageEntity.Designtype;
            messageRow.Save();

            // The read-back returns the stored values, including AccessKey and the Registered
            // fields, and runs CheckAccess again.
            return GetFromId(messageRow.SMessageId);
        }

        public static void Delete(int shipmentMessageId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to delete this shipment message");

            // Deletes by id with a single statement, without loading the row.
            S.NewDelete<SMessageTableInfo>(shipmentMessageId).ExecuteNonQuery();
        }

        public static ShipmentMessageEntity GetFromId(int shipmentMessageId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get this shipment message");

            var query = S.NewSelect<SMessageTableInfo>(t => t.SMessageId.Equal(shipmentMessageId));
            // FirstOrDefault yields null when no message has this id.
            return query.Records(query.Table.SMessageId, query.Table.PlainMessage, query.Table.HtmlMessage,
                    query.Table.SmsMessage, query.Table.Description, query.Table.Subject,
                    query.Table.HeaderField, query.Table.Flags,
                    query.Table.FolderId, query.Table.InlineImages, query.Table.RegisterViews, query.Table.AccessKey,
                    query.Table.DocumentMessage, query.Table.LongDescription, query.Table.Design,
                    query.Table.Designtype, query.Table.Registered, query.Table.RegisteredAssociateId,
                    query.Table.Updated, query.Table.UpdatedAssociateId)
                .Select(r => new ShipmentMessageEntity
                {
                    ShipmentMessageId = r.Table.SMessageId[r],
                    PlainMessage = r.Table.PlainMessage[r],
                    HtmlMessage = r.Table.HtmlMessage[r],
                    SmsMessage = r.Table.SmsMessage[r],
                    Description = r.Table.Description[r],
                    Subject = r.Table.Subject[r],
                    HeaderField = r.Table.HeaderField[r],
                    Flags = r.Table.Flags[r],
                    FolderId = r.Table.FolderId[r],
                    InlineImages = Convert.ToBoolean(r.Table.InlineImages[r]),
                    RegisterViews = Convert.ToBoolean(r.Table.RegisterViews[r]),
                    AccessKey = r.Table.AccessKey[r],

                    DocumentMessage = r.Table.DocumentMessage[r],
                    LongDescription = r.Table.LongDescription[r],
                    Design = r.Table.Design[r],
                    Designtype = r.Table.Designtype[r],

                    Registered = r.Table.Registered[r],
                    RegisteredAssociateId = r.Table.RegisteredAssociateId[r],
                    Updated = r.Table.Updated[r],
                    UpdatedAssociateId = r.Table.UpdatedAssociateId[r]
                }).FirstOrDefault();
        }

        private static bool CheckAccess()
        {
            if (SoContext.CurrentPrincipal.UserType == UserType.SystemAssociate) return true; // Internal application - allow anything!

            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal")
                || SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
                return true;

            return false;
        }

        private static string CreateAccessKey()
        {
            // The capacity of 16 sets the key length: the loop runs up to builder.Capacity, and 16
            // appends never make the capacity grow.
            StringBuilder builder = new StringBuilder(16);

            // Characters are drawn from a cryptographic random number generator, which is disposed
            // once the key is built.
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < builder.Capacity; i++)
                {
                    int idx = NextIndex(random, Allowed.Length);
                    builder.Append(Allowed[idx]);
                }
            }
            return builder.ToString();
        }

        private static int NextIndex(RandomNumberGenerator random, int maxExclusive)
        {
            byte[] buffer = new byte[4];
            // limit is the largest multiple of maxExclusive that fits below uint.MaxValue, which
            // makes every remainder equally likely. For 60, uint.MaxValue % 60 is 15, so limit is
            // 4294967280, which is 71582788 × 60. The 16 values from 4294967280 upward are
            // redrawn.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxExclusive);
            uint value;
            do
            {
                // Each draw fills four random bytes and reads them as one unsigned 32-bit value.
                // The loop repeats until the value is below limit, which happens on almost every
                // first try.
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)maxExclusive);
        }

    }
}
