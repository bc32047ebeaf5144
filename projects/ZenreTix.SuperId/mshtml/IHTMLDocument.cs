using System.Runtime.InteropServices;

namespace mshtml {

	/// <summary>
	/// The base interface of IHTMLDocument2; none of its members is called.
	/// </summary>
	[ComImport, Guid( "626FC520-A41E-11CF-A731-00A0C9082637" )]
	public interface IHTMLDocument {
	}
}
