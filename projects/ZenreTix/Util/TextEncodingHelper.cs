/*
 * Guesses the encoding of a byte buffer by asking three detectors in turn: a byte-order-mark
 * match, a zero-odd-bytes UTF-16LE heuristic, and a UTF-8 validity check that falls back to code
 * page 1252. The first non-null answer wins. An exception from a detector counts as no answer, and
 * UTF-8 is returned when none answers.
 */
using System;
using System.Text;

namespace ZenreTix.Util
{
	public static class TextEncodingHelper
	{
		public static System.Text.Encoding GetEncodingFromBytes(byte[] bytes)
		{
			// Order matters: the heuristic detector returns Unicode for an empty or one-byte
			// buffer, so the UTF-8 check after it is never reached for those.
			var encodingDetectors = new ITextEncodingDetector[]
			{
				new ByteOrderMarkerEncodingDetector(),
				new NaiveBomLessUtf16LeEncodingDetector(),
				new NotUtf8EncodingDetector(),
			};

			//Loop through all known encodings in order of specificity.
			foreach (ITextEncodingDetector textEncodingDetector in encodingDetectors)
			{
				System.Text.Encoding encodingType = null;

				try
				{
					encodingType = textEncodingDetector.DetectFrom(bytes);
				}
				catch (Exception) { }

				if (encodingType != null)
				{
					return encodingType;
				}
			}

			return System.Text.Encoding.UTF8;
		}
	}

	public class ByteOrderMarkerEncodingDetector : ITextEncodingDetector
	{
		public static readonly byte[] UTF8 = new byte[] { 0xEF, 0xBB, 0xBF };
		public static readonly byte[] UTF16BE = new byte[] { 0xFE, 0xFF };

		public static readonly byte[] UTF16LE = new byte[] { 0xFF, 0xFE };
		public static readonly byte[] UTF32LE = new byte[] { 0xFF, 0xFE, 0x00, 0x00 };
		public static readonly byte[] UTF7t1 = new byte[] { 0x2B, 0x2F, 0x76, 0x38 };
		public static readonly byte[] UTF7t2 = new byte[] { 0x2B, 0x2F, 0x76, 0x39 };
		public static readonly byte[] UTF7t3 = new byte[] { 0x2B, 0x2F, 0x76, 0x2B };
		public static readonly byte[] UTF7t4 = new byte[] { 0x2B, 0x2F, 0x76, 0x2F };

		public System.Text.Encoding DetectFrom(byte[] bytes)
		{
			// UTF32LE begins with the same two bytes as UTF16LE, so it is tested first; otherwise
			// UTF-32 input would be reported as UTF-16.
			if (StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF8))
			{
				return System.Text.Encoding.UTF8;
			}
			else if (StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF32LE))
			{
				return System.Text.Encoding.UTF32;
			}
			else if (StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF16LE))
			{
				return System.Text.Encoding.Unicode;
			}
			else if (StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF16BE))
			{
				return System.Text.Encoding.BigEndianUnicode;
			}
			else if (StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF7t1) ||
				StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF7t2) ||
				StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF7t3) ||
				StartsWith(bytes, ByteOrderMarkerEncodingDetector.UTF7t4))
			{
				return System.Text.Encoding.UTF7;
			}

			return null;
		}

		private static bool StartsWith(byte[] super, byte[] subCandidate)
		{
			// A buffer shorter than the marker cannot match, and this also keeps the loop below
			// inside bounds.
			if (super.Length < subCandidate.Length)
			{
				return false;
			}

			for (int i = 0; i < subCandidate.Length; i++)
			{
				if (super[i] != subCandidate[i])
				{
					return false;
				}
			}
			return true;
		}
	}

	public class NaiveBomLessUtf16LeEncodingDetector : ITextEncodingDetector
	{
		public System.Text.Encoding DetectFrom(byte[] bytes)
		{
			//If every other byte is '\0', then we assume we have a utf-16 file since this would never
			//happen in a normal script.

			//We scan odd numbered bytes for non-zero values.
			for (int i = 1; i < 6; i += 2)
			{
				// Only indices 1, 3 and 5 are checked, and any past the end are skipped; for
				// example {0x41,0,0x42,0} passes with index 5 absent and is reported as UTF-16LE.
				if (i < bytes.Length && bytes[i] != 0)
				{
					return null;
				}
			}

			return System.Text.Encoding.Unicode;
		}
	}

	public class NotUtf8EncodingDetector : ITextEncodingDetector
	{
		public System.Text.Encoding DetectFrom(byte[] bytes)
		{
			const string replacementCharacter = "\ufffd";

			// Invalid UTF-8 sequences decode to U+FFFD, so finding it marks the bytes as not
			// UTF-8, though a genuinely encoded U+FFFD also triggers this.
			if (System.Text.Encoding.UTF8.GetString(bytes).Contains(replacementCharacter))
			{
				return System.Text.Encoding.GetEncoding(1252); //return the Windows-1252 encoding
			}
			else
			{
				return null;
			}
		}
	}
}
