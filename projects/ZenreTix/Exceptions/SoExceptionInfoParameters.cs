using System;
using System.Collections.Generic;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Named string parameters of an exception report, keyed by parameter name. The versioned
    /// contracts carry them as their own SoExceptionInfoParameters dictionaries.
    /// </summary>
    [Serializable]
    public class SoExceptionInfoParameters : Dictionary<string, string>
    {
    }
}
