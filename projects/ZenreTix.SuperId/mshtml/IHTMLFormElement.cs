/*
 * Lets managed code read or set an HTML form's submit URL and reach the form's fields, either as a
 * whole collection or one by name or position, on the native MSHTML object.
 */
namespace mshtml
{
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The Guid identifies the COM interface, and DefaultMember makes item the default for late-bound
  /// calls.
  /// </summary>
  [ComImport, Guid("3050F1F7-98B5-11CF-BB82-00AA00BDCE0B"), DefaultMember("item"), TypeIdentifier]
  public interface IHTMLFormElement : IEnumerable
  {
    [DispId(1001)]
    string action { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1001)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1005)]
    object elements { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1005)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

    /// <summary>
    /// Dispatch ID 0 marks the default member, both arguments are passed as VARIANTs and either may
    /// be omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object item([In, Optional, MarshalAs(UnmanagedType.Struct)] object name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object index);
  }
}
