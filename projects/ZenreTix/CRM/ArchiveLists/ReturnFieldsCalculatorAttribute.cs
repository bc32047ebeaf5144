using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Marks the calculator of the return fields of one archive provider, named by the provider (<see cref="IReturnFieldsCalculator"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class ReturnFieldsCalculatorAttribute : PluginAttribute
    {
        public ReturnFieldsCalculatorAttribute(string name)
            : base(name, typeof(IReturnFieldsCalculator))
        {
        }
    }
}
