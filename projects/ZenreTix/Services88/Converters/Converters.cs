#pragma warning disable 1591

using System.Linq.Expressions;


namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts reply statuses by copying the number only. A C# enum cast does not check
    /// membership, so if one side's members are renumbered, values land on whatever member now
    /// holds that number, or on an unnamed value.
    /// </summary>
    public static class CalReplyStatusConverter
    {
        /// <summary>
        /// The intermediate int cast is what lets two unrelated enum types convert. For example, a
        /// Data value whose number is 2 becomes the Services88 value numbered 2.
        /// </summary>
        public static ZenreTix.Services88.CalReplyStatus ToServices88(this ZenreTix.Data.CalReplyStatus source)
        {
            return (ZenreTix.Services88.CalReplyStatus)(int)source;
        }
    
        /// <summary>
        /// Reverses ToServices88 above. Both steps keep the same number, so
        /// FromServices88(ToServices88(x)) returns x.
        /// </summary>
        public static ZenreTix.Data.CalReplyStatus FromServices88(this ZenreTix.Services88.CalReplyStatus source)
        {
            return (ZenreTix.Data.CalReplyStatus)(int)source;
        }
        
        /// <summary>
        /// The call inside the loop binds to the scalar overload because source[__ix] is a single
        /// enum, not an array, so the method does not recurse.
        /// </summary>
        public static ZenreTix.Services88.CalReplyStatus[] ToServices88(this ZenreTix.Data.CalReplyStatus[] source)
        {
            // Null input returns null rather than an empty array, so callers can tell an absent
            // list from an empty one. An empty input still yields a new array of length 0.
            if (source == null)
                return null;
            // A new array is allocated, so the caller's source array is never written to. Changing
            // the result does not affect the input.
            ZenreTix.Services88.CalReplyStatus[] result = new ZenreTix.Services88.CalReplyStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Mirrors the array method above and keeps element order: result[i] is the converted
        /// source[i]. A three-element input gives three elements in the same positions.
        /// </summary>
        public static ZenreTix.Data.CalReplyStatus[] FromServices88(this ZenreTix.Services88.CalReplyStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.CalReplyStatus[] result = new ZenreTix.Data.CalReplyStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Mail modes map number for number, with no lookup table in between. Keeping the two enum
    /// definitions in step is what keeps the modes aligned.
    /// </summary>
    public static class SenderMailModeConverter
    {
        /// <summary>
        /// There is no range check. An undefined number held in the Data value, say 99, comes out
        /// as Services88 value 99 and is not rejected.
        /// </summary>
        public static ZenreTix.Services88.SenderMailMode ToServices88(this ZenreTix.Data.SenderMailMode source)
        {
            return (ZenreTix.Services88.SenderMailMode)(int)source;
        }
    
        public static ZenreTix.Data.SenderMailMode FromServices88(this ZenreTix.Services88.SenderMailMode source)
        {
            return (ZenreTix.Data.SenderMailMode)(int)source;
        }
        
        /// <summary>
        /// The work is one allocation plus one pass over source, so the cost grows linearly with
        /// its length.
        /// </summary>
        public static ZenreTix.Services88.SenderMailMode[] ToServices88(this ZenreTix.Data.SenderMailMode[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.SenderMailMode[] result = new ZenreTix.Services88.SenderMailMode[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// A non-null array of length n yields a new array of length n, with each slot converted by
        /// the scalar FromServices88.
        /// </summary>
        public static ZenreTix.Data.SenderMailMode[] FromServices88(this ZenreTix.Services88.SenderMailMode[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.SenderMailMode[] result = new ZenreTix.Data.SenderMailMode[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Recaptcha modes cross between the layers by number alone, so adding a member to only one
    /// side leaves its number with no named counterpart on the other.
    /// </summary>
    public static class FormsRecaptchaModeConverter
    {
        /// <summary>
        /// Zero, the default value of any enum field or new array slot, maps to zero whether or not
        /// either enum names a member with that number.
        /// </summary>
        public static ZenreTix.Services88.FormsRecaptchaMode ToServices88(this ZenreTix.Data.FormsRecaptchaMode source)
        {
            return (ZenreTix.Services88.FormsRecaptchaMode)(int)source;
        }
    
        public static ZenreTix.Data.FormsRecaptchaMode FromServices88(this ZenreTix.Services88.FormsRecaptchaMode source)
        {
            return (ZenreTix.Data.FormsRecaptchaMode)(int)source;
        }
        
        /// <summary>
        /// Returns null for null input. Otherwise it fills each index in ascending order from the
        /// matching index of source.
        /// </summary>
        public static ZenreTix.Services88.FormsRecaptchaMode[] ToServices88(this ZenreTix.Data.FormsRecaptchaMode[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.FormsRecaptchaMode[] result = new ZenreTix.Services88.FormsRecaptchaMode[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Data-side counterpart of the array method above. The source array is only read, never
        /// changed.
        /// </summary>
        public static ZenreTix.Data.FormsRecaptchaMode[] FromServices88(this ZenreTix.Services88.FormsRecaptchaMode[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.FormsRecaptchaMode[] result = new ZenreTix.Data.FormsRecaptchaMode[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Caution warnings convert by numeric identity like the other pairs. Renaming a member on
    /// either side changes nothing here, but renumbering one does.
    /// </summary>
    public static class AppointmentCautionWarningConverter
    {
        /// <summary>
        /// Casts through int. For example, a Data value numbered 1 becomes the Services88 value
        /// numbered 1.
        /// </summary>
        public static ZenreTix.Services88.AppointmentCautionWarning ToServices88(this ZenreTix.Data.AppointmentCautionWarning source)
        {
            return (ZenreTix.Services88.AppointmentCautionWarning)(int)source;
        }
    
        public static ZenreTix.Data.AppointmentCautionWarning FromServices88(this ZenreTix.Services88.AppointmentCautionWarning source)
        {
            return (ZenreTix.Data.AppointmentCautionWarning)(int)source;
        }
        
        /// <summary>
        /// Allocates result at exactly source.Length, so the loop bound and the array size always
        /// agree and no index can go out of range.
        /// </summary>
        public static ZenreTix.Services88.AppointmentCautionWarning[] ToServices88(this ZenreTix.Data.AppointmentCautionWarning[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.AppointmentCautionWarning[] result = new ZenreTix.Services88.AppointmentCautionWarning[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Mirrors the array conversion above, with the same null and empty behaviour: null stays
        /// null, and empty becomes a new empty array.
        /// </summary>
        public static ZenreTix.Data.AppointmentCautionWarning[] FromServices88(this ZenreTix.Services88.AppointmentCautionWarning[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.AppointmentCautionWarning[] result = new ZenreTix.Data.AppointmentCautionWarning[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Config types convert without inspecting the value, so the outcome depends only on the two
    /// enums agreeing on numbers.
    /// </summary>
    public static class ConfigTypeConverter
    {
        public static ZenreTix.Services88.ConfigType ToServices88(this ZenreTix.Data.ConfigType source)
        {
            return (ZenreTix.Services88.ConfigType)(int)source;
        }
    
        /// <summary>
        /// Inverse of the ToServices88 cast above. Both conversions keep the integer unchanged, so
        /// a value survives a round trip through the Services88 layer.
        /// </summary>
        public static ZenreTix.Data.ConfigType FromServices88(this ZenreTix.Services88.ConfigType source)
        {
            return (ZenreTix.Data.ConfigType)(int)source;
        }
        
        /// <summary>
        /// Each element goes through the scalar ToServices88, so any change to how one value
        /// converts applies to array contents as well.
        /// </summary>
        public static ZenreTix.Services88.ConfigType[] ToServices88(this ZenreTix.Data.ConfigType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.ConfigType[] result = new ZenreTix.Services88.ConfigType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// A two-element input such as values numbered 0 and 3 yields a new array holding the Data
        /// values numbered 0 and 3, in that order.
        /// </summary>
        public static ZenreTix.Data.ConfigType[] FromServices88(this ZenreTix.Services88.ConfigType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.ConfigType[] result = new ZenreTix.Data.ConfigType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Form types convert by number in both directions. There is no mapping table, so nothing here
    /// needs updating when members are added, as long as their numbers match.
    /// </summary>
    public static class FormTypeConverter
    {
        /// <summary>
        /// Direct two-step cast, first to int and then to the target enum. It does no allocation
        /// and does not check whether the value is defined.
        /// </summary>
        public static ZenreTix.Services88.FormType ToServices88(this ZenreTix.Data.FormType source)
        {
            return (ZenreTix.Services88.FormType)(int)source;
        }
    
        public static ZenreTix.Data.FormType FromServices88(this ZenreTix.Services88.FormType source)
        {
            return (ZenreTix.Data.FormType)(int)source;
        }
        
        /// <summary>
        /// A null check comes first because reading source.Length on a null array would throw. Null
        /// therefore comes back as null.
        /// </summary>
        public static ZenreTix.Services88.FormType[] ToServices88(this ZenreTix.Data.FormType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.FormType[] result = new ZenreTix.Services88.FormType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Converts element by element into a new Data array of the same length. The input is left
        /// untouched.
        /// </summary>
        public static ZenreTix.Data.FormType[] FromServices88(this ZenreTix.Services88.FormType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.FormType[] result = new ZenreTix.Data.FormType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Event handler types map by their integer values, so both enums must give each handler kind
    /// the same number.
    /// </summary>
    public static class EventHandlerTypeConverter
    {
        /// <summary>
        /// A value outside the named members, for example 42, passes through as 42 rather than
        /// failing.
        /// </summary>
        public static ZenreTix.Services88.EventHandlerType ToServices88(this ZenreTix.Data.EventHandlerType source)
        {
            return (ZenreTix.Services88.EventHandlerType)(int)source;
        }
    
        public static ZenreTix.Data.EventHandlerType FromServices88(this ZenreTix.Services88.EventHandlerType source)
        {
            return (ZenreTix.Data.EventHandlerType)(int)source;
        }
        
        /// <summary>
        /// Builds a new Services88 array in one pass from index 0 upward, converting each Data
        /// element with the scalar overload.
        /// </summary>
        public static ZenreTix.Services88.EventHandlerType[] ToServices88(this ZenreTix.Data.EventHandlerType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.EventHandlerType[] result = new ZenreTix.Services88.EventHandlerType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Mirrors the method above. Null input returns null, and any other input returns a new
        /// array whose order matches source.
        /// </summary>
        public static ZenreTix.Data.EventHandlerType[] FromServices88(this ZenreTix.Services88.EventHandlerType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.EventHandlerType[] result = new ZenreTix.Data.EventHandlerType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Submission statuses convert number for number. Any switch over the result sees exactly the
    /// number that was stored on the other side.
    /// </summary>
    public static class FormSubmissionStatusConverter
    {
        /// <summary>
        /// Casts through int. Because the number is kept, comparing two converted values with the
        /// ordering operators gives the same result as comparing the originals.
        /// </summary>
        public static ZenreTix.Services88.FormSubmissionStatus ToServices88(this ZenreTix.Data.FormSubmissionStatus source)
        {
            return (ZenreTix.Services88.FormSubmissionStatus)(int)source;
        }
    
        public static ZenreTix.Data.FormSubmissionStatus FromServices88(this ZenreTix.Services88.FormSubmissionStatus source)
        {
            return (ZenreTix.Data.FormSubmissionStatus)(int)source;
        }
        
        /// <summary>
        /// Null input yields null, and a length-0 input yields a new length-0 array. Otherwise
        /// every index is converted.
        /// </summary>
        public static ZenreTix.Services88.FormSubmissionStatus[] ToServices88(this ZenreTix.Data.FormSubmissionStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.FormSubmissionStatus[] result = new ZenreTix.Services88.FormSubmissionStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Reverse direction of the array method above. It writes only to the newly allocated
        /// result.
        /// </summary>
        public static ZenreTix.Data.FormSubmissionStatus[] FromServices88(this ZenreTix.Services88.FormSubmissionStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.FormSubmissionStatus[] result = new ZenreTix.Data.FormSubmissionStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Priority statuses keep their numbers across the boundary, so any ordering comparison on them
    /// agrees on both sides.
    /// </summary>
    public static class TicketPriorityStatusConverter
    {
        /// <summary>
        /// For example, a Data status numbered 4 becomes the Services88 status numbered 4. The name
        /// of the member plays no part.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityStatus ToServices88(this ZenreTix.Data.TicketPriorityStatus source)
        {
            return (ZenreTix.Services88.TicketPriorityStatus)(int)source;
        }
    
        public static ZenreTix.Data.TicketPriorityStatus FromServices88(this ZenreTix.Services88.TicketPriorityStatus source)
        {
            return (ZenreTix.Data.TicketPriorityStatus)(int)source;
        }
        
        /// <summary>
        /// Element count and order are preserved, and each slot holds the scalar conversion of the
        /// matching source slot.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityStatus[] ToServices88(this ZenreTix.Data.TicketPriorityStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketPriorityStatus[] result = new ZenreTix.Services88.TicketPriorityStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Returns null for null input and a fresh array otherwise. The caller keeps sole ownership
        /// of the source array.
        /// </summary>
        public static ZenreTix.Data.TicketPriorityStatus[] FromServices88(this ZenreTix.Services88.TicketPriorityStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketPriorityStatus[] result = new ZenreTix.Data.TicketPriorityStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Delegate methods cross by number alone. A member present on only one side arrives as an
    /// unnamed value on the other.
    /// </summary>
    public static class TicketCategoryDelegateMethodConverter
    {
        /// <summary>
        /// The int cast is the whole conversion. It cannot throw, even when the value is undefined
        /// in either enum.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryDelegateMethod ToServices88(this ZenreTix.Data.TicketCategoryDelegateMethod source)
        {
            return (ZenreTix.Services88.TicketCategoryDelegateMethod)(int)source;
        }
    
        public static ZenreTix.Data.TicketCategoryDelegateMethod FromServices88(this ZenreTix.Services88.TicketCategoryDelegateMethod source)
        {
            return (ZenreTix.Data.TicketCategoryDelegateMethod)(int)source;
        }
        
        /// <summary>
        /// Loop bound and result size both come from source.Length, so every slot is written
        /// exactly once.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryDelegateMethod[] ToServices88(this ZenreTix.Data.TicketCategoryDelegateMethod[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketCategoryDelegateMethod[] result = new ZenreTix.Services88.TicketCategoryDelegateMethod[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Inverse array conversion. A single-element input gives a single-element Data array
        /// holding the same number.
        /// </summary>
        public static ZenreTix.Data.TicketCategoryDelegateMethod[] FromServices88(this ZenreTix.Services88.TicketCategoryDelegateMethod[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketCategoryDelegateMethod[] result = new ZenreTix.Data.TicketCategoryDelegateMethod[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Closing statuses map by integer value, so the two enum definitions must agree member by
    /// member on their numbers.
    /// </summary>
    public static class TicketCategoryClosingStatusConverter
    {
        /// <summary>
        /// Casts through int. Zero maps to zero, which is also the value left in any enum field
        /// that was never assigned.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryClosingStatus ToServices88(this ZenreTix.Data.TicketCategoryClosingStatus source)
        {
            return (ZenreTix.Services88.TicketCategoryClosingStatus)(int)source;
        }
    
        public static ZenreTix.Data.TicketCategoryClosingStatus FromServices88(this ZenreTix.Services88.TicketCategoryClosingStatus source)
        {
            return (ZenreTix.Data.TicketCategoryClosingStatus)(int)source;
        }
        
        /// <summary>
        /// Uses the same null-in, null-out rule as the other array methods. Only a non-null array
        /// produces a new array.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryClosingStatus[] ToServices88(this ZenreTix.Data.TicketCategoryClosingStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketCategoryClosingStatus[] result = new ZenreTix.Services88.TicketCategoryClosingStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Converts Services88 closing statuses back to Data ones, keeping positions. For example,
        /// the input numbered 1, 2 yields 1, 2.
        /// </summary>
        public static ZenreTix.Data.TicketCategoryClosingStatus[] FromServices88(this ZenreTix.Services88.TicketCategoryClosingStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketCategoryClosingStatus[] result = new ZenreTix.Data.TicketCategoryClosingStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Flag sets survive conversion because the int cast keeps every bit. A combination of members
    /// numbered 1 and 4 is 5 on one side and stays 5 on the other. This holds as long as each bit
    /// means the same flag in both enums.
    /// </summary>
    public static class TicketCategoryFlagsConverter
    {
        /// <summary>
        /// Combined flags need no decomposing. The whole bit pattern is cast in one step, so an
        /// empty set, 0, stays 0.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryFlags ToServices88(this ZenreTix.Data.TicketCategoryFlags source)
        {
            return (ZenreTix.Services88.TicketCategoryFlags)(int)source;
        }
    
        public static ZenreTix.Data.TicketCategoryFlags FromServices88(this ZenreTix.Services88.TicketCategoryFlags source)
        {
            return (ZenreTix.Data.TicketCategoryFlags)(int)source;
        }
        
        /// <summary>
        /// Each array element may hold several combined flags, and each one is carried over bit for
        /// bit by the scalar overload.
        /// </summary>
        public static ZenreTix.Services88.TicketCategoryFlags[] ToServices88(this ZenreTix.Data.TicketCategoryFlags[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketCategoryFlags[] result = new ZenreTix.Services88.TicketCategoryFlags[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Inverse of the array method above. Bits set in the Services88 values reappear unchanged
        /// in the Data array.
        /// </summary>
        public static ZenreTix.Data.TicketCategoryFlags[] FromServices88(this ZenreTix.Services88.TicketCategoryFlags[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketCategoryFlags[] result = new ZenreTix.Data.TicketCategoryFlags[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Priority flags use the same bit-preserving cast, so combined values such as 2|8, which is
    /// 10, keep all their bits across the boundary.
    /// </summary>
    public static class TicketPriorityFlagsConverter
    {
        /// <summary>
        /// A bit with no named flag on the target side is still carried over, because the cast does
        /// not mask unknown bits.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityFlags ToServices88(this ZenreTix.Data.TicketPriorityFlags source)
        {
            return (ZenreTix.Services88.TicketPriorityFlags)(int)source;
        }
    
        public static ZenreTix.Data.TicketPriorityFlags FromServices88(this ZenreTix.Services88.TicketPriorityFlags source)
        {
            return (ZenreTix.Data.TicketPriorityFlags)(int)source;
        }
        
        /// <summary>
        /// Returns a new array with one converted flag set per input slot, or null when source is
        /// null.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityFlags[] ToServices88(this ZenreTix.Data.TicketPriorityFlags[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketPriorityFlags[] result = new ZenreTix.Services88.TicketPriorityFlags[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Reverse array conversion. The caller's Services88 array is only read.
        /// </summary>
        public static ZenreTix.Data.TicketPriorityFlags[] FromServices88(this ZenreTix.Services88.TicketPriorityFlags[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketPriorityFlags[] result = new ZenreTix.Data.TicketPriorityFlags[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Escalation events map number for number between the two layers. No member is looked up by
    /// name.
    /// </summary>
    public static class TicketPriorityEscalateEventConverter
    {
        /// <summary>
        /// For example, an event numbered 3 on the Data side arrives as Services88 event number 3.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityEscalateEvent ToServices88(this ZenreTix.Data.TicketPriorityEscalateEvent source)
        {
            return (ZenreTix.Services88.TicketPriorityEscalateEvent)(int)source;
        }
    
        public static ZenreTix.Data.TicketPriorityEscalateEvent FromServices88(this ZenreTix.Services88.TicketPriorityEscalateEvent source)
        {
            return (ZenreTix.Data.TicketPriorityEscalateEvent)(int)source;
        }
        
        /// <summary>
        /// The null check precedes the length read, so null input returns null instead of throwing.
        /// </summary>
        public static ZenreTix.Services88.TicketPriorityEscalateEvent[] ToServices88(this ZenreTix.Data.TicketPriorityEscalateEvent[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketPriorityEscalateEvent[] result = new ZenreTix.Services88.TicketPriorityEscalateEvent[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Converts back element by element into a new Data array of the same length and order.
        /// </summary>
        public static ZenreTix.Data.TicketPriorityEscalateEvent[] FromServices88(this ZenreTix.Services88.TicketPriorityEscalateEvent[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketPriorityEscalateEvent[] result = new ZenreTix.Data.TicketPriorityEscalateEvent[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Security levels keep their numbers, so checks such as level &gt;= threshold give the same
    /// answer before and after conversion.
    /// </summary>
    public static class TicketSecurityLevelConverter
    {
        /// <summary>
        /// The int cast copies the level's number. An unnamed level such as 7 passes through
        /// unchanged.
        /// </summary>
        public static ZenreTix.Services88.TicketSecurityLevel ToServices88(this ZenreTix.Data.TicketSecurityLevel source)
        {
            return (ZenreTix.Services88.TicketSecurityLevel)(int)source;
        }
    
        public static ZenreTix.Data.TicketSecurityLevel FromServices88(this ZenreTix.Services88.TicketSecurityLevel source)
        {
            return (ZenreTix.Data.TicketSecurityLevel)(int)source;
        }
        
        /// <summary>
        /// Builds a new Services88 array. The source levels are not modified.
        /// </summary>
        public static ZenreTix.Services88.TicketSecurityLevel[] ToServices88(this ZenreTix.Data.TicketSecurityLevel[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketSecurityLevel[] result = new ZenreTix.Services88.TicketSecurityLevel[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Null maps to null. Otherwise each level is converted back by its number in its original
        /// position.
        /// </summary>
        public static ZenreTix.Data.TicketSecurityLevel[] FromServices88(this ZenreTix.Services88.TicketSecurityLevel[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketSecurityLevel[] result = new ZenreTix.Data.TicketSecurityLevel[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Read statuses convert by integer value only, in both directions.
    /// </summary>
    public static class TicketReadStatusConverter
    {
        /// <summary>
        /// Cannot throw. Every int value is a valid instance of an enum type, so even values
        /// outside the named members convert.
        /// </summary>
        public static ZenreTix.Services88.TicketReadStatus ToServices88(this ZenreTix.Data.TicketReadStatus source)
        {
            return (ZenreTix.Services88.TicketReadStatus)(int)source;
        }
    
        public static ZenreTix.Data.TicketReadStatus FromServices88(this ZenreTix.Services88.TicketReadStatus source)
        {
            return (ZenreTix.Data.TicketReadStatus)(int)source;
        }
        
        /// <summary>
        /// Output length equals input length, and an empty input yields a new empty array rather
        /// than null.
        /// </summary>
        public static ZenreTix.Services88.TicketReadStatus[] ToServices88(this ZenreTix.Data.TicketReadStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketReadStatus[] result = new ZenreTix.Services88.TicketReadStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Mirror of the method above, producing Data read statuses from Services88 ones.
        /// </summary>
        public static ZenreTix.Data.TicketReadStatus[] FromServices88(this ZenreTix.Services88.TicketReadStatus[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketReadStatus[] result = new ZenreTix.Data.TicketReadStatus[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Message types map by number. Both enums must keep the same numbering for a type to keep its
    /// meaning.
    /// </summary>
    public static class TicketMessageTypeConverter
    {
        /// <summary>
        /// For example, the Data message type numbered 0 converts to the Services88 message type
        /// numbered 0, whatever its name.
        /// </summary>
        public static ZenreTix.Services88.TicketMessageType ToServices88(this ZenreTix.Data.TicketMessageType source)
        {
            return (ZenreTix.Services88.TicketMessageType)(int)source;
        }
    
        public static ZenreTix.Data.TicketMessageType FromServices88(this ZenreTix.Services88.TicketMessageType source)
        {
            return (ZenreTix.Data.TicketMessageType)(int)source;
        }
        
        /// <summary>
        /// Iterates from index 0 to Length - 1, converting each element with the scalar
        /// ToServices88.
        /// </summary>
        public static ZenreTix.Services88.TicketMessageType[] ToServices88(this ZenreTix.Data.TicketMessageType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketMessageType[] result = new ZenreTix.Services88.TicketMessageType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Returns null for null input and a new Data array otherwise. The input array stays
        /// unchanged.
        /// </summary>
        public static ZenreTix.Data.TicketMessageType[] FromServices88(this ZenreTix.Services88.TicketMessageType[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketMessageType[] result = new ZenreTix.Data.TicketMessageType[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
    /// <summary>
    /// Message categories follow the same numeric mapping as every other pair here: no validation,
    /// no table, and no shared state.
    /// </summary>
    public static class TicketMessageCategoryConverter
    {
        /// <summary>
        /// Casts through int, so a round trip through FromServices88 returns the original category.
        /// </summary>
        public static ZenreTix.Services88.TicketMessageCategory ToServices88(this ZenreTix.Data.TicketMessageCategory source)
        {
            return (ZenreTix.Services88.TicketMessageCategory)(int)source;
        }
    
        public static ZenreTix.Data.TicketMessageCategory FromServices88(this ZenreTix.Services88.TicketMessageCategory source)
        {
            return (ZenreTix.Data.TicketMessageCategory)(int)source;
        }
        
        /// <summary>
        /// Allocates exactly source.Length slots and fills each from the scalar overload. Null
        /// input returns null.
        /// </summary>
        public static ZenreTix.Services88.TicketMessageCategory[] ToServices88(this ZenreTix.Data.TicketMessageCategory[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Services88.TicketMessageCategory[] result = new ZenreTix.Services88.TicketMessageCategory[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = ToServices88(source[__ix]);
            return result;
        }
        
        /// <summary>
        /// Converts categories back in original order. For example, inputs numbered 2, 0, 2 become
        /// Data values numbered 2, 0, 2.
        /// </summary>
        public static ZenreTix.Data.TicketMessageCategory[] FromServices88(this ZenreTix.Services88.TicketMessageCategory[] source)
        {
            if (source == null)
                return null;
            ZenreTix.Data.TicketMessageCategory[] result = new ZenreTix.Data.TicketMessageCategory[source.Length];
            for (int __ix = 0; __ix < source.Length; __ix++)
                result[__ix] = FromServices88(source[__ix]);
            return result;
        }
    }
}
