/*
 * Hand-written COM interop declarations for MSHTML that expose a document's forms collection and
 * indexed access to the elements in a collection.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace mshtml {

	/// <summary>
	/// ComImport with this Guid binds to the existing COM interface, so the Guid and the DispIds
	/// must match the native definitions.
	/// </summary>
	[ComImport, Guid( "332C4425-26CB-11D0-B483-00C04FD90119" )]
	public interface IHTMLDocument2 : IHTMLDocument {
		[DispId( 1010 )]
		IHTMLElementCollection forms { [MethodImpl( MethodImplOptions.InternalCall )] [return: MarshalAs( UnmanagedType.Interface )] [DispId( 1010 )]
		get; }
	}


	[ComImport, DefaultMember( "item" ), Guid( "3050F21F-98B5-11CF-BB82-00AA00BDCE0B" )]
	  public interface IHTMLElementCollection : System.Collections.IEnumerable {
		  [DispId( 1500 )]
		  int length { [MethodImpl( MethodImplOptions.InternalCall ), DispId( 1500 )] [param: In] set; [MethodImpl( MethodImplOptions.InternalCall ), DispId( 1500 )] get; }

		  /// <summary>
		  /// DispId 0 marks item as the COM default member, which agrees with DefaultMember("item")
		  /// on the interface.
		  /// </summary>
		  [MethodImpl( MethodImplOptions.InternalCall ), DispId( 0 )] [return: MarshalAs( UnmanagedType.IDispatch )]
		  object item( [Optional, MarshalAs( UnmanagedType.Struct ), In] object name, [Optional, MarshalAs( UnmanagedType.Struct ), In] object index );
	  }
}
