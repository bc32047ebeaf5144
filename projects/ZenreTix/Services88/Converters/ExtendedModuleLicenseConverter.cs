/*
 * Converts one module's licence figures between the ZenreTix.License model and the Services88
 * model, with the new and current module licences sent through ModuleLicenseConverter and six
 * counts copied. There is no CustomConverters step and no arithmetic, so the counts arrive exactly
 * as the source states them. ExtendedLicenseInfoConverter calls this class for its
 * ExtendedModuleLicenses.
 */
namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class ExtendedModuleLicenseConverter
    {
        /// <summary>
        /// Null gives null; a non-null source always yields a fresh target.
        /// </summary>
        public static ExtendedModuleLicense ToServices88(this ZenreTix.License.ExtendedModuleLicense source)
        {
            if (source == null)
                return null;

            // The counts are not checked against each other: a source with NumberOfLicensesTotal
            // 10, NumberOfLicensesInUse 3 and NumberOfLicensesFree 0 gives a target with the same
            // 10, 3 and 0, not a recomputed 7.
            var target = new ExtendedModuleLicense()
            {
                New = ModuleLicenseConverter.ToServices88(source.New),
                Current = ModuleLicenseConverter.ToServices88(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal
            };

            return target;
        }

        public static ZenreTix.License.ExtendedModuleLicense FromServices88(this ExtendedModuleLicense source)
        {
            if (source == null)
                return null;

            // Same copy in reverse, with New and Current returning through
            // ModuleLicenseConverter.FromServices88.
            var target = new ZenreTix.License.ExtendedModuleLicense()
            {
                New = ModuleLicenseConverter.FromServices88(source.New),
                Current = ModuleLicenseConverter.FromServices88(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal
            };

            return target;
        }

        /// <summary>
        /// The result has the source's length and order, with null elements left null.
        /// </summary>
        public static ExtendedModuleLicense[] ToServices88(this ZenreTix.License.ExtendedModuleLicense[] source)
        {
            if (source == null)
                return null;

            var target = new ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.License.ExtendedModuleLicense[] FromServices88(this ExtendedModuleLicense[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.License.ExtendedModuleLicense[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
