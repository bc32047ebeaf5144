/*
 * Pairs of extension methods translate field-definition objects and enum values in both directions
 * between the ZenreTix.CRM.Services or ZenreTix.Data types and the same-named types referenced
 * here without a namespace. ToServices88 goes toward the unqualified types and FromServices88
 * comes back. Each FieldInfo converter builds a new target, sets the members specific to that
 * field kind in an object initializer, and then passes source and target to
 * FieldInfoBaseConverter, so the per-kind step always runs before the shared one. The enum
 * converters are plain numeric casts with no lookup table. Every array overload maps a null array
 * to null and otherwise fills a new array of the same length, position by position, through the
 * matching single-item converter.
 */
namespace ZenreTix.Services88.Converters {
    /// <summary>
    /// Converts time-field definitions. In the ToServices88 direction DefaultValue is the one
    /// member in this document whose value is adjusted rather than assigned as is: its DateTimeKind
    /// is reset.
    /// </summary>
    public static class FieldInfoTimeConverter {
        /// <summary>
        /// Returns null for a null source instead of throwing, so optional fields can be passed
        /// straight through. The (object) cast makes the test a reference comparison, so any ==
        /// operator the field type overloads is not consulted.
        /// </summary>
        public static FieldInfoTime ToServices88(this ZenreTix.CRM.Services.FieldInfoTime source) {
            if ((object) source == null) {
                return null;
            }
            // SpecifyKind keeps the tick count and changes only the Kind. A DefaultValue marked
            // Utc or Local comes out with the same date and clock reading but marked Unspecified,
            // so code that looks at Kind will not treat it as UTC or local time.
            FieldInfoTime target = new FieldInfoTime() {
                DefaultValue = System.DateTime.SpecifyKind(source.DefaultValue, System.DateTimeKind.Unspecified),
                IsDefaultNow = source.IsDefaultNow
            };
            // Runs after the initializer. If this call writes a member that the initializer also
            // set, the value it writes is the one left on the returned object.
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        /// <summary>
        /// Copies DefaultValue with its Kind untouched. An object converted by ToServices88 and
        /// then converted back therefore carries Kind Unspecified, not the Kind it started with.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoTime FromServices88(this FieldInfoTime source) {
            if ((object) source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoTime target = new ZenreTix.CRM.Services.FieldInfoTime() {
                DefaultValue = source.DefaultValue,
                IsDefaultNow = source.IsDefaultNow
            };
            // Keeps the same order as the forward direction: per-kind members first, then the
            // shared FieldInfoBaseConverter step on the new object.
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// A null array yields null. An empty array yields a new empty array, not null. Because the
        /// result is always freshly allocated, replacing its elements never changes the source
        /// array.
        /// </summary>
        public static FieldInfoTime[] ToServices88(this ZenreTix.CRM.Services.FieldInfoTime[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoTime[] target = new FieldInfoTime[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                // A null element goes through the single-item converter's null check and stays
                // null. For example, a source of {a, null, b} becomes {a', null, b'} with every
                // position kept.
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Mirror of the forward array overload: same length, same order, null elements stay null,
        /// and a null array returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoTime[] FromServices88(this FieldInfoTime[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoTime[] target = new ZenreTix.CRM.Services.FieldInfoTime[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                // Each element is converted independently, so an exception from one element leaves
                // the partly filled array unreturned.
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// FieldInfoBlob carries no members of its own in these conversions. Both directions create a
    /// default-constructed target and rely entirely on FieldInfoBaseConverter for its contents.
    /// </summary>
    public static class FieldInfoBlobConverter {
        public static FieldInfoBlob ToServices88(this ZenreTix.CRM.Services.FieldInfoBlob source) {
            if ((object) source == null) {
                return null;
            }
            // After construction, any member that FieldInfoBaseConverter does not write keeps the
            // constructor's default on the returned object.
            FieldInfoBlob target = new FieldInfoBlob();
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        /// <summary>
        /// Same null rule as the forward direction: a null blob definition comes back as null
        /// rather than as an empty object.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoBlob FromServices88(this FieldInfoBlob source) {
            if ((object) source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoBlob target = new ZenreTix.CRM.Services.FieldInfoBlob();
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Array form of the blob conversion: null gives null, and otherwise the result has one
        /// converted entry per source position.
        /// </summary>
        public static FieldInfoBlob[] ToServices88(this ZenreTix.CRM.Services.FieldInfoBlob[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoBlob[] target = new FieldInfoBlob[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form. Null entries in the source remain null in the result at the same
        /// index.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoBlob[] FromServices88(this FieldInfoBlob[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoBlob[] target = new ZenreTix.CRM.Services.FieldInfoBlob[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Copies DefaultValue, the three unit switches (UseDays, UseHours, UseMinutes) and MaxNum one
    /// to one in both directions. Unlike the time converter, DefaultValue is not adjusted here.
    /// </summary>
    public static class FieldInfoTimeSpanConverter {
        public static FieldInfoTimeSpan ToServices88(this ZenreTix.CRM.Services.FieldInfoTimeSpan source) {
            if ((object) source == null) {
                return null;
            }
            // Both directions copy exactly these five members. A member added to either type is
            // dropped by both conversions until it is added to both initializers.
            FieldInfoTimeSpan target = new FieldInfoTimeSpan() {
                DefaultValue = source.DefaultValue,
                UseDays = source.UseDays,
                UseHours = source.UseHours,
                UseMinutes = source.UseMinutes,
                MaxNum = source.MaxNum
            };
            // The shared base step runs after the five time-span members are set, matching every
            // other FieldInfo converter here.
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.FieldInfoTimeSpan FromServices88(this FieldInfoTimeSpan source) {
            if ((object) source == null) {
                return null;
            }
            // Assigns the same five members as the forward direction, so a round trip keeps each
            // of them as it was.
            ZenreTix.CRM.Services.FieldInfoTimeSpan target = new ZenreTix.CRM.Services.FieldInfoTimeSpan() {
                DefaultValue = source.DefaultValue,
                UseDays = source.UseDays,
                UseHours = source.UseHours,
                UseMinutes = source.UseMinutes,
                MaxNum = source.MaxNum
            };
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Null array gives null. Otherwise each time-span definition is converted in place order
        /// into a new array of equal length.
        /// </summary>
        public static FieldInfoTimeSpan[] ToServices88(this ZenreTix.CRM.Services.FieldInfoTimeSpan[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoTimeSpan[] target = new FieldInfoTimeSpan[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form: length and order are preserved, and each element passes through the
        /// single-item FromServices88.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoTimeSpan[] FromServices88(this FieldInfoTimeSpan[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoTimeSpan[] target = new ZenreTix.CRM.Services.FieldInfoTimeSpan[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Converts relation-field definitions. The same five members (DefaultValue, TargetTable,
    /// TargetLabel, UseDropDown, MdoListName) are assigned in each direction, followed by the
    /// shared base step.
    /// </summary>
    public static class FieldInfoRelationConverter {
        public static FieldInfoRelation ToServices88(this ZenreTix.CRM.Services.FieldInfoRelation source) {
            if ((object) source == null) {
                return null;
            }
            // The member list here and in FromServices88 must stay in step. A member present on
            // only one side is silently lost on the way across.
            FieldInfoRelation target = new FieldInfoRelation() {
                DefaultValue = source.DefaultValue,
                TargetTable = source.TargetTable,
                TargetLabel = source.TargetLabel,
                UseDropDown = source.UseDropDown,
                MdoListName = source.MdoListName
            };
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        /// <summary>
        /// A null relation definition returns null, and the base converter is not called in that
        /// case.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoRelation FromServices88(this FieldInfoRelation source) {
            if ((object) source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoRelation target = new ZenreTix.CRM.Services.FieldInfoRelation() {
                DefaultValue = source.DefaultValue,
                TargetTable = source.TargetTable,
                TargetLabel = source.TargetLabel,
                UseDropDown = source.UseDropDown,
                MdoListName = source.MdoListName
            };
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Array form for relation definitions. An empty input returns an empty array, and null
        /// returns null.
        /// </summary>
        public static FieldInfoRelation[] ToServices88(this ZenreTix.CRM.Services.FieldInfoRelation[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoRelation[] target = new FieldInfoRelation[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form. Each position maps to the same position in the result.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoRelation[] FromServices88(this FieldInfoRelation[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoRelation[] target = new ZenreTix.CRM.Services.FieldInfoRelation[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Converts attachment-field definitions. Only DefaultValue is assigned here, and everything
    /// else is left to FieldInfoBaseConverter.
    /// </summary>
    public static class FieldInfoAttachmentConverter {
        public static FieldInfoAttachment ToServices88(this ZenreTix.CRM.Services.FieldInfoAttachment source) {
            if ((object) source == null) {
                return null;
            }
            // DefaultValue is assigned as is, with no adjustment of the kind the time converter
            // applies.
            FieldInfoAttachment target = new FieldInfoAttachment() {
                DefaultValue = source.DefaultValue
            };
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        /// <summary>
        /// Reverse direction assigns the same single member, then runs the shared step.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoAttachment FromServices88(this FieldInfoAttachment source) {
            if ((object) source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoAttachment target = new ZenreTix.CRM.Services.FieldInfoAttachment() {
                DefaultValue = source.DefaultValue
            };
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Null array gives null. Otherwise each attachment definition is converted into a new
        /// array of the same length.
        /// </summary>
        public static FieldInfoAttachment[] ToServices88(this ZenreTix.CRM.Services.FieldInfoAttachment[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoAttachment[] target = new FieldInfoAttachment[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form, keeping positions and null entries.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoAttachment[] FromServices88(this FieldInfoAttachment[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoAttachment[] target = new ZenreTix.CRM.Services.FieldInfoAttachment[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Converts dynamic-link field definitions. LinkName and LinkValue are assigned in both
    /// directions. This kind maps no DefaultValue, unlike the neighbouring converters.
    /// </summary>
    public static class FieldInfoDynamicLinkConverter {
        public static FieldInfoDynamicLink ToServices88(this ZenreTix.CRM.Services.FieldInfoDynamicLink source) {
            if ((object) source == null) {
                return null;
            }
            // Only the two link members are set before the base step. If either type gains a
            // DefaultValue, it is not carried over by this initializer.
            FieldInfoDynamicLink target = new FieldInfoDynamicLink() {
                LinkName = source.LinkName,
                LinkValue = source.LinkValue
            };
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.FieldInfoDynamicLink FromServices88(this FieldInfoDynamicLink source) {
            if ((object) source == null) {
                return null;
            }
            // Same two members in reverse, so a round trip leaves LinkName and LinkValue as they
            // were.
            ZenreTix.CRM.Services.FieldInfoDynamicLink target = new ZenreTix.CRM.Services.FieldInfoDynamicLink() {
                LinkName = source.LinkName,
                LinkValue = source.LinkValue
            };
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Array form for dynamic links: null array gives null, and empty input gives an empty
        /// array.
        /// </summary>
        public static FieldInfoDynamicLink[] ToServices88(this ZenreTix.CRM.Services.FieldInfoDynamicLink[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoDynamicLink[] target = new FieldInfoDynamicLink[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form, element by element through the single-item converter.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoDynamicLink[] FromServices88(this FieldInfoDynamicLink[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoDynamicLink[] target = new ZenreTix.CRM.Services.FieldInfoDynamicLink[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Converts MDO-list field definitions. DefaultValue and MdoListName are assigned both ways
    /// before the shared base step. The relation converter also carries a member named MdoListName.
    /// </summary>
    public static class FieldInfoMdoListConverter {
        public static FieldInfoMdoList ToServices88(this ZenreTix.CRM.Services.FieldInfoMdoList source) {
            if ((object) source == null) {
                return null;
            }
            // These two members are the only list-specific values set. Anything else on the target
            // comes from FieldInfoBaseConverter or the constructor.
            FieldInfoMdoList target = new FieldInfoMdoList() {
                DefaultValue = source.DefaultValue,
                MdoListName = source.MdoListName
            };
            FieldInfoBaseConverter.ToServices88(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.FieldInfoMdoList FromServices88(this FieldInfoMdoList source) {
            if ((object) source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoMdoList target = new ZenreTix.CRM.Services.FieldInfoMdoList() {
                DefaultValue = source.DefaultValue,
                MdoListName = source.MdoListName
            };
            FieldInfoBaseConverter.FromServices88(source, target);
            return target;
        }
        /// <summary>
        /// Null array gives null. Otherwise there is one converted entry per source index, with
        /// null entries preserved.
        /// </summary>
        public static FieldInfoMdoList[] ToServices88(this ZenreTix.CRM.Services.FieldInfoMdoList[] source) {
            if (source == null) {
                return null;
            }
            FieldInfoMdoList[] target = new FieldInfoMdoList[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form with the same length and order guarantees.
        /// </summary>
        public static ZenreTix.CRM.Services.FieldInfoMdoList[] FromServices88(this FieldInfoMdoList[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.CRM.Services.FieldInfoMdoList[] target = new ZenreTix.CRM.Services.FieldInfoMdoList[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Enum conversion starts here. An explicit cast keeps the numeric value, so members correspond
    /// by number, not by name. A number with no named member in the target enum is still returned
    /// as that number, with no check or exception.
    /// </summary>
    public static class AddressTypeConverter {
        public static AddressType ToServices88(this ZenreTix.Data.AddressType source) {
            // For example, a data-side value whose number is 2 becomes whichever target member has
            // the value 2, whatever its name.
            return ((AddressType) (source));
        }
        public static ZenreTix.Data.AddressType FromServices88(this AddressType source) {
            return ((ZenreTix.Data.AddressType) (source));
        }
        /// <summary>
        /// Enum elements are value types and cannot be null, so only the array itself is
        /// null-checked and every element is cast.
        /// </summary>
        public static AddressType[] ToServices88(this ZenreTix.Data.AddressType[] source) {
            if (source == null) {
                return null;
            }
            AddressType[] target = new AddressType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form: a null array gives null, and otherwise each value is cast back by
        /// number.
        /// </summary>
        public static ZenreTix.Data.AddressType[] FromServices88(this AddressType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.AddressType[] target = new ZenreTix.Data.AddressType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Same numeric cast as AddressTypeConverter. If a member is renumbered in only one of the two
    /// enums, values cross over as a different member without any error.
    /// </summary>
    public static class AppointmentPrivateConverter {
        public static AppointmentPrivate ToServices88(this ZenreTix.Data.AppointmentPrivate source) {
            return ((AppointmentPrivate) (source));
        }
        /// <summary>
        /// When both enums share an underlying type, casting forward and then back returns the
        /// starting value for any number.
        /// </summary>
        public static ZenreTix.Data.AppointmentPrivate FromServices88(this AppointmentPrivate source) {
            return ((ZenreTix.Data.AppointmentPrivate) (source));
        }
        /// <summary>
        /// Array form: null gives null, and empty gives a new empty array.
        /// </summary>
        public static AppointmentPrivate[] ToServices88(this ZenreTix.Data.AppointmentPrivate[] source) {
            if (source == null) {
                return null;
            }
            AppointmentPrivate[] target = new AppointmentPrivate[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.AppointmentPrivate[] FromServices88(this AppointmentPrivate[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.AppointmentPrivate[] target = new ZenreTix.Data.AppointmentPrivate[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Status values cross by number in both directions. A status number unknown on the receiving
    /// side is passed on rather than rejected.
    /// </summary>
    public static class AppointmentStatusConverter {
        public static AppointmentStatus ToServices88(this ZenreTix.Data.AppointmentStatus source) {
            return ((AppointmentStatus) (source));
        }
        public static ZenreTix.Data.AppointmentStatus FromServices88(this AppointmentStatus source) {
            return ((ZenreTix.Data.AppointmentStatus) (source));
        }
        /// <summary>
        /// Each status is cast individually into a new array of the same length.
        /// </summary>
        public static AppointmentStatus[] ToServices88(this ZenreTix.Data.AppointmentStatus[] source) {
            if (source == null) {
                return null;
            }
            AppointmentStatus[] target = new AppointmentStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.AppointmentStatus[] FromServices88(this AppointmentStatus[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.AppointmentStatus[] target = new ZenreTix.Data.AppointmentStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Plain numeric cast for appointment types. No defaulting happens for undefined numbers.
    /// </summary>
    public static class AppointmentTypeConverter {
        public static AppointmentType ToServices88(this ZenreTix.Data.AppointmentType source) {
            return ((AppointmentType) (source));
        }
        public static ZenreTix.Data.AppointmentType FromServices88(this AppointmentType source) {
            return ((ZenreTix.Data.AppointmentType) (source));
        }
        /// <summary>
        /// Array form: same length, and each position is cast by number.
        /// </summary>
        public static AppointmentType[] ToServices88(this ZenreTix.Data.AppointmentType[] source) {
            if (source == null) {
                return null;
            }
            AppointmentType[] target = new AppointmentType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.AppointmentType[] FromServices88(this AppointmentType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.AppointmentType[] target = new ZenreTix.Data.AppointmentType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Dashboard tile entity types are mapped purely by number, so both enums must keep matching
    /// values for matching members.
    /// </summary>
    public static class DashTileEntityTypeConverter {
        public static DashTileEntityType ToServices88(this ZenreTix.Data.DashTileEntityType source) {
            return ((DashTileEntityType) (source));
        }
        public static ZenreTix.Data.DashTileEntityType FromServices88(this DashTileEntityType source) {
            return ((ZenreTix.Data.DashTileEntityType) (source));
        }
        /// <summary>
        /// A null array gives null. Otherwise every element is cast into a new array.
        /// </summary>
        public static DashTileEntityType[] ToServices88(this ZenreTix.Data.DashTileEntityType[] source) {
            if (source == null) {
                return null;
            }
            DashTileEntityType[] target = new DashTileEntityType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.DashTileEntityType[] FromServices88(this DashTileEntityType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.DashTileEntityType[] target = new ZenreTix.Data.DashTileEntityType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Field access values are cast by number. If members are combined bitwise, the combined number
    /// is carried over unchanged, e.g. 1|2 stays 3.
    /// </summary>
    public static class FieldAccessConverter {
        public static FieldAccess ToServices88(this ZenreTix.Data.FieldAccess source) {
            return ((FieldAccess) (source));
        }
        public static ZenreTix.Data.FieldAccess FromServices88(this FieldAccess source) {
            return ((ZenreTix.Data.FieldAccess) (source));
        }
        /// <summary>
        /// Array form of the access conversion, preserving order and length.
        /// </summary>
        public static FieldAccess[] ToServices88(this ZenreTix.Data.FieldAccess[] source) {
            if (source == null) {
                return null;
            }
            FieldAccess[] target = new FieldAccess[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.FieldAccess[] FromServices88(this FieldAccess[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.FieldAccess[] target = new ZenreTix.Data.FieldAccess[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Metadata type values cross by number in both directions, with no validation against defined
    /// members.
    /// </summary>
    public static class FieldMetadataTypeConverter {
        public static FieldMetadataType ToServices88(this ZenreTix.Data.FieldMetadataType source) {
            return ((FieldMetadataType) (source));
        }
        public static ZenreTix.Data.FieldMetadataType FromServices88(this FieldMetadataType source) {
            return ((ZenreTix.Data.FieldMetadataType) (source));
        }
        /// <summary>
        /// Array form: null array gives null, and otherwise each element is cast.
        /// </summary>
        public static FieldMetadataType[] ToServices88(this ZenreTix.Data.FieldMetadataType[] source) {
            if (source == null) {
                return null;
            }
            FieldMetadataType[] target = new FieldMetadataType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.FieldMetadataType[] FromServices88(this FieldMetadataType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.FieldMetadataType[] target = new ZenreTix.Data.FieldMetadataType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Document-template direction values are cast by number in both directions.
    /// </summary>
    public static class DocTmplDirectionConverter {
        public static DocTmplDirection ToServices88(this ZenreTix.Data.DocTmplDirection source) {
            return ((DocTmplDirection) (source));
        }
        public static ZenreTix.Data.DocTmplDirection FromServices88(this DocTmplDirection source) {
            return ((ZenreTix.Data.DocTmplDirection) (source));
        }
        /// <summary>
        /// Null array gives null. Otherwise there is one cast value per position.
        /// </summary>
        public static DocTmplDirection[] ToServices88(this ZenreTix.Data.DocTmplDirection[] source) {
            if (source == null) {
                return null;
            }
            DocTmplDirection[] target = new DocTmplDirection[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.DocTmplDirection[] FromServices88(this DocTmplDirection[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.DocTmplDirection[] target = new ZenreTix.Data.DocTmplDirection[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Quote-type values map by number. A value outside the target's named members survives as a
    /// raw number.
    /// </summary>
    public static class DocTmplQuoteTypeConverter {
        public static DocTmplQuoteType ToServices88(this ZenreTix.Data.DocTmplQuoteType source) {
            return ((DocTmplQuoteType) (source));
        }
        public static ZenreTix.Data.DocTmplQuoteType FromServices88(this DocTmplQuoteType source) {
            return ((ZenreTix.Data.DocTmplQuoteType) (source));
        }
        /// <summary>
        /// Array form, same pattern as the other enum arrays.
        /// </summary>
        public static DocTmplQuoteType[] ToServices88(this ZenreTix.Data.DocTmplQuoteType[] source) {
            if (source == null) {
                return null;
            }
            DocTmplQuoteType[] target = new DocTmplQuoteType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.DocTmplQuoteType[] FromServices88(this DocTmplQuoteType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.DocTmplQuoteType[] target = new ZenreTix.Data.DocTmplQuoteType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Template types are cast by number. A round trip keeps the value when both enums share an
    /// underlying type.
    /// </summary>
    public static class DocTmplTypeConverter {
        public static DocTmplType ToServices88(this ZenreTix.Data.DocTmplType source) {
            return ((DocTmplType) (source));
        }
        public static ZenreTix.Data.DocTmplType FromServices88(this DocTmplType source) {
            return ((ZenreTix.Data.DocTmplType) (source));
        }
        /// <summary>
        /// Array form: empty input returns an empty array, not null.
        /// </summary>
        public static DocTmplType[] ToServices88(this ZenreTix.Data.DocTmplType[] source) {
            if (source == null) {
                return null;
            }
            DocTmplType[] target = new DocTmplType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.DocTmplType[] FromServices88(this DocTmplType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.DocTmplType[] target = new ZenreTix.Data.DocTmplType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Event values are cast by number in both directions.
    /// </summary>
    public static class ExecuteOnEventConverter {
        public static ExecuteOnEvent ToServices88(this ZenreTix.Data.ExecuteOnEvent source) {
            return ((ExecuteOnEvent) (source));
        }
        public static ZenreTix.Data.ExecuteOnEvent FromServices88(this ExecuteOnEvent source) {
            return ((ZenreTix.Data.ExecuteOnEvent) (source));
        }
        /// <summary>
        /// Array form: null gives null, and each element is cast into a new array.
        /// </summary>
        public static ExecuteOnEvent[] ToServices88(this ZenreTix.Data.ExecuteOnEvent[] source) {
            if (source == null) {
                return null;
            }
            ExecuteOnEvent[] target = new ExecuteOnEvent[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.ExecuteOnEvent[] FromServices88(this ExecuteOnEvent[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.ExecuteOnEvent[] target = new ZenreTix.Data.ExecuteOnEvent[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Unlike the other enum converters, both directions cast through short first, so the number is
    /// narrowed to 16 bits before it becomes the target enum.
    /// </summary>
    public static class ExtraDataFieldTypeConverter {
        public static ExtraDataFieldType ToServices88(this ZenreTix.Data.ExtraDataFieldType source) {
            // In the default unchecked context, if the source enum's underlying type is wider than
            // short, a value outside −32768..32767 keeps only its low 16 bits. For example, 70000
            // becomes 70000 − 65536 = 4464.
            return ((ExtraDataFieldType) (short)(source));
        }
        public static ZenreTix.Data.ExtraDataFieldType FromServices88(this ExtraDataFieldType source) {
            // The reverse direction applies the same short narrowing, so values within the short
            // range round-trip unchanged.
            return ((ZenreTix.Data.ExtraDataFieldType) (short)(source));
        }
        /// <summary>
        /// Each element goes through the narrowing single-item converter, so the 16-bit rule
        /// applies per element.
        /// </summary>
        public static ExtraDataFieldType[] ToServices88(this ZenreTix.Data.ExtraDataFieldType[] source) {
            if (source == null) {
                return null;
            }
            ExtraDataFieldType[] target = new ExtraDataFieldType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.ExtraDataFieldType[] FromServices88(this ExtraDataFieldType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.ExtraDataFieldType[] target = new ZenreTix.Data.ExtraDataFieldType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Navigation values are cast by number, with no name matching.
    /// </summary>
    public static class NavigationConverter {
        public static Navigation ToServices88(this ZenreTix.Data.Navigation source) {
            return ((Navigation) (source));
        }
        public static ZenreTix.Data.Navigation FromServices88(this Navigation source) {
            return ((ZenreTix.Data.Navigation) (source));
        }
        /// <summary>
        /// Array form: null array gives null, and otherwise there is one cast value per index.
        /// </summary>
        public static Navigation[] ToServices88(this ZenreTix.Data.Navigation[] source) {
            if (source == null) {
                return null;
            }
            Navigation[] target = new Navigation[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.Navigation[] FromServices88(this Navigation[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.Navigation[] target = new ZenreTix.Data.Navigation[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// A combination of members, e.g. 1|4 = 5, casts to 5 on the other side. Combined values
    /// survive only as long as each bit has the same meaning in both enums.
    /// </summary>
    public static class PrefDescAccessFlagsConverter {
        public static PrefDescAccessFlags ToServices88(this ZenreTix.Data.PrefDescAccessFlags source) {
            return ((PrefDescAccessFlags) (source));
        }
        public static ZenreTix.Data.PrefDescAccessFlags FromServices88(this PrefDescAccessFlags source) {
            return ((ZenreTix.Data.PrefDescAccessFlags) (source));
        }
        /// <summary>
        /// Each flags value is cast on its own, so mixed combinations in the array are kept element
        /// by element.
        /// </summary>
        public static PrefDescAccessFlags[] ToServices88(this ZenreTix.Data.PrefDescAccessFlags[] source) {
            if (source == null) {
                return null;
            }
            PrefDescAccessFlags[] target = new PrefDescAccessFlags[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.PrefDescAccessFlags[] FromServices88(this PrefDescAccessFlags[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.PrefDescAccessFlags[] target = new ZenreTix.Data.PrefDescAccessFlags[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Value-type descriptors are cast by number in both directions.
    /// </summary>
    public static class PrefDescValueTypeConverter {
        public static PrefDescValueType ToServices88(this ZenreTix.Data.PrefDescValueType source) {
            return ((PrefDescValueType) (source));
        }
        public static ZenreTix.Data.PrefDescValueType FromServices88(this PrefDescValueType source) {
            return ((ZenreTix.Data.PrefDescValueType) (source));
        }
        /// <summary>
        /// Array form: a null array gives null, and an empty array gives an empty array.
        /// </summary>
        public static PrefDescValueType[] ToServices88(this ZenreTix.Data.PrefDescValueType[] source) {
            if (source == null) {
                return null;
            }
            PrefDescValueType[] target = new PrefDescValueType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.PrefDescValueType[] FromServices88(this PrefDescValueType[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.PrefDescValueType[] target = new ZenreTix.Data.PrefDescValueType[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Sale status values cross by number, so matching statuses must keep matching numbers in both
    /// enums.
    /// </summary>
    public static class SaleStatusConverter {
        public static SaleStatus ToServices88(this ZenreTix.Data.SaleStatus source) {
            return ((SaleStatus) (source));
        }
        public static ZenreTix.Data.SaleStatus FromServices88(this SaleStatus source) {
            return ((ZenreTix.Data.SaleStatus) (source));
        }
        /// <summary>
        /// Array form: same length and order, with each status cast individually.
        /// </summary>
        public static SaleStatus[] ToServices88(this ZenreTix.Data.SaleStatus[] source) {
            if (source == null) {
                return null;
            }
            SaleStatus[] target = new SaleStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        public static ZenreTix.Data.SaleStatus[] FromServices88(this SaleStatus[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.SaleStatus[] target = new ZenreTix.Data.SaleStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
    /// <summary>
    /// Shipment address status values are cast by number in both directions, with no check that the
    /// number is defined.
    /// </summary>
    public static class ShipmentAddrStatusConverter {
        public static ShipmentAddrStatus ToServices88(this ZenreTix.Data.ShipmentAddrStatus source) {
            return ((ShipmentAddrStatus) (source));
        }
        public static ZenreTix.Data.ShipmentAddrStatus FromServices88(this ShipmentAddrStatus source) {
            return ((ZenreTix.Data.ShipmentAddrStatus) (source));
        }
        /// <summary>
        /// Array form: null gives null, and otherwise each element is cast into a new array of
        /// equal length.
        /// </summary>
        public static ShipmentAddrStatus[] ToServices88(this ZenreTix.Data.ShipmentAddrStatus[] source) {
            if (source == null) {
                return null;
            }
            ShipmentAddrStatus[] target = new ShipmentAddrStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].ToServices88();
            }
            return target;
        }
        /// <summary>
        /// Reverse array form, the last of the enum array converters, following the same
        /// per-element cast.
        /// </summary>
        public static ZenreTix.Data.ShipmentAddrStatus[] FromServices88(this ShipmentAddrStatus[] source) {
            if (source == null) {
                return null;
            }
            ZenreTix.Data.ShipmentAddrStatus[] target = new ZenreTix.Data.ShipmentAddrStatus[source.Length];
            for (int index = 0; (index < source.Length); index = (index + 1)) {
                target[index] = source[index].FromServices88();
            }
            return target;
        }
    }
}
