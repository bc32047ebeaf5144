/*
 * Translates values between two parallel type families, the Services87 types named bare and the
 * types written out under ZenreTix.Data or ZenreTix.CRM.Services, through pairs of static
 * extension methods: ToServices87 goes one way and FromServices87 goes back. Enum values are
 * translated by numeric casts, some of them narrowed through short, and are not matched by name.
 * Class values are rebuilt property by property in a new instance, and CustomConverters is then
 * called with both objects. Each array overload sizes a new array to the input and converts it
 * element by element. No state is shared, so calls can happen in any order; the class converters
 * reuse the enum converters for their enum-typed properties.
 */
using ZenreTix.CRM.Services;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Converts in both directions by reading the value as int and narrowing it to short before
    /// casting to the target enum. Any value outside the 16-bit range therefore changes on the way
    /// through.
    /// </summary>
    public static class CommandActionResultConverter {

        public static CommandActionResult ToServices87(this ZenreTix.Data.CommandActionResult source) {
            // In the default unchecked context only the low 16 bits survive the short cast. For
            // example, 65537 (0x10001) becomes 1, and 40000 becomes -25536; small values such as 3
            // come through as 3.
            return (CommandActionResult)(short)(int)source;
        }

        public static ZenreTix.Data.CommandActionResult FromServices87(this CommandActionResult source) {
            // Applies the same int-then-short narrowing in reverse. A value that already fits in
            // short, such as one produced by ToServices87, therefore comes back with the same
            // number.
            return (ZenreTix.Data.CommandActionResult)(short)(int)source;
        }

        /// <summary>
        /// The output array has the same length and order as the input, and every slot goes through
        /// the single-value ToServices87. An empty array yields a new empty array. A null array is
        /// not checked, so reading Length throws NullReferenceException.
        /// </summary>
        public static CommandActionResult[] ToServices87(this ZenreTix.Data.CommandActionResult[] source) {
            var result = new CommandActionResult[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        /// <summary>
        /// Mirrors the array overload above with the reverse element converter. Index i of the
        /// result always comes from index i of the input, and a null input throws at Length in the
        /// same way.
        /// </summary>
        public static ZenreTix.Data.CommandActionResult[] FromServices87(this CommandActionResult[] source) {
            var result = new ZenreTix.Data.CommandActionResult[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Uses a plain enum-to-enum cast with no narrowing step, so the numeric value is carried
    /// across as the cast defines it. It is not checked against the members of the target enum.
    /// </summary>
    public static class NotificationPlatformConverter {

        public static NotificationPlatform ToServices87(this ZenreTix.Data.NotificationPlatform source) {
            // An undefined value is not rejected: a source holding, say, 99 yields a target
            // holding 99, whether or not the target enum has a member with that number.
            return (NotificationPlatform)source;
        }

        public static ZenreTix.Data.NotificationPlatform FromServices87(this NotificationPlatform source) {
            return (ZenreTix.Data.NotificationPlatform)source;
        }

        /// <summary>
        /// Converts element by element with no null check on the array itself. Passing null throws
        /// instead of returning null, which differs from the class-array converters further down.
        /// </summary>
        public static NotificationPlatform[] ToServices87(this ZenreTix.Data.NotificationPlatform[] source) {
            var result = new NotificationPlatform[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.NotificationPlatform[] FromServices87(this NotificationPlatform[] source) {
            var result = new ZenreTix.Data.NotificationPlatform[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Narrows through short in both directions, like the CommandActionResult converter. Values
    /// beyond -32768..32767 wrap, so 32768 arrives as -32768.
    /// </summary>
    public static class NotificationMessageTypeConverter {

        public static NotificationMessageType ToServices87(this ZenreTix.Data.NotificationMessageType source) {
            return (NotificationMessageType)(short)(int)source;
        }

        public static ZenreTix.Data.NotificationMessageType FromServices87(this NotificationMessageType source) {
            // Because both directions narrow, a round trip From(To(x)) restores x only when x
            // already fits in 16 bits.
            return (ZenreTix.Data.NotificationMessageType)(short)(int)source;
        }

        public static NotificationMessageType[] ToServices87(this ZenreTix.Data.NotificationMessageType[] source) {
            var result = new NotificationMessageType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.NotificationMessageType[] FromServices87(this NotificationMessageType[] source) {
            var result = new ZenreTix.Data.NotificationMessageType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions, so values pass across as numbers and names play no part.
    /// Renaming a member on one side has no effect, but renumbering one does.
    /// </summary>
    public static class FormTypeConverter {

        public static FormType ToServices87(this ZenreTix.Data.FormType source) {
            return (FormType)source;
        }

        public static ZenreTix.Data.FormType FromServices87(this FormType source) {
            return (ZenreTix.Data.FormType)source;
        }

        /// <summary>
        /// Allocates the result before the loop. If an element conversion throws, nothing is
        /// returned and the partly filled array is discarded.
        /// </summary>
        public static FormType[] ToServices87(this ZenreTix.Data.FormType[] source) {
            var result = new FormType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.FormType[] FromServices87(this FormType[] source) {
            var result = new ZenreTix.Data.FormType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Uses the int-then-short narrowing in both directions. For example, 70000 is reduced modulo
    /// 65536 to 4464 before the target cast.
    /// </summary>
    public static class EventHandlerTypeConverter {

        public static EventHandlerType ToServices87(this ZenreTix.Data.EventHandlerType source) {
            return (EventHandlerType)(short)(int)source;
        }

        public static ZenreTix.Data.EventHandlerType FromServices87(this EventHandlerType source) {
            return (ZenreTix.Data.EventHandlerType)(short)(int)source;
        }

        public static EventHandlerType[] ToServices87(this ZenreTix.Data.EventHandlerType[] source) {
            var result = new EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.EventHandlerType[] FromServices87(this EventHandlerType[] source) {
            var result = new ZenreTix.Data.EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly with no narrowing, so every value, including ones without a named member, is
    /// carried numerically into the other enum.
    /// </summary>
    public static class FormSubmissionStatusConverter {

        public static FormSubmissionStatus ToServices87(this ZenreTix.Data.FormSubmissionStatus source) {
            return (FormSubmissionStatus)source;
        }

        public static ZenreTix.Data.FormSubmissionStatus FromServices87(this FormSubmissionStatus source) {
            return (ZenreTix.Data.FormSubmissionStatus)source;
        }

        public static FormSubmissionStatus[] ToServices87(this ZenreTix.Data.FormSubmissionStatus[] source) {
            var result = new FormSubmissionStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.FormSubmissionStatus[] FromServices87(this FormSubmissionStatus[] source) {
            var result = new ZenreTix.Data.FormSubmissionStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions. The mapping depends only on the two enums assigning the
    /// same numbers to corresponding members.
    /// </summary>
    public static class TicketPriorityStatusConverter {

        public static TicketPriorityStatus ToServices87(this ZenreTix.Data.TicketPriorityStatus source) {
            return (TicketPriorityStatus)source;
        }

        public static ZenreTix.Data.TicketPriorityStatus FromServices87(this TicketPriorityStatus source) {
            return (ZenreTix.Data.TicketPriorityStatus)source;
        }

        public static TicketPriorityStatus[] ToServices87(this ZenreTix.Data.TicketPriorityStatus[] source) {
            var result = new TicketPriorityStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketPriorityStatus[] FromServices87(this TicketPriorityStatus[] source) {
            var result = new ZenreTix.Data.TicketPriorityStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly. The conversion is purely numeric, so an unnamed value such as one produced
    /// by arithmetic or deserialization passes through unchecked.
    /// </summary>
    public static class TicketCategoryDelegateMethodConverter {

        public static TicketCategoryDelegateMethod ToServices87(this ZenreTix.Data.TicketCategoryDelegateMethod source) {
            return (TicketCategoryDelegateMethod)source;
        }

        public static ZenreTix.Data.TicketCategoryDelegateMethod FromServices87(this TicketCategoryDelegateMethod source) {
            return (ZenreTix.Data.TicketCategoryDelegateMethod)source;
        }

        public static TicketCategoryDelegateMethod[] ToServices87(this ZenreTix.Data.TicketCategoryDelegateMethod[] source) {
            var result = new TicketCategoryDelegateMethod[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketCategoryDelegateMethod[] FromServices87(this TicketCategoryDelegateMethod[] source) {
            var result = new ZenreTix.Data.TicketCategoryDelegateMethod[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// The two directions differ: ToServices87 narrows through int and short, while FromServices87
    /// casts directly. A value such as 65537 leaves as 1 and comes back as 1, so a round trip
    /// preserves only values inside the 16-bit range.
    /// </summary>
    public static class TicketCategoryClosingStatusConverter {

        public static TicketCategoryClosingStatus ToServices87(this ZenreTix.Data.TicketCategoryClosingStatus source) {
            // Drops the high bits in the default unchecked context, so 40000 arrives as -25536.
            return (TicketCategoryClosingStatus)(short)(int)source;
        }

        public static ZenreTix.Data.TicketCategoryClosingStatus FromServices87(this TicketCategoryClosingStatus source) {
            // Casts straight back without the short step. Whatever number the Services87 value
            // holds, negative ones included, reaches the data enum as is.
            return (ZenreTix.Data.TicketCategoryClosingStatus)source;
        }

        public static TicketCategoryClosingStatus[] ToServices87(this ZenreTix.Data.TicketCategoryClosingStatus[] source) {
            var result = new TicketCategoryClosingStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketCategoryClosingStatus[] FromServices87(this TicketCategoryClosingStatus[] source) {
            var result = new ZenreTix.Data.TicketCategoryClosingStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly, so combined bit patterns survive intact: a value built as 1 | 4 arrives as 5
    /// and keeps both bits set on the other side.
    /// </summary>
    public static class TicketCategoryFlagsConverter {

        public static TicketCategoryFlags ToServices87(this ZenreTix.Data.TicketCategoryFlags source) {
            return (TicketCategoryFlags)source;
        }

        public static ZenreTix.Data.TicketCategoryFlags FromServices87(this TicketCategoryFlags source) {
            return (ZenreTix.Data.TicketCategoryFlags)source;
        }

        /// <summary>
        /// Each element is converted on its own, so every flag combination in the array keeps its
        /// own bits.
        /// </summary>
        public static TicketCategoryFlags[] ToServices87(this ZenreTix.Data.TicketCategoryFlags[] source) {
            var result = new TicketCategoryFlags[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketCategoryFlags[] FromServices87(this TicketCategoryFlags[] source) {
            var result = new ZenreTix.Data.TicketCategoryFlags[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly like the other flags converter. Composite values and zero pass across
    /// numerically, with no decomposition into named members.
    /// </summary>
    public static class TicketPriorityFlagsConverter {

        public static TicketPriorityFlags ToServices87(this ZenreTix.Data.TicketPriorityFlags source) {
            return (TicketPriorityFlags)source;
        }

        public static ZenreTix.Data.TicketPriorityFlags FromServices87(this TicketPriorityFlags source) {
            return (ZenreTix.Data.TicketPriorityFlags)source;
        }

        public static TicketPriorityFlags[] ToServices87(this ZenreTix.Data.TicketPriorityFlags[] source) {
            var result = new TicketPriorityFlags[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketPriorityFlags[] FromServices87(this TicketPriorityFlags[] source) {
            var result = new ZenreTix.Data.TicketPriorityFlags[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions, with no narrowing and no check that the value names a
    /// defined member.
    /// </summary>
    public static class TicketPriorityEscalateEventConverter {

        public static TicketPriorityEscalateEvent ToServices87(this ZenreTix.Data.TicketPriorityEscalateEvent source) {
            return (TicketPriorityEscalateEvent)source;
        }

        public static ZenreTix.Data.TicketPriorityEscalateEvent FromServices87(this TicketPriorityEscalateEvent source) {
            return (ZenreTix.Data.TicketPriorityEscalateEvent)source;
        }

        public static TicketPriorityEscalateEvent[] ToServices87(this ZenreTix.Data.TicketPriorityEscalateEvent[] source) {
            var result = new TicketPriorityEscalateEvent[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketPriorityEscalateEvent[] FromServices87(this TicketPriorityEscalateEvent[] source) {
            var result = new ZenreTix.Data.TicketPriorityEscalateEvent[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly. Because only the number crosses, both enums need matching numbering for each
    /// level to keep its meaning after conversion.
    /// </summary>
    public static class TicketSecurityLevelConverter {

        public static TicketSecurityLevel ToServices87(this ZenreTix.Data.TicketSecurityLevel source) {
            return (TicketSecurityLevel)source;
        }

        public static ZenreTix.Data.TicketSecurityLevel FromServices87(this TicketSecurityLevel source) {
            return (ZenreTix.Data.TicketSecurityLevel)source;
        }

        public static TicketSecurityLevel[] ToServices87(this ZenreTix.Data.TicketSecurityLevel[] source) {
            var result = new TicketSecurityLevel[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketSecurityLevel[] FromServices87(this TicketSecurityLevel[] source) {
            var result = new ZenreTix.Data.TicketSecurityLevel[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions. An unnamed value is carried across as its number, not
    /// rejected.
    /// </summary>
    public static class TicketReadStatusConverter {

        public static TicketReadStatus ToServices87(this ZenreTix.Data.TicketReadStatus source) {
            return (TicketReadStatus)source;
        }

        public static ZenreTix.Data.TicketReadStatus FromServices87(this TicketReadStatus source) {
            return (ZenreTix.Data.TicketReadStatus)source;
        }

        public static TicketReadStatus[] ToServices87(this ZenreTix.Data.TicketReadStatus[] source) {
            var result = new TicketReadStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketReadStatus[] FromServices87(this TicketReadStatus[] source) {
            var result = new ZenreTix.Data.TicketReadStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly. This converter's conversion does not touch the ticket message classes; it
    /// only maps the enum's numeric value.
    /// </summary>
    public static class TicketMessageTypeConverter {

        public static TicketMessageType ToServices87(this ZenreTix.Data.TicketMessageType source) {
            return (TicketMessageType)source;
        }

        public static ZenreTix.Data.TicketMessageType FromServices87(this TicketMessageType source) {
            return (ZenreTix.Data.TicketMessageType)source;
        }

        public static TicketMessageType[] ToServices87(this ZenreTix.Data.TicketMessageType[] source) {
            var result = new TicketMessageType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketMessageType[] FromServices87(this TicketMessageType[] source) {
            var result = new ZenreTix.Data.TicketMessageType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions, so each value keeps its number in the target enum.
    /// </summary>
    public static class TicketMessageCategoryConverter {

        public static TicketMessageCategory ToServices87(this ZenreTix.Data.TicketMessageCategory source) {
            return (TicketMessageCategory)source;
        }

        public static ZenreTix.Data.TicketMessageCategory FromServices87(this TicketMessageCategory source) {
            return (ZenreTix.Data.TicketMessageCategory)source;
        }

        public static TicketMessageCategory[] ToServices87(this ZenreTix.Data.TicketMessageCategory[] source) {
            var result = new TicketMessageCategory[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.TicketMessageCategory[] FromServices87(this TicketMessageCategory[] source) {
            var result = new ZenreTix.Data.TicketMessageCategory[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Narrows through short in both directions. EMailAppointmentConverter uses it for its
    /// CalMethod property, so the same 16-bit wrap applies there.
    /// </summary>
    public static class CalMethodConverter {

        public static CalMethod ToServices87(this ZenreTix.Data.CalMethod source) {
            return (CalMethod)(short)(int)source;
        }

        public static ZenreTix.Data.CalMethod FromServices87(this CalMethod source) {
            return (ZenreTix.Data.CalMethod)(short)(int)source;
        }

        /// <summary>
        /// Converts each element through the narrowing single-value converter. A null array throws
        /// at Length rather than returning null.
        /// </summary>
        public static CalMethod[] ToServices87(this ZenreTix.Data.CalMethod[] source) {
            var result = new CalMethod[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.CalMethod[] FromServices87(this CalMethod[] source) {
            var result = new ZenreTix.Data.CalMethod[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Rebuilds an appointment object on the other side, property by property. The enum property
    /// goes through its converter, dates have their Kind reset on the way out, and CustomConverters
    /// is called last.
    /// </summary>
    public static class EMailAppointmentConverter {

        public static EMailAppointment ToServices87(this ZenreTix.CRM.Services.EMailAppointment source) {
            // Null maps to null without calling CustomConverters, which is also how null elements
            // in the array overload come out as null.
            if (source == null) {
                return null;
            }
            // The Appointment and CalMethod properties go through their own converters. The other
            // properties are assigned as they are. DtStart and DtEnd pass through
            // DateTime.SpecifyKind with Unspecified, which keeps the clock reading and drops the
            // Kind: 10:00 UTC becomes 10:00 with Kind Unspecified, with no time-zone shift.
            var result = new EMailAppointment {
                Appointment = source.Appointment.ToServices87(),
CalMethod = source.CalMethod.ToServices87(),
Participants = source.Participants,
Comment = source.Comment,
Sequence = source.Sequence,
DtStart = System.DateTime.SpecifyKind(source.DtStart, System.DateTimeKind.Unspecified),
DtEnd = System.DateTime.SpecifyKind(source.DtEnd, System.DateTimeKind.Unspecified),
Superseded = source.Superseded,
            };
            // Runs after the initializer, so CustomConverters receives a result whose properties
            // are already filled. The instance returned next is the same object that was passed to
            // it.
            CustomConverters.ToServices87(source, result);
            return result;
        }

        /// <summary>
        /// Copies DtStart and DtEnd as they are, with no SpecifyKind. Whatever Kind the Services87
        /// value carries is kept, unlike the opposite direction, which always resets it to
        /// Unspecified.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAppointment FromServices87(this EMailAppointment source) {
            if (source == null) {
                return null;
            }
            var result = new ZenreTix.CRM.Services.EMailAppointment {
                Appointment = source.Appointment.FromServices87(),
CalMethod = source.CalMethod.FromServices87(),
Participants = source.Participants,
Comment = source.Comment,
Sequence = source.Sequence,
DtStart = source.DtStart,
DtEnd = source.DtEnd,
Superseded = source.Superseded,
            };
            // The reverse hook receives the Services87 source and the rebuilt result, after every
            // property has been assigned.
            CustomConverters.FromServices87(source, result);
            return result;
        }

        /// <summary>
        /// Unlike the enum array overloads, a null array returns null. A non-null array keeps its
        /// length, and each element goes through the null-aware single converter.
        /// </summary>
        public static EMailAppointment[] ToServices87(this ZenreTix.CRM.Services.EMailAppointment[] source) {
            if (source == null) {
                return null;
            }

            var result = new EMailAppointment[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                // A null element yields null at the same index, because the single-item converter
                // returns null for null input instead of throwing.
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null array, then converts index by index, so the result keeps the
        /// input's length, order and null slots.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAppointment[] FromServices87(this EMailAppointment[] source) {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.EMailAppointment[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies Success and Message into a new instance and then calls the CustomConverters hook.
    /// Nothing is mapped through another converter.
    /// </summary>
    public static class PreferenceTestReturnConverter {

        public static PreferenceTestReturn ToServices87(this ZenreTix.CRM.Services.PreferenceTestReturn source) {
            if (source == null) {
                return null;
            }
            // Both properties are assigned as they are. A null Message therefore stays null on the
            // other side.
            var result = new PreferenceTestReturn {
                Success = source.Success,
Message = source.Message,
            };
            CustomConverters.ToServices87(source, result);
            return result;
        }

        /// <summary>
        /// Returns null for null input and otherwise builds the reverse object from the same two
        /// properties before calling the hook.
        /// </summary>
        public static ZenreTix.CRM.Services.PreferenceTestReturn FromServices87(this PreferenceTestReturn source) {
            if (source == null) {
                return null;
            }
            var result = new ZenreTix.CRM.Services.PreferenceTestReturn {
                Success = source.Success,
Message = source.Message,
            };
            CustomConverters.FromServices87(source, result);
            return result;
        }

        /// <summary>
        /// Returns null for a null array. An empty array becomes a new empty array, and each
        /// element is converted on its own.
        /// </summary>
        public static PreferenceTestReturn[] ToServices87(this ZenreTix.CRM.Services.PreferenceTestReturn[] source) {
            if (source == null) {
                return null;
            }

            var result = new PreferenceTestReturn[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.PreferenceTestReturn[] FromServices87(this PreferenceTestReturn[] source) {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.PreferenceTestReturn[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Maps Success and ErrorMessage straight across. CustomConverters runs only for non-null
    /// input, after both properties are set.
    /// </summary>
    public static class SmtpTestResultConverter {

        public static SmtpTestResult ToServices87(this ZenreTix.CRM.Services.SmtpTestResult source) {
            if (source == null) {
                return null;
            }
            // No other converter is involved: both properties are assigned unchanged.
            var result = new SmtpTestResult {
                Success = source.Success,
ErrorMessage = source.ErrorMessage,
            };
            CustomConverters.ToServices87(source, result);
            return result;
        }

        /// <summary>
        /// Returns null for null. Otherwise it copies the same two properties back and calls the
        /// reverse hook with both objects.
        /// </summary>
        public static ZenreTix.CRM.Services.SmtpTestResult FromServices87(this SmtpTestResult source) {
            if (source == null) {
                return null;
            }
            var result = new ZenreTix.CRM.Services.SmtpTestResult {
                Success = source.Success,
ErrorMessage = source.ErrorMessage,
            };
            CustomConverters.FromServices87(source, result);
            return result;
        }

        /// <summary>
        /// A null array is returned as null. Otherwise the result has the input's length, and null
        /// elements stay null.
        /// </summary>
        public static SmtpTestResult[] ToServices87(this ZenreTix.CRM.Services.SmtpTestResult[] source) {
            if (source == null) {
                return null;
            }

            var result = new SmtpTestResult[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.SmtpTestResult[] FromServices87(this SmtpTestResult[] source) {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SmtpTestResult[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Narrows through short in both directions, so, for example, 65538 becomes 2 in either
    /// direction.
    /// </summary>
    public static class CalReplyStatusConverter {

        public static CalReplyStatus ToServices87(this ZenreTix.Data.CalReplyStatus source) {
            return (CalReplyStatus)(short)(int)source;
        }

        public static ZenreTix.Data.CalReplyStatus FromServices87(this CalReplyStatus source) {
            return (ZenreTix.Data.CalReplyStatus)(short)(int)source;
        }

        /// <summary>
        /// A null array is not checked here, so reading Length throws before any conversion is
        /// attempted.
        /// </summary>
        public static CalReplyStatus[] ToServices87(this ZenreTix.Data.CalReplyStatus[] source) {
            var result = new CalReplyStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.CalReplyStatus[] FromServices87(this CalReplyStatus[] source) {
            var result = new ZenreTix.Data.CalReplyStatus[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Copies TimezoneEnabled, TZOffset and RecaptchaSiteKey as they are. No offset arithmetic
    /// takes place, so TZOffset means the same number on both sides.
    /// </summary>
    public static class CustomerServiceStartupConverter {

        public static CustomerServiceStartup ToServices87(this ZenreTix.CRM.Services.CustomerServiceStartup source) {
            if (source == null) {
                return null;
            }
            var result = new CustomerServiceStartup {
                TimezoneEnabled = source.TimezoneEnabled,
TZOffset = source.TZOffset,
RecaptchaSiteKey = source.RecaptchaSiteKey,
            };
            // Called only after the three properties are set, and only for non-null input. The
            // null branch above returns before reaching it.
            CustomConverters.ToServices87(source, result);
            return result;
        }

        /// <summary>
        /// Mirrors the forward method with the same three properties assigned unchanged, then runs
        /// the reverse hook.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomerServiceStartup FromServices87(this CustomerServiceStartup source) {
            if (source == null) {
                return null;
            }
            var result = new ZenreTix.CRM.Services.CustomerServiceStartup {
                TimezoneEnabled = source.TimezoneEnabled,
TZOffset = source.TZOffset,
RecaptchaSiteKey = source.RecaptchaSiteKey,
            };
            CustomConverters.FromServices87(source, result);
            return result;
        }

        /// <summary>
        /// Null returns null. Otherwise each element goes through the null-aware single converter,
        /// keeping index positions.
        /// </summary>
        public static CustomerServiceStartup[] ToServices87(this ZenreTix.CRM.Services.CustomerServiceStartup[] source) {
            if (source == null) {
                return null;
            }

            var result = new CustomerServiceStartup[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.CustomerServiceStartup[] FromServices87(this CustomerServiceStartup[] source) {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CustomerServiceStartup[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions, so the mode is carried as its number with no check
    /// against defined members.
    /// </summary>
    public static class SenderMailModeConverter {

        public static SenderMailMode ToServices87(this ZenreTix.Data.SenderMailMode source) {
            return (SenderMailMode)source;
        }

        public static ZenreTix.Data.SenderMailMode FromServices87(this SenderMailMode source) {
            return (ZenreTix.Data.SenderMailMode)source;
        }

        /// <summary>
        /// Converts element by element. Null input throws at Length, and an empty input yields a
        /// new empty array.
        /// </summary>
        public static SenderMailMode[] ToServices87(this ZenreTix.Data.SenderMailMode[] source) {
            var result = new SenderMailMode[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.Data.SenderMailMode[] FromServices87(this SenderMailMode[] source) {
            var result = new ZenreTix.Data.SenderMailMode[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Rebuilds a configuration record. Type goes through its own converter, Registered and Updated
    /// have their Kind reset to Unspecified, and the rest is assigned as it is; CustomConverters is
    /// then called with both objects.
    /// </summary>
    public static class CustomerCenterConfigConverter {

        public static CustomerCenterConfig ToServices87(this ZenreTix.CRM.Services.CustomerCenterConfig source) {
            if (source == null) {
                return null;
            }
            // Registered and Updated keep their clock reading but lose their Kind. A value marked
            // Local at 09:30 leaves as 09:30 Unspecified, and the id, Config and associate
            // properties are assigned unchanged.
            var result = new CustomerCenterConfig {
                CustConfigId = source.CustConfigId,
Type = source.Type.ToServices87(),
Config = source.Config,
CustLangId = source.CustLangId,
Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
RegisteredAssociateId = source.RegisteredAssociateId,
Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
UpdatedAssociateId = source.UpdatedAssociateId,
            };
            CustomConverters.ToServices87(source, result);
            return result;
        }

        /// <summary>
        /// Assigns Registered and Updated back unchanged, so the Kind stays as it is on the
        /// Services87 side. Only the forward direction normalizes it.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomerCenterConfig FromServices87(this CustomerCenterConfig source) {
            if (source == null) {
                return null;
            }
            var result = new ZenreTix.CRM.Services.CustomerCenterConfig {
                CustConfigId = source.CustConfigId,
Type = source.Type.FromServices87(),
Config = source.Config,
CustLangId = source.CustLangId,
Registered = source.Registered,
RegisteredAssociateId = source.RegisteredAssociateId,
Updated = source.Updated,
UpdatedAssociateId = source.UpdatedAssociateId,
            };
            // The reverse hook sees a fully populated result. It is skipped entirely when the
            // source is null.
            CustomConverters.FromServices87(source, result);
            return result;
        }

        /// <summary>
        /// Null returns null. Each non-null element becomes a new object through the single
        /// converter, and null elements stay null.
        /// </summary>
        public static CustomerCenterConfig[] ToServices87(this ZenreTix.CRM.Services.CustomerCenterConfig[] source) {
            if (source == null) {
                return null;
            }

            var result = new CustomerCenterConfig[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.CustomerCenterConfig[] FromServices87(this CustomerCenterConfig[] source) {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CustomerCenterConfig[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}

namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Casts directly in both directions with no narrowing. Like the other direct converters, it
    /// relies on matching numeric values and does not look at member names.
    /// </summary>
    public static class ConfigTypeConverter {

        public static ConfigType ToServices87(this ZenreTix.Data.ConfigType source) {
            return (ConfigType)source;
        }

        public static ZenreTix.Data.ConfigType FromServices87(this ConfigType source) {
            return (ZenreTix.Data.ConfigType)source;
        }

        /// <summary>
        /// Builds a new array of equal length. A null array throws at Length instead of returning
        /// null.
        /// </summary>
        public static ConfigType[] ToServices87(this ZenreTix.Data.ConfigType[] source) {
            var result = new ConfigType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].ToServices87();
            }
            return result;
        }

        /// <summary>
        /// Reverse array conversion. Index i of the result is always the converted index i of the
        /// input, and empty input gives an empty array.
        /// </summary>
        public static ZenreTix.Data.ConfigType[] FromServices87(this ConfigType[] source) {
            var result = new ZenreTix.Data.ConfigType[source.Length];
            for (int i = 0; i < source.Length; i++) { 
                result[i] = source[i].FromServices87();
            }
            return result;
        }
    }
}
