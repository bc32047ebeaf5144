/*
 * Maps ticket categories between the CRM service model and the Services88 model. Plain values such
 * as ids, names, AssignmentLag and NotificationEmail are copied. The flags, the delegate method,
 * both closing statuses and both default statuses go through their own converters, and ExtraFields
 * and CustomFields go through CustomConverters. Each single-object method then calls the
 * CustomConverters hook on the finished pair, and the array methods apply the single-object
 * methods to each element. No date fields are involved.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class TicketCategoryEntityConverter
    {
        public static TicketCategoryEntity ToServices88(this CrmData.TicketCategoryEntity source)
        {
            // The cast to object keeps this a reference comparison unaffected by any == overload,
            // and a null category converts to null.
            if ((object)source == null) return null;
            // ClosingStatus and MsgClosingStatus share one converter, and so do
            // DefaultTicketStatus and DefaultMessageStatus. A change to either converter therefore
            // affects both fields of its pair.
            var target = new TicketCategoryEntity
            {
                TicketCategoryId = source.TicketCategoryId,
                ParentId = source.ParentId,
                Name = source.Name,
                Fullname = source.Fullname,
                CategoryMaster = source.CategoryMaster,
                Flags = TicketCategoryFlagsConverter.ToServices88(source.Flags),
                DelegateMethod = TicketCategoryDelegateMethodConverter.ToServices88(source.DelegateMethod),
                ExternalName = source.ExternalName,
                ClosingStatus = TicketCategoryClosingStatusConverter.ToServices88(source.ClosingStatus),
                MsgClosingStatus = TicketCategoryClosingStatusConverter.ToServices88(source.MsgClosingStatus),
                AssignmentLag = source.AssignmentLag,
                ReplyTemplate = source.ReplyTemplate,
                NotificationEmail = source.NotificationEmail,
                DefaultTicketStatus = TicketStatusEntityConverter.ToServices88(source.DefaultTicketStatus),
                DefaultMessageStatus = TicketStatusEntityConverter.ToServices88(source.DefaultMessageStatus),
                ExtraFields = CustomConverters.ToServices88(source.ExtraFields),
                CustomFields = CustomConverters.ToServices88(source.CustomFields)
            };
            // ExtraFields and CustomFields are converted inside the initializer, before this
            // whole-object hook runs, so the hook already sees their converted values.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.TicketCategoryEntity FromServices88(this TicketCategoryEntity source)
        {
            if ((object)source == null) return null;
            // Each nested value uses the FromServices88 overload that matches the ToServices88
            // call above, and both initializers set the same seventeen properties.
            var target = new CrmData.TicketCategoryEntity
            {
                TicketCategoryId = source.TicketCategoryId,
                ParentId = source.ParentId,
                Name = source.Name,
                Fullname = source.Fullname,
                CategoryMaster = source.CategoryMaster,
                Flags = TicketCategoryFlagsConverter.FromServices88(source.Flags),
                DelegateMethod = TicketCategoryDelegateMethodConverter.FromServices88(source.DelegateMethod),
                ExternalName = source.ExternalName,
                ClosingStatus = TicketCategoryClosingStatusConverter.FromServices88(source.ClosingStatus),
                MsgClosingStatus = TicketCategoryClosingStatusConverter.FromServices88(source.MsgClosingStatus),
                AssignmentLag = source.AssignmentLag,
                ReplyTemplate = source.ReplyTemplate,
                NotificationEmail = source.NotificationEmail,
                DefaultTicketStatus = TicketStatusEntityConverter.FromServices88(source.DefaultTicketStatus),
                DefaultMessageStatus = TicketStatusEntityConverter.FromServices88(source.DefaultMessageStatus),
                ExtraFields = CustomConverters.FromServices88(source.ExtraFields),
                CustomFields = CustomConverters.FromServices88(source.CustomFields)
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static TicketCategoryEntity[] ToServices88(this CrmData.TicketCategoryEntity[] source)
        {
            // A null array returns null, and an empty array returns a new empty array.
            if (source == null) return null;
            var target = new TicketCategoryEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.TicketCategoryEntity[] FromServices88(this TicketCategoryEntity[] source)
        {
            if (source == null) return null;
            var target = new CrmData.TicketCategoryEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // A null element stays null, because the extension method accepts a null receiver
                // and returns null.
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
