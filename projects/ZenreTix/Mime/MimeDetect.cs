using System;
using System.Runtime.InteropServices;

namespace ZenreTix.Mime
{
    // From https://learn.microsoft.com/en-us/windows/win32/api/urlmon/nf-urlmon-findmimefromdata
    // HRESULT FindMimeFromData(
    //   [in, optional]  LPBC    pBC,
    //   [in, optional]  LPCWSTR pwzUrl,
    //   [in]            LPVOID  pBuffer,
    //   [in]            DWORD   cbSize,
    //   [in, optional]  LPCWSTR pwzMimeProposed,
    //   [in]            DWORD   dwMimeFlags,
    //   [out]           LPWSTR  *ppwzMimeOut,
    //   [in]            DWORD   dwReserved
    // );
    public class MimeDetect
    {
        [DllImport(@"urlmon.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int FindMimeFromData(
            IntPtr pBC,
            [MarshalAs(UnmanagedType.LPWStr)] string pwzUrl,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex = 3)] byte[] pBuffer,
            int cbSize,
            [MarshalAs(UnmanagedType.LPWStr)] string pwzMimeProposed,
            int dwMimeFlags,
            out IntPtr ppwzMimeOut,
            int dwReserved
        );

        /// <summary>
        /// Returns the sniffed MIME type, or mimeProposed when sniffing is unavailable or fails; a
        /// null or empty proposal with a failed sniff yields empty.
        /// </summary>
        public static string MimeTypeFrom(byte[] dataBytes, string mimeProposed)
        {
            // This function is only implemented on Windows. On other OS's, just return the given mimeProposed.
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return mimeProposed;

            if (dataBytes == null)
                return mimeProposed;

            string mimeOut = string.Empty;

            int datasize = dataBytes.Length;

            IntPtr memIntPtr = IntPtr.Zero;


            if (mimeProposed != null && mimeProposed.Length > 0)
            {
                mimeOut = mimeProposed;
            }

            // A null URL and zero flags mean only the buffer content and the proposal guide
            // detection.
            int ret = MimeDetect.FindMimeFromData(IntPtr.Zero, null, dataBytes, datasize, mimeProposed, 0, out memIntPtr, 0x0);

            if ((ret == 0) && (memIntPtr != IntPtr.Zero))
            {
                mimeOut = Marshal.PtrToStringUni(memIntPtr);
                // The native call allocates the result string with CoTaskMem, so the caller must
                // free it after copying.
                Marshal.FreeCoTaskMem(memIntPtr);

                // Older legacy names are mapped to the standard types, so callers see image/jpeg
                // and image/png.
                if (mimeOut.ToLowerInvariant() == "image/pjpeg")
                    mimeOut = "image/jpeg";
                else if (mimeOut.ToLowerInvariant() == "image/x-png")
                    mimeOut = "image/png";

                return mimeOut;
            }
            return mimeOut;
        }
    }
}
