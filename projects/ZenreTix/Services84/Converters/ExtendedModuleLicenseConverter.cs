/*
 * Moves per-module license counts between the License library and Services84 types. Each direction
 * builds a new object, sends the New and Current module licenses through ModuleLicenseConverter,
 * and copies the six NumberOfLicenses counters as they are. The array methods repeat this for each
 * element. No CustomConverters hook is involved.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ExtendedModuleLicenseConverter
    {
        /// <summary>
        /// The six counters are copied without any check that they agree with each other, such as
        /// in-use plus free matching the total. Whatever the source holds arrives unchanged.
        /// </summary>
        public static ExtendedModuleLicense ToServices84(this ZenreTix.License.ExtendedModuleLicense source)
        {
            if(source == null)
            {
                return null;
            }

            // A null New or Current yields null on the other side, since ModuleLicenseConverter
            // maps null to null.
            var retval = new ExtendedModuleLicense{
                New = ModuleLicenseConverter.ToServices84(source.New),
                Current = ModuleLicenseConverter.ToServices84(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
            return retval;
        }
        /// <summary>
        /// Reverse mapping: the counters are copied back unchanged and both module licenses go
        /// through ModuleLicenseConverter.FromServices84.
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense FromServices84(this ExtendedModuleLicense source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ExtendedModuleLicense{
                New = ModuleLicenseConverter.FromServices84(source.New),
                Current = ModuleLicenseConverter.FromServices84(source.Current),
                NumberOfLicensesInUse = source.NumberOfLicensesInUse,
                NumberOfLicensesFree = source.NumberOfLicensesFree,
                NumberOfLicensesAdded = source.NumberOfLicensesAdded,
                NumberOfLicensesNewTotal = source.NumberOfLicensesNewTotal,
                NumberOfLicensesNewFree = source.NumberOfLicensesNewFree,
                NumberOfLicensesTotal = source.NumberOfLicensesTotal,
            };
            return retval;
        }
        /// <summary>
        /// Output length equals input length. For example, two entries where the second is null
        /// become two entries with null at index 1, and an empty array stays empty.
        /// </summary>
        public static ExtendedModuleLicense[] ToServices84(this ZenreTix.License.ExtendedModuleLicense[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ExtendedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ExtendedModuleLicenseConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.License.ExtendedModuleLicense[] FromServices84(this ExtendedModuleLicense[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.License.ExtendedModuleLicense[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ExtendedModuleLicenseConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
