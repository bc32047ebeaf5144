/*
 * Holds a string-to-integer dictionary, created empty per instance, as a public mutable field.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    [SoInject("Database")]
    class PrivateWordCache
    {
        public Dictionary<string, int> Words = new Dictionary<string, int>();
    }
}
