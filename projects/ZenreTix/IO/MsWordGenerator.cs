using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.IO
{
	/// <summary>
	/// This class is responsible for replacing ZenreTix tags in a Microsoft Word template
	/// </summary>
	public class MsWordGenerator : BinaryGenerator
	{
		#region Constructors

		/// <summary>
		/// Creates Word doc template
		/// </summary>
		/// <param name="template"></param>
		/// <param name="tags"></param>
		/// <param name="encoding"></param>
		/// <param name="paddingCharacter"></param>
		protected internal MsWordGenerator(Stream template, TagContainer tags, Data.GeneratorEncoding encoding, byte paddingCharacter)
			: base(template, tags, encoding)
		{
			// The padding byte fills whatever the replacement value leaves unused in a tag,
			// because the binary file's length must not change.
			_paddingCharacter = paddingCharacter;
            // Code page 1252 is not built into .NET Standard, so the provider must be registered
            // before GetEncoding(1252) is called.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
       
        }
		#endregion

		/// <summary>
		/// call when the binaryGenerator hits Start inside the doc
		/// </summary>
		protected override void OnStart()
		{
		}

		#region Private methods and parts
		/// <summary>
		/// THis method is to find if we are having unicode UTF16 bytes or winows 1252 bytes
		/// </summary>
		/// <param name="checkStart">If this is true, then you are checking for starting bytes UTF16, if false, you are checking for stop bytes UTF16</param>
		/// <param name="buffer"></param>
		/// <returns></returns>
		private bool GetIsUTF16(byte[] buffer, bool checkStart)
		{
			// A zero second byte is read as the high byte of a UTF-16 character.
			if (checkStart == true)
			{
				// This check needs a buffer of at least two bytes, which OnProcessTagAsync
				// ensures.
				if (buffer[1] != 0)
				{
					if ((buffer[0] == 100) && (buffer[1] == 34))
					{
						return true;
					}
					else if ((buffer[0] == 34) && (buffer[1] == 100))
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			else
			{
				// For the end check, a zero last byte is read as UTF-16.
				if (buffer[buffer.Length - 1] != 0)
				{
					if ((buffer[buffer.Length - 1] == 101) && (buffer[buffer.Length - 2] == 34))
					{
						return true;
					}
					else if ((buffer[buffer.Length - 1] == 34) && (buffer[buffer.Length - 2] == 101))
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			// No match means the buffer is treated as single-byte 1252 text.
			return false;
		}
        #endregion

        /// <summary>
        /// PRocess the tag found inside the Microsoft Word doc (Tag in the binary sense)
        /// </summary>
        /// <param name="position">the position in the Microsoft Word doc where this was found</param>
        /// <param name="tagBuffer">The buffer which represents the tag (using UTF16 encoding)</param>
        /// <returns></returns>
        protected override async Task<byte[]> OnProcessTagAsync(long position, byte[] tagBuffer, CancellationToken cancellationToken = default)
        {
            // A null or one-byte buffer is returned unchanged.
            if (tagBuffer != null && tagBuffer.Length > 1)
            {
                //test to see stop and start tag's encoded in UTF16
                bool utfStart, utfEnd;
                utfStart = GetIsUTF16(tagBuffer, true);
                utfEnd = GetIsUTF16(tagBuffer, false);
                string tag = "";
                // A tag whose start and end checks disagree is left untouched.
                if ((utfStart == true) && (utfEnd == true))
                {
                    //get the String
                    tag = GetUTF16String(tagBuffer);
                    // A null value means the text is not a known tag, so the original bytes are
                    // kept.
                    string tagValue = await GetTagDataAsync(tag, cancellationToken);
                    if (tagValue == null)
                    {   // No replacement, assume is fragment
                        return tagBuffer;
                    }
                    // The value is written in place with the same length, so the document's byte
                    // offsets stay valid.
                    SetUTF16String(tagValue, tagBuffer);
                }
                else if ((utfStart == false) && (utfEnd == false))
                {
                    //get the String
                    tag = GetWindows1252String(tagBuffer);
                    string tagValue = await GetTagDataAsync(tag, cancellationToken);
                    if (tagValue == null)
                    {   // No replacement, assume is fragment
                        return tagBuffer;
                    }
                    // The value is written in the same place, cut to the buffer's length or padded
                    // to fill it.
                    SetWindows1252String(tagValue, tagBuffer);
                }
            }
            return tagBuffer;
        }
        #region UTF-16 encoding/decoding helpers
        /// <summary>
        /// Get the UTF16 String for this buffer
        /// </summary>
        /// <param name="buffer"></param>
		private string GetUTF16String(byte[] buffer)
		{
			// This decodes the whole buffer as UTF-16 little endian.
			return GetUTF16String(buffer, 0, buffer.Length);
		}

        /// <summary>
        /// Put together bytes into UTF16 string
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
		private string GetUTF16String(byte[] buffer, int start, int length)
		{
			// The requested range is copied first so decoding reads only those bytes.
			byte[] sub_array = new byte[length];
			for (int i = 0; i < length; i++)
				sub_array[i] = buffer[i + start];
			MemoryStream ms = new MemoryStream(sub_array);
			StreamReader sr = new StreamReader(ms, Encoding.Unicode);
			string output = sr.ReadToEnd();
			sr.Close();
			ms.Close();
			return output;
		}

        /// <summary>
        /// Set the buffer to be a Unicode-producing version of the string passed in
        /// </summary>
        /// <param name="tagValue">The string you want to encode in the buffer</param>
        /// <param name="buffer">The target buffer which you want to be of the same length as the target string</param>
		private void SetUTF16String(string tagValue, byte[] buffer)
		{
			// Replacing the whole buffer leaves its length unchanged.
			SetUTF16String(tagValue, buffer, 0, buffer.Length);
		}

		/// <summary>
		/// THis method is to set the Buffer (parameter), to be a UTF16 producing buffer of the String (the other parameter)
		/// </summary>
		/// <param name="tagValue">The string you want to encode in the buffer</param>
		/// <param name="buffer">The target buffer which you want to be of the same length as the target string</param>
		/// <param name="start">The starting offset you want to start writing this buffer from</param>
		/// <param name="length">The length of the buffer</param>
		private void SetUTF16String(string tagValue, byte[] buffer, int start, int length)
		{
			// Encoding.Unicode writes a two-byte byte order mark first, which the copy below
			// skips.
			MemoryStream ms = new MemoryStream();
			StreamWriter sr = new StreamWriter(ms, Encoding.Unicode);
			sr.Write(tagValue);
			sr.Flush();
			//assuming 0xfffe bytes at beginning
			byte[] new_buf = ms.GetBuffer();
			//set buffer
			for (int i = 0; i < length; i++)
				if (i < tagValue.Length * 2) //+2 to skip the byte order mark
					buffer[i + start] = new_buf[i + 2];
				else if ((i & 1) == 0)
					buffer[i + start] = _paddingCharacter;
				else
					buffer[i + start] = 0;
			// Values longer than the buffer are cut off. For example, a 10-byte buffer with a
			// 3-character value gets 6 value bytes, then pad and zero byte pairs.
			sr.Close();
			ms.Close();
		}
 
        #endregion

        #region Windows 1252 en-GB/EN-US Encoding/Decoding methods
        /// <summary>
        /// GET the buffer data as a Windows-1252 encoded String
        /// </summary>
        /// <param name="buffer">The data you want to transcode back to an character array</param>
        /// <returns>The data in buffer parameter as a Windows-1252-cp1252-us-ansi (EN-US) or en-GB (EN-GB)</returns>
		private string GetWindows1252String(byte[] buffer)
		{
			// Decoding uses code page 1252, one byte per character.
			return GetWindows1252String(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// GET the buffer data as a Windows-1252 encoded String from start to length only
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="start">The starting offset within the buffer</param>
		/// <param name="length">The length of the string</param>
		/// <returns></returns>
		private string GetWindows1252String(byte[] buffer, int start, int length)
		{
			byte[] sub_array = new byte[length];
			for (int i = 0; i < length; i++)
				sub_array[i] = buffer[i + start];
			MemoryStream ms = new MemoryStream(sub_array);
			// This depends on the provider registered in the constructor.
			StreamReader sr = new StreamReader(ms, Encoding.GetEncoding(1252));
			string output = sr.ReadToEnd();
			sr.Close();
			ms.Close();
			return output;
		}

        /// <summary>
        /// Encode entire Windows 1252 character array with the custom tag value
        /// </summary>
        /// <param name="tagValue">The string you want to encode in the buffer</param>
        /// <param name="buffer">The target buffer which you want to be of the same length as the target string</param>
		private void SetWindows1252String(string tagValue, byte[] buffer)
		{
			// Replacing the whole buffer leaves its length unchanged.
			SetWindows1252String(tagValue, buffer, 0, buffer.Length);
		}

		/// <summary>
		/// set the Windows 1252 encoded buffer with the tag value province as a parameter
		/// </summary>
		/// <param name="tagValue">Tag value which you want to add to the buffer</param>
		/// <param name="buffer">The buffer you want to set as a Windows 1252 encoded character array</param>
		/// <param name="start">The starting offset inside the buffer</param>
		/// <param name="length">The length of the buffer</param>
		private void SetWindows1252String(string tagValue, byte[] buffer, int start, int length)
		{
			// The 1252 writer emits no preamble, so the bytes start at index 0.
			MemoryStream ms = new MemoryStream();
			StreamWriter sr = new StreamWriter(ms, Encoding.GetEncoding(1252));
			sr.Write(tagValue);
			sr.Flush();
			//set buffer
			byte[] new_buf = ms.GetBuffer();
			// The value is copied one byte per character, and any remaining bytes get the padding
			// byte. For example, a 6-byte buffer with "Bob" becomes B, o, b and three pad bytes.
			for (int i = 0; i < length; i++)
				if (i < tagValue.Length)
					buffer[i + start] = new_buf[i];
				else
					buffer[i + start] = _paddingCharacter;
			sr.Close();
			ms.Close();
		}
#endregion

#region Binary data stream helpers
		/// <summary>
		/// called when the binaryGenerator hits the end
		/// </summary>
		protected override void OnEnd()
		{
		}


		/// <summary>
		/// This is a helper method designed for finding <w: t> tags inside the document. If this changes  in Microsoft's next namespace than this 
		/// method needs to also change
		/// </summary>
		/// <param name="buffer"></param>
		/// <returns></returns>
		protected override int StartTag(int buffer)
		{
			// A 2 marks a two-byte opening delimiter, a 1 marks a single-byte '<', and a 0 means
			// no delimiter is here.
			if ((buffer & 0xffff) == 0x2264 ||		// '≤'
				(buffer & 0xffff) == 0x6422)		// '"d'
			{
				// it is the marker for all formats entirely
				return 2;
			}
			else if ((buffer & 0xff) == '<')
			{
				return 1;
			}
			else
				return 0;
		}

		/// <summary>
		/// This is a helper method designed for finding </w: t> tags inside the document. If this changes  in Microsoft's next namespace than this 
		/// method needs to also change
		/// </summary>
		/// <param name="buffer"></param>
		/// <returns></returns>
		protected override int EndTag(int buffer)
		{
			// A '>' that follows a zero byte returns 0 from this first check.
			if ((buffer & 0xffff) == 0x3e)
			{
				return 0;
			}
			else if ((buffer & 0xffff) == 0x3e00 || (buffer & 0xffff) == 0x2265)
			{
				// the second - 'word' format
				return 2;
			}
			else if ((buffer & 0xff00) == 0x3e00 || (buffer & 0xffff) == 0x6522)
			{
				// The return values follow the same pattern as StartTag and give the width of the
				// closing delimiter.
				return 2;
			}
			else if ((buffer & 0xff) == '>')
			{
				return 1;
			}
			else
				return 0;
		}

		/// <summary>
		/// havent implemented this, but this method is supposed to be able to test tag data values whilst in a binary stream
		/// </summary>
		/// <param name="buffer"></param>
		/// <returns></returns>
		protected override bool IsValidTagData(int buffer)
		{
			// Every byte is accepted as tag data.
			return true;
		}
		#endregion

		/// <summary>
		/// This field initializer runs before the constructor body, so the constructor argument
		/// always replaces this value.
		/// </summary>
		private readonly byte _paddingCharacter = 0x1f;
	}
}
