/*
 * Display options as short flags. Minimized 0, Maximized 1 and Default 2 use the low bits, the
 * UndefinedValue members hold 4 to 128, and ToolBar through MenuBar are 256 to 2048, so Maximized
 * | ToolBar | StatusBar is 1281.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88), Flags]
    public enum ShowState : short
    {
        /// <summary>
        /// This zero value has no EnumMember attribute, so it is not part of the data contract.
        /// </summary>
        Minimized,
        [EnumMember]
        Maximized,
        [EnumMember]
        Default,
        [EnumMember]
        UndefinedValue4 = 4,
        [EnumMember]
        UndefinedValue8 = 8,
        [EnumMember]
        UndefinedValue16 = 16,
        [EnumMember]
        UndefinedValue32 = 32,
        [EnumMember]
        UndefinedValue64 = 64,
        [EnumMember]
        UndefinedValue128 = 128,
        [EnumMember]
        ToolBar = 256,
        [EnumMember]
        AddressBar = 512,
        [EnumMember]
        StatusBar = 1024,
        [EnumMember]
        MenuBar = 2048
    }
}
