/*
 * Converts enum values in both directions between server-side ZenreTix enums and the enums of the
 * same name in ZenreTix.Services87, with one static class per enum. Every class offers four
 * extension methods: ToServices87 and FromServices87 for a single value, and array overloads of
 * each. The array overloads allocate a result of equal length and fill it by calling the
 * single-value method on each element in index order. The classes hold no fields, so calls share
 * no state and can be made in any order. Extension lookup picks the overload by receiver type, so
 * x.ToServices87() reads the same for every enum here.
 */
namespace ZenreTix.Services87.Converters {
    /// <summary>
    /// Each converter pairs one server enum with the enum of the same name in ZenreTix.Services87.
    /// Values cross by their underlying number, not by member name, so both enums must keep the
    /// same numbers for the same meaning. A member renamed on one side still converts; a member
    /// renumbered on one side silently changes meaning.
    /// </summary>
    public static class CheckoutStateConverter {
        public static ZenreTix.Services87.CheckoutState ToServices87(this ZenreTix.CRM.Documents.CheckoutState source) {
            // The short name CheckoutState resolves to ZenreTix.Services87.CheckoutState because
            // lookup searches the enclosing namespaces before any using directives. A type of the
            // same name added to ZenreTix.Services87.Converters would capture this cast instead.
            // The cast never throws: a number with no matching member, such as 7 when only 0 to 2
            // are defined, passes through unchanged.
            return (CheckoutState) source;
        }
        /// <summary>
        /// The target is fully qualified because the short name CheckoutState would bind to the
        /// ZenreTix.Services87 type. With the short name, the cast would yield the parameter's own
        /// type, and returning it as the CRM type would not compile. A value sent out and back
        /// keeps its number as long as that number fits both underlying types: for example 2 goes
        /// out as 2 and comes back as 2.
        /// </summary>
        public static ZenreTix.CRM.Documents.CheckoutState FromServices87(this ZenreTix.Services87.CheckoutState source) {
            return (ZenreTix.CRM.Documents.CheckoutState) source;
        }
        /// <summary>
        /// A null array throws NullReferenceException at source.Length, because an extension method
        /// can be called on a null reference. An empty array yields a new empty array, not null.
        /// The input is never modified: for {0, 2, 7} the result is a separate array holding 0, 2
        /// and 7 typed as the interface enum.
        /// </summary>
        public static ZenreTix.Services87.CheckoutState[] ToServices87(this ZenreTix.CRM.Documents.CheckoutState[] source) {
            // Sizing the result from source.Length keeps the two arrays index-aligned, so
            // result[i] always corresponds to source[i].
            ZenreTix.Services87.CheckoutState[] result = new ZenreTix.Services87.CheckoutState[source.Length];
            // source[i].ToServices87() binds to the single-value overload above, because the
            // receiver is the server enum element rather than an array.
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Mirror of the array overload above, with the same length, order, null and empty
        /// behaviour. Each element is cast back through FromServices87.
        /// </summary>
        public static ZenreTix.CRM.Documents.CheckoutState[] FromServices87(this ZenreTix.Services87.CheckoutState[] source) {
            ZenreTix.CRM.Documents.CheckoutState[] result = new ZenreTix.CRM.Documents.CheckoutState[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Same numeric mapping rule as the other converters: ZenreTix.Data.StringSearchType and
    /// ZenreTix.Services87.StringSearchType must agree on every number. A search mode added on only
    /// one side arrives on the other as an unnamed number rather than failing.
    /// </summary>
    public static class StringSearchTypeConverter {
        public static ZenreTix.Services87.StringSearchType ToServices87(this ZenreTix.Data.StringSearchType source) {
            // Resolves to the ZenreTix.Services87 type through the enclosing namespace; the cast
            // cannot fail.
            return (StringSearchType) source;
        }
        /// <summary>
        /// Any interface number is accepted and returned as a server value. A number the server
        /// enum does not define reaches server code as a bare number, so a switch over the result
        /// reaches its default branch for it.
        /// </summary>
        public static ZenreTix.Data.StringSearchType FromServices87(this ZenreTix.Services87.StringSearchType source) {
            return (ZenreTix.Data.StringSearchType) source;
        }
        /// <summary>
        /// Allocates exactly one new array per call and makes one pass over the input. A
        /// two-element input {a, b} gives a two-element result whose slot 0 comes from a and slot 1
        /// from b.
        /// </summary>
        public static ZenreTix.Services87.StringSearchType[] ToServices87(this ZenreTix.Data.StringSearchType[] source) {
            ZenreTix.Services87.StringSearchType[] result = new ZenreTix.Services87.StringSearchType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Reverse of the array overload above. Element order is preserved, so index i of the
        /// result always matches index i of the input.
        /// </summary>
        public static ZenreTix.Data.StringSearchType[] FromServices87(this ZenreTix.Services87.StringSearchType[] source) {
            ZenreTix.Data.StringSearchType[] result = new ZenreTix.Data.StringSearchType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Maps ZenreTix.CRM.ReturnType to the interface type of the same name by number only.
    /// </summary>
    public static class ReturnTypeConverter {
        /// <summary>
        /// The short name binds to ZenreTix.Services87.ReturnType, which is also the declared
        /// return type, so the cast result is returned with no further conversion.
        /// </summary>
        public static ZenreTix.Services87.ReturnType ToServices87(this ZenreTix.CRM.ReturnType source) {
            return (ReturnType) source;
        }
        /// <summary>
        /// No range check is made in this direction either. The server enum receives whatever
        /// number the interface value held.
        /// </summary>
        public static ZenreTix.CRM.ReturnType FromServices87(this ZenreTix.Services87.ReturnType source) {
            return (ZenreTix.CRM.ReturnType) source;
        }
        /// <summary>
        /// A new array starts as all zeros, and the loop overwrites every slot. A zero therefore
        /// survives in the result only if the input held zero at that index.
        /// </summary>
        public static ZenreTix.Services87.ReturnType[] ToServices87(this ZenreTix.CRM.ReturnType[] source) {
            ZenreTix.Services87.ReturnType[] result = new ZenreTix.Services87.ReturnType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Returns a new array even for length zero, so callers never receive null from a non-null
        /// input.
        /// </summary>
        public static ZenreTix.CRM.ReturnType[] FromServices87(this ZenreTix.Services87.ReturnType[] source) {
            ZenreTix.CRM.ReturnType[] result = new ZenreTix.CRM.ReturnType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts table rights from ZenreTix.CRM.Security by number. Whatever number the source holds
    /// is carried over unchanged, including a value built by combining members with bitwise
    /// operators. Both enums must therefore give each right the same number or bits.
    /// </summary>
    public static class ETableRightConverter {
        /// <summary>
        /// A right keeps its numeric value on the interface side. The cast performs no lookup by
        /// name and no validation, so an undefined right still converts.
        /// </summary>
        public static ZenreTix.Services87.ETableRight ToServices87(this ZenreTix.CRM.Security.ETableRight source) {
            return (ETableRight) source;
        }
        public static ZenreTix.CRM.Security.ETableRight FromServices87(this ZenreTix.Services87.ETableRight source) {
            return (ZenreTix.CRM.Security.ETableRight) source;
        }
        /// <summary>
        /// Converts each right independently. For input {r1, r2, r3} the output has length 3 and
        /// keeps that order.
        /// </summary>
        public static ZenreTix.Services87.ETableRight[] ToServices87(this ZenreTix.CRM.Security.ETableRight[] source) {
            ZenreTix.Services87.ETableRight[] result = new ZenreTix.Services87.ETableRight[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Rights come back from the interface as numbers with no check against the server enum's
        /// members.
        /// </summary>
        public static ZenreTix.CRM.Security.ETableRight[] FromServices87(this ZenreTix.Services87.ETableRight[] source) {
            ZenreTix.CRM.Security.ETableRight[] result = new ZenreTix.CRM.Security.ETableRight[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Licence status crosses from ZenreTix.License to the interface by number. An interface member
    /// with no server counterpart is still accepted by the cast on the way back.
    /// </summary>
    public static class LicenseStatusConverter {
        /// <summary>
        /// Casts through the Services87 type named in the signature. A status number the interface
        /// enum does not define is passed on, not rejected.
        /// </summary>
        public static ZenreTix.Services87.LicenseStatus ToServices87(this ZenreTix.License.LicenseStatus source) {
            return (LicenseStatus) source;
        }
        public static ZenreTix.License.LicenseStatus FromServices87(this ZenreTix.Services87.LicenseStatus source) {
            return (ZenreTix.License.LicenseStatus) source;
        }
        /// <summary>
        /// Output length always equals input length, and no element is dropped or merged, even when
        /// two elements hold the same status.
        /// </summary>
        public static ZenreTix.Services87.LicenseStatus[] ToServices87(this ZenreTix.License.LicenseStatus[] source) {
            ZenreTix.Services87.LicenseStatus[] result = new ZenreTix.Services87.LicenseStatus[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Runs the per-element FromServices87 in index order. A null input throws before any
        /// allocation happens.
        /// </summary>
        public static ZenreTix.License.LicenseStatus[] FromServices87(this ZenreTix.Services87.LicenseStatus[] source) {
            ZenreTix.License.LicenseStatus[] result = new ZenreTix.License.LicenseStatus[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Maps ZenreTix.Data.RecurrenceUpdateMode to the interface enum by number in both directions.
    /// A single value never throws, so validating the mode is up to whatever code receives it.
    /// </summary>
    public static class RecurrenceUpdateModeConverter {
        /// <summary>
        /// The short name binds to the interface enum in the enclosing namespace, so the result
        /// needs no further cast.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceUpdateMode ToServices87(this ZenreTix.Data.RecurrenceUpdateMode source) {
            return (RecurrenceUpdateMode) source;
        }
        public static ZenreTix.Data.RecurrenceUpdateMode FromServices87(this ZenreTix.Services87.RecurrenceUpdateMode source) {
            return (ZenreTix.Data.RecurrenceUpdateMode) source;
        }
        /// <summary>
        /// An empty input returns an empty array rather than null.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceUpdateMode[] ToServices87(this ZenreTix.Data.RecurrenceUpdateMode[] source) {
            ZenreTix.Services87.RecurrenceUpdateMode[] result = new ZenreTix.Services87.RecurrenceUpdateMode[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Each interface mode is cast back element by element into a freshly allocated server
        /// array.
        /// </summary>
        public static ZenreTix.Data.RecurrenceUpdateMode[] FromServices87(this ZenreTix.Services87.RecurrenceUpdateMode[] source) {
            ZenreTix.Data.RecurrenceUpdateMode[] result = new ZenreTix.Data.RecurrenceUpdateMode[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// User type from ZenreTix.License maps by number, with no check that the value is defined.
    /// </summary>
    public static class UserTypeConverter {
        /// <summary>
        /// The short name UserType binds to the interface enum here, so the value is returned as
        /// is.
        /// </summary>
        public static ZenreTix.Services87.UserType ToServices87(this ZenreTix.License.UserType source) {
            return (UserType) source;
        }
        public static ZenreTix.License.UserType FromServices87(this ZenreTix.Services87.UserType source) {
            return (ZenreTix.License.UserType) source;
        }
        /// <summary>
        /// Duplicates in the input remain duplicates in the output. For {1, 1} the result holds two
        /// elements, both 1.
        /// </summary>
        public static ZenreTix.Services87.UserType[] ToServices87(this ZenreTix.License.UserType[] source) {
            ZenreTix.Services87.UserType[] result = new ZenreTix.Services87.UserType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Allocation comes first, then a single pass. If the loop threw partway, the caller would
        /// receive no array at all.
        /// </summary>
        public static ZenreTix.License.UserType[] FromServices87(this ZenreTix.Services87.UserType[] source) {
            ZenreTix.License.UserType[] result = new ZenreTix.License.UserType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Contact source type from ZenreTix.CRM.Services.Util maps by number.
    /// </summary>
    public static class ContactSourceTypeConverter {
        /// <summary>
        /// Converts the Util enum's number to the interface enum with no name matching.
        /// </summary>
        public static ZenreTix.Services87.ContactSourceType ToServices87(this ZenreTix.CRM.Services.Util.ContactSourceType source) {
            return (ContactSourceType) source;
        }
        public static ZenreTix.CRM.Services.Util.ContactSourceType FromServices87(this ZenreTix.Services87.ContactSourceType source) {
            return (ZenreTix.CRM.Services.Util.ContactSourceType) source;
        }
        /// <summary>
        /// Builds the interface array slot by slot through the single-value ToServices87 for this
        /// enum.
        /// </summary>
        public static ZenreTix.Services87.ContactSourceType[] ToServices87(this ZenreTix.CRM.Services.Util.ContactSourceType[] source) {
            ZenreTix.Services87.ContactSourceType[] result = new ZenreTix.Services87.ContactSourceType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Reverse direction of the array overload above, with identical length and order.
        /// </summary>
        public static ZenreTix.CRM.Services.Util.ContactSourceType[] FromServices87(this ZenreTix.Services87.ContactSourceType[] source) {
            ZenreTix.CRM.Services.Util.ContactSourceType[] result = new ZenreTix.CRM.Services.Util.ContactSourceType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts visibility values from ZenreTix.Data by number. If the two enums had different
    /// underlying types, the explicit enum conversion would follow the numeric conversion between
    /// them. A number that fits one type but not the other would then not keep its value in an
    /// unchecked context.
    /// </summary>
    public static class VisibilityConverter {
        /// <summary>
        /// The result is the interface visibility with the same number as the server value.
        /// </summary>
        public static ZenreTix.Services87.Visibility ToServices87(this ZenreTix.Data.Visibility source) {
            return (Visibility) source;
        }
        public static ZenreTix.Data.Visibility FromServices87(this ZenreTix.Services87.Visibility source) {
            return (ZenreTix.Data.Visibility) source;
        }
        /// <summary>
        /// The array is converted one element at a time. The input array is left exactly as it was.
        /// </summary>
        public static ZenreTix.Services87.Visibility[] ToServices87(this ZenreTix.Data.Visibility[] source) {
            ZenreTix.Services87.Visibility[] result = new ZenreTix.Services87.Visibility[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Returns server visibilities in input order. A null array throws NullReferenceException
        /// at source.Length.
        /// </summary>
        public static ZenreTix.Data.Visibility[] FromServices87(this ZenreTix.Services87.Visibility[] source) {
            ZenreTix.Data.Visibility[] result = new ZenreTix.Data.Visibility[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Credential control types cross between ZenreTix.Data and the interface by number. Both enums
    /// must agree on every number for a control type to keep its meaning.
    /// </summary>
    public static class CredentialControlTypeConverter {
        /// <summary>
        /// The cast cannot fail, and an undefined number is carried over unchanged.
        /// </summary>
        public static ZenreTix.Services87.CredentialControlType ToServices87(this ZenreTix.Data.CredentialControlType source) {
            return (CredentialControlType) source;
        }
        public static ZenreTix.Data.CredentialControlType FromServices87(this ZenreTix.Services87.CredentialControlType source) {
            return (ZenreTix.Data.CredentialControlType) source;
        }
        /// <summary>
        /// For an input of length n this makes one array of length n and n single-value casts.
        /// </summary>
        public static ZenreTix.Services87.CredentialControlType[] ToServices87(this ZenreTix.Data.CredentialControlType[] source) {
            ZenreTix.Services87.CredentialControlType[] result = new ZenreTix.Services87.CredentialControlType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Casts each interface element back to the Data enum in place order.
        /// </summary>
        public static ZenreTix.Data.CredentialControlType[] FromServices87(this ZenreTix.Services87.CredentialControlType[] source) {
            ZenreTix.Data.CredentialControlType[] result = new ZenreTix.Data.CredentialControlType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts recurrence end types by number between ZenreTix.Data and the interface enum.
    /// </summary>
    public static class RecurrenceEndTypeConverter {
        /// <summary>
        /// The short name binds to ZenreTix.Services87.RecurrenceEndType through the enclosing
        /// namespace.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceEndType ToServices87(this ZenreTix.Data.RecurrenceEndType source) {
            return (RecurrenceEndType) source;
        }
        public static ZenreTix.Data.RecurrenceEndType FromServices87(this ZenreTix.Services87.RecurrenceEndType source) {
            return (ZenreTix.Data.RecurrenceEndType) source;
        }
        /// <summary>
        /// An empty input gives an empty output, and a null input throws at source.Length.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceEndType[] ToServices87(this ZenreTix.Data.RecurrenceEndType[] source) {
            ZenreTix.Services87.RecurrenceEndType[] result = new ZenreTix.Services87.RecurrenceEndType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Slot i of the result is always the cast of slot i of the input.
        /// </summary>
        public static ZenreTix.Data.RecurrenceEndType[] FromServices87(this ZenreTix.Services87.RecurrenceEndType[] source) {
            ZenreTix.Data.RecurrenceEndType[] result = new ZenreTix.Data.RecurrenceEndType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Associate source type from ZenreTix.CRM.Services.Util maps by number.
    /// </summary>
    public static class AssociateSourceTypeConverter {
        /// <summary>
        /// The interface enum is reached through the enclosing namespace, and the number is
        /// unchanged.
        /// </summary>
        public static ZenreTix.Services87.AssociateSourceType ToServices87(this ZenreTix.CRM.Services.Util.AssociateSourceType source) {
            return (AssociateSourceType) source;
        }
        public static ZenreTix.CRM.Services.Util.AssociateSourceType FromServices87(this ZenreTix.Services87.AssociateSourceType source) {
            return (ZenreTix.CRM.Services.Util.AssociateSourceType) source;
        }
        /// <summary>
        /// Each element goes through the single-value overload, so array and single conversions
        /// always agree.
        /// </summary>
        public static ZenreTix.Services87.AssociateSourceType[] ToServices87(this ZenreTix.CRM.Services.Util.AssociateSourceType[] source) {
            ZenreTix.Services87.AssociateSourceType[] result = new ZenreTix.Services87.AssociateSourceType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        public static ZenreTix.CRM.Services.Util.AssociateSourceType[] FromServices87(this ZenreTix.Services87.AssociateSourceType[] source) {
            ZenreTix.CRM.Services.Util.AssociateSourceType[] result = new ZenreTix.CRM.Services.Util.AssociateSourceType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the owner-relation enum from ZenreTix.CRM.Services.Util by number in both
    /// directions.
    /// </summary>
    public static class RoleRelationToOwnerConverter {
        /// <summary>
        /// No validation is made. A number missing from the interface enum still yields a value of
        /// that type.
        /// </summary>
        public static ZenreTix.Services87.RoleRelationToOwner ToServices87(this ZenreTix.CRM.Services.Util.RoleRelationToOwner source) {
            return (RoleRelationToOwner) source;
        }
        public static ZenreTix.CRM.Services.Util.RoleRelationToOwner FromServices87(this ZenreTix.Services87.RoleRelationToOwner source) {
            return (ZenreTix.CRM.Services.Util.RoleRelationToOwner) source;
        }
        /// <summary>
        /// Produces a new array of the same length, keeping the original order of relations.
        /// </summary>
        public static ZenreTix.Services87.RoleRelationToOwner[] ToServices87(this ZenreTix.CRM.Services.Util.RoleRelationToOwner[] source) {
            ZenreTix.Services87.RoleRelationToOwner[] result = new ZenreTix.Services87.RoleRelationToOwner[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Converts back element by element. The input is read only.
        /// </summary>
        public static ZenreTix.CRM.Services.Util.RoleRelationToOwner[] FromServices87(this ZenreTix.Services87.RoleRelationToOwner[] source) {
            ZenreTix.CRM.Services.Util.RoleRelationToOwner[] result = new ZenreTix.CRM.Services.Util.RoleRelationToOwner[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the Util enum ExternalUserInfoModification to and from the interface enum by
    /// number.
    /// </summary>
    public static class ExternalUserInfoModificationConverter {
        /// <summary>
        /// Whatever number the source holds, including a bitwise combination of members, is carried
        /// over unchanged.
        /// </summary>
        public static ZenreTix.Services87.ExternalUserInfoModification ToServices87(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification source) {
            return (ExternalUserInfoModification) source;
        }
        public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification FromServices87(this ZenreTix.Services87.ExternalUserInfoModification source) {
            return (ZenreTix.CRM.Services.Util.ExternalUserInfoModification) source;
        }
        /// <summary>
        /// Every slot is written by the loop, so nothing from the array's initial zeros remains
        /// unless the input held zero.
        /// </summary>
        public static ZenreTix.Services87.ExternalUserInfoModification[] ToServices87(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] source) {
            ZenreTix.Services87.ExternalUserInfoModification[] result = new ZenreTix.Services87.ExternalUserInfoModification[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Returns a new server-typed array whose length always equals the input's.
        /// </summary>
        public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] FromServices87(this ZenreTix.Services87.ExternalUserInfoModification[] source) {
            ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] result = new ZenreTix.CRM.Services.Util.ExternalUserInfoModification[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts field rights from ZenreTix.CRM.Security by number, in the same way as table rights.
    /// A combined value is carried over as one number, not split into members.
    /// </summary>
    public static class EFieldRightConverter {
        /// <summary>
        /// Returns the interface right with the same number as the server right.
        /// </summary>
        public static ZenreTix.Services87.EFieldRight ToServices87(this ZenreTix.CRM.Security.EFieldRight source) {
            return (EFieldRight) source;
        }
        public static ZenreTix.CRM.Security.EFieldRight FromServices87(this ZenreTix.Services87.EFieldRight source) {
            return (ZenreTix.CRM.Security.EFieldRight) source;
        }
        /// <summary>
        /// For {x, y} the output is {x, y} as interface rights, in a separate array.
        /// </summary>
        public static ZenreTix.Services87.EFieldRight[] ToServices87(this ZenreTix.CRM.Security.EFieldRight[] source) {
            ZenreTix.Services87.EFieldRight[] result = new ZenreTix.Services87.EFieldRight[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Converts rights received from the interface back one by one, with no membership check.
        /// </summary>
        public static ZenreTix.CRM.Security.EFieldRight[] FromServices87(this ZenreTix.Services87.EFieldRight[] source) {
            ZenreTix.CRM.Security.EFieldRight[] result = new ZenreTix.CRM.Security.EFieldRight[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the operator joining restrictions between ZenreTix.Data and the interface by
    /// number.
    /// </summary>
    public static class InterRestrictionOperatorConverter {
        /// <summary>
        /// The cast cannot throw, and an unnamed number passes through as is.
        /// </summary>
        public static ZenreTix.Services87.InterRestrictionOperator ToServices87(this ZenreTix.Data.InterRestrictionOperator source) {
            return (InterRestrictionOperator) source;
        }
        public static ZenreTix.Data.InterRestrictionOperator FromServices87(this ZenreTix.Services87.InterRestrictionOperator source) {
            return (ZenreTix.Data.InterRestrictionOperator) source;
        }
        /// <summary>
        /// Keeps operator order, which matters when the position of each operator in the array
        /// pairs it with neighbouring restrictions.
        /// </summary>
        public static ZenreTix.Services87.InterRestrictionOperator[] ToServices87(this ZenreTix.Data.InterRestrictionOperator[] source) {
            ZenreTix.Services87.InterRestrictionOperator[] result = new ZenreTix.Services87.InterRestrictionOperator[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Position is preserved in this direction too, so index i of the result always matches
        /// index i of the input.
        /// </summary>
        public static ZenreTix.Data.InterRestrictionOperator[] FromServices87(this ZenreTix.Services87.InterRestrictionOperator[] source) {
            ZenreTix.Data.InterRestrictionOperator[] result = new ZenreTix.Data.InterRestrictionOperator[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts ZenreTix.Data.Weekday by number. Both enums must give the same number to the same
    /// day for a value to keep its meaning.
    /// </summary>
    public static class WeekdayConverter {
        /// <summary>
        /// The short name Weekday binds to the interface enum, so the number crosses unchanged.
        /// </summary>
        public static ZenreTix.Services87.Weekday ToServices87(this ZenreTix.Data.Weekday source) {
            return (Weekday) source;
        }
        public static ZenreTix.Data.Weekday FromServices87(this ZenreTix.Services87.Weekday source) {
            return (ZenreTix.Data.Weekday) source;
        }
        /// <summary>
        /// For a list of days such as {1, 3, 5}, the result holds the same three numbers in the
        /// same order.
        /// </summary>
        public static ZenreTix.Services87.Weekday[] ToServices87(this ZenreTix.Data.Weekday[] source) {
            ZenreTix.Services87.Weekday[] result = new ZenreTix.Services87.Weekday[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Converts days back to the Data enum in a new array.
        /// </summary>
        public static ZenreTix.Data.Weekday[] FromServices87(this ZenreTix.Services87.Weekday[] source) {
            ZenreTix.Data.Weekday[] result = new ZenreTix.Data.Weekday[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the yearly recurrence pattern between ZenreTix.Data and the interface enum by
    /// number.
    /// </summary>
    public static class RecurrenceYearlyPatternConverter {
        /// <summary>
        /// No mapping table is used. The cast relies only on both enums numbering patterns alike.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceYearlyPattern ToServices87(this ZenreTix.Data.RecurrenceYearlyPattern source) {
            return (RecurrenceYearlyPattern) source;
        }
        public static ZenreTix.Data.RecurrenceYearlyPattern FromServices87(this ZenreTix.Services87.RecurrenceYearlyPattern source) {
            return (ZenreTix.Data.RecurrenceYearlyPattern) source;
        }
        /// <summary>
        /// Allocates a new array, and a null input throws at source.Length.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceYearlyPattern[] ToServices87(this ZenreTix.Data.RecurrenceYearlyPattern[] source) {
            ZenreTix.Services87.RecurrenceYearlyPattern[] result = new ZenreTix.Services87.RecurrenceYearlyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Casts each interface pattern back, one per slot, in order.
        /// </summary>
        public static ZenreTix.Data.RecurrenceYearlyPattern[] FromServices87(this ZenreTix.Services87.RecurrenceYearlyPattern[] source) {
            ZenreTix.Data.RecurrenceYearlyPattern[] result = new ZenreTix.Data.RecurrenceYearlyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the monthly recurrence pattern by number in both directions.
    /// </summary>
    public static class RecurrenceMonthlyPatternConverter {
        /// <summary>
        /// An undefined pattern number is carried over, not rejected.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceMonthlyPattern ToServices87(this ZenreTix.Data.RecurrenceMonthlyPattern source) {
            return (RecurrenceMonthlyPattern) source;
        }
        public static ZenreTix.Data.RecurrenceMonthlyPattern FromServices87(this ZenreTix.Services87.RecurrenceMonthlyPattern source) {
            return (ZenreTix.Data.RecurrenceMonthlyPattern) source;
        }
        /// <summary>
        /// Output length equals input length, so an empty input gives an empty output.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceMonthlyPattern[] ToServices87(this ZenreTix.Data.RecurrenceMonthlyPattern[] source) {
            ZenreTix.Services87.RecurrenceMonthlyPattern[] result = new ZenreTix.Services87.RecurrenceMonthlyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Element i of the result always comes from element i of the input.
        /// </summary>
        public static ZenreTix.Data.RecurrenceMonthlyPattern[] FromServices87(this ZenreTix.Services87.RecurrenceMonthlyPattern[] source) {
            ZenreTix.Data.RecurrenceMonthlyPattern[] result = new ZenreTix.Data.RecurrenceMonthlyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the daily recurrence pattern by number between ZenreTix.Data and the interface
    /// enum.
    /// </summary>
    public static class RecurrenceDailyPatternConverter {
        /// <summary>
        /// The short name binds to the interface enum through the enclosing namespace.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceDailyPattern ToServices87(this ZenreTix.Data.RecurrenceDailyPattern source) {
            return (RecurrenceDailyPattern) source;
        }
        public static ZenreTix.Data.RecurrenceDailyPattern FromServices87(this ZenreTix.Services87.RecurrenceDailyPattern source) {
            return (ZenreTix.Data.RecurrenceDailyPattern) source;
        }
        /// <summary>
        /// Each pattern goes through the single-value overload, so single and array conversions
        /// stay consistent.
        /// </summary>
        public static ZenreTix.Services87.RecurrenceDailyPattern[] ToServices87(this ZenreTix.Data.RecurrenceDailyPattern[] source) {
            ZenreTix.Services87.RecurrenceDailyPattern[] result = new ZenreTix.Services87.RecurrenceDailyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Reads the input without changing it and returns a separate server-typed array.
        /// </summary>
        public static ZenreTix.Data.RecurrenceDailyPattern[] FromServices87(this ZenreTix.Services87.RecurrenceDailyPattern[] source) {
            ZenreTix.Data.RecurrenceDailyPattern[] result = new ZenreTix.Data.RecurrenceDailyPattern[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the week-of-month enum by number. Both sides must number each week position alike
    /// for a value to keep its meaning.
    /// </summary>
    public static class WeekOfMonthConverter {
        /// <summary>
        /// The cast cannot throw, and an out-of-range number stays as it is.
        /// </summary>
        public static ZenreTix.Services87.WeekOfMonth ToServices87(this ZenreTix.Data.WeekOfMonth source) {
            return (WeekOfMonth) source;
        }
        public static ZenreTix.Data.WeekOfMonth FromServices87(this ZenreTix.Services87.WeekOfMonth source) {
            return (ZenreTix.Data.WeekOfMonth) source;
        }
        /// <summary>
        /// For input {0, 4} the result holds 0 and 4 as interface values.
        /// </summary>
        public static ZenreTix.Services87.WeekOfMonth[] ToServices87(this ZenreTix.Data.WeekOfMonth[] source) {
            ZenreTix.Services87.WeekOfMonth[] result = new ZenreTix.Services87.WeekOfMonth[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Converts back element by element into a new array of equal length.
        /// </summary>
        public static ZenreTix.Data.WeekOfMonth[] FromServices87(this ZenreTix.Services87.WeekOfMonth[] source) {
            ZenreTix.Data.WeekOfMonth[] result = new ZenreTix.Data.WeekOfMonth[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts sort direction or kind between ZenreTix.Data and the interface enum by number.
    /// </summary>
    public static class OrderBySortTypeConverter {
        /// <summary>
        /// The number is preserved, so a sort value sent out and back is unchanged.
        /// </summary>
        public static ZenreTix.Services87.OrderBySortType ToServices87(this ZenreTix.Data.OrderBySortType source) {
            return (OrderBySortType) source;
        }
        public static ZenreTix.Data.OrderBySortType FromServices87(this ZenreTix.Services87.OrderBySortType source) {
            return (ZenreTix.Data.OrderBySortType) source;
        }
        /// <summary>
        /// Keeps sort entries in their original order, so an order that depends on position is
        /// preserved.
        /// </summary>
        public static ZenreTix.Services87.OrderBySortType[] ToServices87(this ZenreTix.Data.OrderBySortType[] source) {
            ZenreTix.Services87.OrderBySortType[] result = new ZenreTix.Services87.OrderBySortType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Position is preserved in the reverse direction too: result[i] always comes from
        /// source[i].
        /// </summary>
        public static ZenreTix.Data.OrderBySortType[] FromServices87(this ZenreTix.Services87.OrderBySortType[] source) {
            ZenreTix.Data.OrderBySortType[] result = new ZenreTix.Data.OrderBySortType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// User status from ZenreTix.Data maps by number.
    /// </summary>
    public static class EjUserStatusConverter {
        /// <summary>
        /// The short name EjUserStatus binds to the interface enum here.
        /// </summary>
        public static ZenreTix.Services87.EjUserStatus ToServices87(this ZenreTix.Data.EjUserStatus source) {
            return (EjUserStatus) source;
        }
        public static ZenreTix.Data.EjUserStatus FromServices87(this ZenreTix.Services87.EjUserStatus source) {
            return (ZenreTix.Data.EjUserStatus) source;
        }
        /// <summary>
        /// Converts each status independently. Duplicates and undefined numbers pass through
        /// unchanged.
        /// </summary>
        public static ZenreTix.Services87.EjUserStatus[] ToServices87(this ZenreTix.Data.EjUserStatus[] source) {
            ZenreTix.Services87.EjUserStatus[] result = new ZenreTix.Services87.EjUserStatus[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        public static ZenreTix.Data.EjUserStatus[] FromServices87(this ZenreTix.Services87.EjUserStatus[] source) {
            ZenreTix.Data.EjUserStatus[] result = new ZenreTix.Data.EjUserStatus[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts status screen panel types between ZenreTix.Data and the interface enum by number.
    /// </summary>
    public static class StatusScreenPanelTypeConverter {
        /// <summary>
        /// Returns the interface panel type with the same number and makes no check.
        /// </summary>
        public static ZenreTix.Services87.StatusScreenPanelType ToServices87(this ZenreTix.Data.StatusScreenPanelType source) {
            return (StatusScreenPanelType) source;
        }
        public static ZenreTix.Data.StatusScreenPanelType FromServices87(this ZenreTix.Services87.StatusScreenPanelType source) {
            return (ZenreTix.Data.StatusScreenPanelType) source;
        }
        /// <summary>
        /// A new array is returned, so later changes to it do not affect the input.
        /// </summary>
        public static ZenreTix.Services87.StatusScreenPanelType[] ToServices87(this ZenreTix.Data.StatusScreenPanelType[] source) {
            ZenreTix.Services87.StatusScreenPanelType[] result = new ZenreTix.Services87.StatusScreenPanelType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Casts each panel type back in index order. A null input throws at source.Length.
        /// </summary>
        public static ZenreTix.Data.StatusScreenPanelType[] FromServices87(this ZenreTix.Services87.StatusScreenPanelType[] source) {
            ZenreTix.Data.StatusScreenPanelType[] result = new ZenreTix.Data.StatusScreenPanelType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// The server type lives directly in ZenreTix, not in a sub-namespace, and maps by number to
    /// the interface type of the same name.
    /// </summary>
    public static class NetServerBuildTypeConverter {
        public static ZenreTix.Services87.NetServerBuildType ToServices87(this ZenreTix.NetServerBuildType source) {
            // NetServerBuildType also resolves to the ZenreTix.Services87 type here, because that
            // namespace is searched before ZenreTix.
            return (NetServerBuildType) source;
        }
        /// <summary>
        /// The target must be fully qualified as ZenreTix.NetServerBuildType. The short name would
        /// bind to the interface enum, and returning it as the server type would not compile.
        /// </summary>
        public static ZenreTix.NetServerBuildType FromServices87(this ZenreTix.Services87.NetServerBuildType source) {
            return (ZenreTix.NetServerBuildType) source;
        }
        /// <summary>
        /// An empty input gives a zero-length result, and each other element is cast one by one.
        /// </summary>
        public static ZenreTix.Services87.NetServerBuildType[] ToServices87(this ZenreTix.NetServerBuildType[] source) {
            ZenreTix.Services87.NetServerBuildType[] result = new ZenreTix.Services87.NetServerBuildType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Rebuilds the server array in the same order as the input.
        /// </summary>
        public static ZenreTix.NetServerBuildType[] FromServices87(this ZenreTix.Services87.NetServerBuildType[] source) {
            ZenreTix.NetServerBuildType[] result = new ZenreTix.NetServerBuildType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts quote version button actions between ZenreTix.Data and the interface enum by
    /// number.
    /// </summary>
    public static class QuoteVersionButtonActionConverter {
        /// <summary>
        /// The cast performs no validation, so an unnamed action number is carried over.
        /// </summary>
        public static ZenreTix.Services87.QuoteVersionButtonAction ToServices87(this ZenreTix.Data.QuoteVersionButtonAction source) {
            return (QuoteVersionButtonAction) source;
        }
        public static ZenreTix.Data.QuoteVersionButtonAction FromServices87(this ZenreTix.Services87.QuoteVersionButtonAction source) {
            return (ZenreTix.Data.QuoteVersionButtonAction) source;
        }
        /// <summary>
        /// Output slot i always holds the converted action from input slot i.
        /// </summary>
        public static ZenreTix.Services87.QuoteVersionButtonAction[] ToServices87(this ZenreTix.Data.QuoteVersionButtonAction[] source) {
            ZenreTix.Services87.QuoteVersionButtonAction[] result = new ZenreTix.Services87.QuoteVersionButtonAction[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Returns a new server-typed array of equal length.
        /// </summary>
        public static ZenreTix.Data.QuoteVersionButtonAction[] FromServices87(this ZenreTix.Services87.QuoteVersionButtonAction[] source) {
            ZenreTix.Data.QuoteVersionButtonAction[] result = new ZenreTix.Data.QuoteVersionButtonAction[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts the temporary key domain enum by number in both directions.
    /// </summary>
    public static class TemporaryKeyDomainConverter {
        /// <summary>
        /// The short name binds to the interface enum, and the number is unchanged.
        /// </summary>
        public static ZenreTix.Services87.TemporaryKeyDomain ToServices87(this ZenreTix.Data.TemporaryKeyDomain source) {
            return (TemporaryKeyDomain) source;
        }
        public static ZenreTix.Data.TemporaryKeyDomain FromServices87(this ZenreTix.Services87.TemporaryKeyDomain source) {
            return (ZenreTix.Data.TemporaryKeyDomain) source;
        }
        /// <summary>
        /// One allocation and one pass per call. A null input throws at source.Length.
        /// </summary>
        public static ZenreTix.Services87.TemporaryKeyDomain[] ToServices87(this ZenreTix.Data.TemporaryKeyDomain[] source) {
            ZenreTix.Services87.TemporaryKeyDomain[] result = new ZenreTix.Services87.TemporaryKeyDomain[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Casts each domain back to the Data enum in order.
        /// </summary>
        public static ZenreTix.Data.TemporaryKeyDomain[] FromServices87(this ZenreTix.Services87.TemporaryKeyDomain[] source) {
            ZenreTix.Data.TemporaryKeyDomain[] result = new ZenreTix.Data.TemporaryKeyDomain[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts document template privacy types between ZenreTix.Data and the interface enum by
    /// number.
    /// </summary>
    public static class DocTmplPrivacyTypeConverter {
        /// <summary>
        /// A privacy number the interface enum does not define is still returned as that type.
        /// </summary>
        public static ZenreTix.Services87.DocTmplPrivacyType ToServices87(this ZenreTix.Data.DocTmplPrivacyType source) {
            return (DocTmplPrivacyType) source;
        }
        public static ZenreTix.Data.DocTmplPrivacyType FromServices87(this ZenreTix.Services87.DocTmplPrivacyType source) {
            return (ZenreTix.Data.DocTmplPrivacyType) source;
        }
        /// <summary>
        /// The input array is not modified, and the result is a separate array.
        /// </summary>
        public static ZenreTix.Services87.DocTmplPrivacyType[] ToServices87(this ZenreTix.Data.DocTmplPrivacyType[] source) {
            ZenreTix.Services87.DocTmplPrivacyType[] result = new ZenreTix.Services87.DocTmplPrivacyType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Element order and count match the input exactly.
        /// </summary>
        public static ZenreTix.Data.DocTmplPrivacyType[] FromServices87(this ZenreTix.Services87.DocTmplPrivacyType[] source) {
            ZenreTix.Data.DocTmplPrivacyType[] result = new ZenreTix.Data.DocTmplPrivacyType[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts webhook states by number between ZenreTix.Data and the interface enum.
    /// </summary>
    public static class WebhookStateConverter {
        /// <summary>
        /// The number crosses unchanged, and the cast never throws.
        /// </summary>
        public static ZenreTix.Services87.WebhookState ToServices87(this ZenreTix.Data.WebhookState source) {
            return (WebhookState) source;
        }
        public static ZenreTix.Data.WebhookState FromServices87(this ZenreTix.Services87.WebhookState source) {
            return (ZenreTix.Data.WebhookState) source;
        }
        /// <summary>
        /// For states {0, 1, 2} the result holds 0, 1 and 2 as interface values in that order.
        /// </summary>
        public static ZenreTix.Services87.WebhookState[] ToServices87(this ZenreTix.Data.WebhookState[] source) {
            ZenreTix.Services87.WebhookState[] result = new ZenreTix.Services87.WebhookState[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Converts each interface state back element by element into a new array.
        /// </summary>
        public static ZenreTix.Data.WebhookState[] FromServices87(this ZenreTix.Services87.WebhookState[] source) {
            ZenreTix.Data.WebhookState[] result = new ZenreTix.Data.WebhookState[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
    /// <summary>
    /// Converts command actions between ZenreTix.Data and the interface enum by number, on the same
    /// rule as every converter here.
    /// </summary>
    public static class CommandActionConverter {
        /// <summary>
        /// The short name binds to ZenreTix.Services87.CommandAction through the enclosing
        /// namespace.
        /// </summary>
        public static ZenreTix.Services87.CommandAction ToServices87(this ZenreTix.Data.CommandAction source) {
            return (CommandAction) source;
        }
        public static ZenreTix.Data.CommandAction FromServices87(this ZenreTix.Services87.CommandAction source) {
            return (ZenreTix.Data.CommandAction) source;
        }
        /// <summary>
        /// Allocates a result of the input's length and fills it through the single-value overload.
        /// </summary>
        public static ZenreTix.Services87.CommandAction[] ToServices87(this ZenreTix.Data.CommandAction[] source) {
            ZenreTix.Services87.CommandAction[] result = new ZenreTix.Services87.CommandAction[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].ToServices87();
            return result;
        }
        /// <summary>
        /// Returns server actions in input order. An empty input yields an empty array.
        /// </summary>
        public static ZenreTix.Data.CommandAction[] FromServices87(this ZenreTix.Services87.CommandAction[] source) {
            ZenreTix.Data.CommandAction[] result = new ZenreTix.Data.CommandAction[source.Length];
            for (int i=0; i<source.Length; i++) result[i] = source[i].FromServices87();
            return result;
        }
    }
}
