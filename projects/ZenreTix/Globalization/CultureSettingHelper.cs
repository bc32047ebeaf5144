/*
 * Swaps the current thread's culture and UI culture for the life of a using block and puts the
 * saved pair back on Dispose. Every constructor that sets a culture chains through the
 * parameterless one, so the old values are captured before anything is changed.
 */
using System;
using System.Globalization;
using System.Threading;

namespace ZenreTix.Globalization;

public sealed class CultureSettingHelper : IDisposable
{
    private readonly CultureInfo _savedCulture;
    private readonly CultureInfo _savedUICulture;

    public CultureSettingHelper()
    {
        _savedCulture = Thread.CurrentThread.CurrentCulture;
        _savedUICulture = Thread.CurrentThread.CurrentUICulture;
    }

    public CultureSettingHelper(CultureInfo newCurrentCulture)
        : this(newCurrentCulture, newCurrentCulture)
    {

    }

    public CultureSettingHelper(CultureInfo newCurrentCulture, CultureInfo newCurrentUICulture)
        : this()
    {
        Thread.CurrentThread.CurrentCulture = newCurrentCulture;
        Thread.CurrentThread.CurrentUICulture = newCurrentUICulture;
    }

    public CultureSettingHelper(string newCultureName)
        : this(new CultureInfo(newCultureName))
    {

    }

    public CultureSettingHelper(string newCultureName, string newUICultureName)
        : this(new CultureInfo(newCultureName), new CultureInfo(newUICultureName))
    { }

    /// <summary>
    /// This restores onto whichever thread calls Dispose; if that is not the creating thread, the
    /// creating thread keeps the new culture.
    /// </summary>
    public void Dispose()
    {
        Thread.CurrentThread.CurrentCulture = _savedCulture;
        Thread.CurrentThread.CurrentUICulture = _savedUICulture;
    }
}
