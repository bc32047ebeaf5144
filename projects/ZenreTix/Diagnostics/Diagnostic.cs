/*
 * Runs a supplied check against a new Diagnostic that collects error, warning and information
 * messages, but only while scaffolding is enabled in the configuration; otherwise the check is not
 * called. An exception that escapes the check is recorded as one more error. After the check ends,
 * any recorded error makes DiagnoseAsync throw a DiagnoseException whose message is the ToString
 * report. The Assert helpers add their message as an error only when their condition fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.Diagnostics;

public partial class Diagnostic
{
    private readonly List<string> _errors = new();
    private readonly List<string> _warnings = new();
    private readonly List<string> _information = new();

    /// <summary>
    /// Instances are created only in DiagnoseAsync, so each run starts with empty lists.
    /// </summary>
    private Diagnostic() { }

    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task DiagnoseAsync(DiagnoseMethodAsync diagnoseMethod, CancellationToken cancellationToken = default)
    {
        if (!EnableScaffolding())
            return;

        var scaffolder = new Diagnostic();
        // Messages added before an exception stay in the lists, so the report shows them next to
        // the exception's entry, e.g. "System.InvalidOperationException: Bad state".
        try
        {
            await diagnoseMethod(scaffolder, cancellationToken);
        }
        catch (Exception ex)
        {
            scaffolder.Error(ex.GetType().FullName + ": " + ex.Message);
        }

        // Warnings and information alone do not throw; they appear only in the report of a
        // DiagnoseException raised because of an error.
        if (scaffolder._errors.Count > 0)
            throw new DiagnoseException(scaffolder);
    }

    /// <summary>
    /// The form the synchronous callers use: their check takes the scaffolder alone (see DiagnoseMethod).
    /// </summary>
    public static void Diagnose(DiagnoseMethod diagnoseMethod) => Diagnose((d, _) => { diagnoseMethod(d); return Task.CompletedTask; });

    private static bool EnableScaffolding() => ConfigFile.Diagnostics.EnableScaffolding;

    public void Error(string message)
    {
        _errors.Add(message);
    }

    public void Warning(string message)
    {
        _warnings.Add(message);
    }

    public void Information(string message)
    {
        _information.Add(message);
    }

    public void Assert(bool condition, string errorMessage)
    {
        if (!condition)
            Error(errorMessage);
    }

    public void AssertEqual<T>(T expected, T actual, string errorMessage)
        where T : IEquatable<T>
    {
        // Uses IEquatable Equals, and the message shows both values, e.g. "Expected: '3' actual
        // value: '4': count".
        Assert(expected.Equals(actual), "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    public void AssertNotEqual<T>(T expected, T actual, string errorMessage)
        where T : IEquatable<T>
    {
        Assert(!expected.Equals(actual), "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    /// <summary>
    /// Compares with the object == operator, which is reference equality, so two ints equal to 5
    /// that are boxed separately fail this check.
    /// </summary>
    public void AssertEqual(object expected, object actual, string errorMessage)
    {
        Assert(expected == actual, "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    public void AssertNotEqual(object expected, object actual, string errorMessage)
    {
        Assert(expected != actual, "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    /// <summary>
    /// Passes when CompareTo returns 0, so values that order equally count as the same, e.g.
    /// decimals 1.0 and 1.00.
    /// </summary>
    public void AssertSame<T>(T expected, T actual, string errorMessage)
        where T : IComparable
    {
        Assert(expected.CompareTo(actual) == 0, "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    public void AssertNotSame<T>(T expected, T actual, string errorMessage)
        where T : IComparable
    {
        Assert(expected.CompareTo(actual) != 0, "Expected: '" + expected + "' actual value: '" + actual + "': " + errorMessage);
    }

    /// <summary>
    /// A null value makes the comparison null, which is not true, so null fails; a value type
    /// passes when it equals its default, e.g. 0 for int.
    /// </summary>
    public void AssertEmpty<T>(T value, string errorMessage)
    {
        Assert(value?.Equals(default(T)) == true, errorMessage);
    }

    /// <summary>
    /// Null fails here too, because null == false is false; only a non-null value that differs from
    /// its default passes.
    /// </summary>
    public void AssertNotEmpty<T>(T value, string errorMessage)
    {
        Assert(value?.Equals(default(T)) == false, errorMessage);
    }

    public void AssertNull(object value, string errorMessage)
    {
        Assert(value == null, errorMessage);
    }

    public void AssertNotNull(object value, string errorMessage)
    {
        Assert(value != null, errorMessage);
    }

    /// <summary>
    /// Sections come in the order errors, warnings, information, with each message on its own
    /// tab-indented line. Empty sections are left out, so no messages at all gives an empty string.
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();
        if (_errors.Count > 0)
        {
            sb.AppendLine("Errors:");
            foreach (var issue in _errors)
                sb.AppendLine("\t" + issue);
        }
        if (_warnings.Count > 0)
        {
            sb.AppendLine("Warnings:");
            foreach (var issue in _warnings)
                sb.AppendLine("\t" + issue);
        }
        if (_information.Count > 0)
        {
            sb.AppendLine("Information:");
            foreach (var issue in _information)
                sb.AppendLine("\t" + issue);
        }

        return sb.ToString();
    }
}

public class DiagnoseException : SoException
{
    public DiagnoseException(Diagnostic scaffolder)
        : base(scaffolder.ToString(), true)
    {
    }
}
