using System;

namespace ZenreTix.Data
{
    /// <summary>
    /// Show attributes for a page or window: minimized/maximized/toolbar/statusbar/...
    /// </summary>
    [Flags]
    // ReSharper disable once CheckNamespace
    public enum ShowState : short
    {
        /// <summary><c>MINIMIZED = 0x0000</c></summary>
        Minimized = 0x0000,
        /// <summary><c>MAXIMIZED = 0x0001</c></summary>
        Maximized = 0x0001,
        /// <summary><c>DEFAULT = 0x0002</c></summary>
        Default = 0x0002,
        /// <summary><c>TOOLBAR = 0x0100</c></summary>
        ToolBar = 0x0100,
        /// <summary><c>ADDRESSBAR = 0x0200</c></summary>
        AddressBar = 0x0200,
        /// <summary><c>STATUSBAR = 0x0400</c></summary>
        StatusBar = 0x0400,
        /// <summary><c>MENUBAR = 0x0800</c></summary>
        MenuBar = 0x0800,
        /// <summary>Web panel: the url is opened in an external (new) web browser window, the next free bit after the bars.</summary>
        XWebBrowser = 0x1000
    }

    /// <summary>
    /// Each client is one bit, so a task shown in both has the value 3.
    /// </summary>
    [Flags]
    public enum ShowTaskItemInClient : short
    {
        None = 0,
        Web = 1 << 0, // 1
        Mobile = 1 << 1 // 2
    }
}
