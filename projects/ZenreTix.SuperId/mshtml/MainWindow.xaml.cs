/*
 * Exposes an HTML input element's name and current value as strings, marshalled as BSTRs, read and
 * written on the native MSHTML object.
 */
namespace mshtml
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Matched to the COM interface by this Guid; the accessors have no managed bodies, since each is
  /// an InternalCall.
  /// </summary>
  [ComImport, Guid("3050F5D2-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
  public interface IHTMLInputElement
  {
    [DispId(-2147413011)]
    string value { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(-2147413011)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(-2147413011)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(-2147418112)]
    string name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(-2147418112)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(-2147418112)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
  }
}
