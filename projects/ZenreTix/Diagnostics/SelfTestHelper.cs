/*
 * Finds self tests through the class factory's service provider and runs them. When the factory
 * cannot create them, an empty array is returned, so TestAll reports success with no messages.
 */
using System.Collections.Generic;

using ZenreTix.Factory;

namespace ZenreTix.Diagnostics;

public static class SelfTestHelper
{
    /// <summary>
    /// Returns all available Tests
    /// </summary>
    public static IEnumerable<ISelfTest> GetAllTests()
    {
        if (ClassFactory.ServiceProviderFactory.TryCreateTypes(out IEnumerable<ISelfTest> tests))
            return tests;
        return new ISelfTest[0];
    }

    public static bool TestAll(out string[] messages)
    {
        var allOk = true;
        var allMessages = new List<string>();
        foreach (var test in GetAllTests())
        {
            // &= keeps running the remaining tests after a failure, and the result is true only if
            // every test returned true.
            allOk &= test.DoTest(out var testMessages);
            if (!string.IsNullOrWhiteSpace(testMessages))
                allMessages.Add(testMessages);
        }

        messages = allMessages.ToArray();
        return allOk;
    }

}
