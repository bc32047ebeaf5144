using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;

namespace ZenreTix.IO
{
	/// <summary>
	/// Generate merged report for Microsoft Office 2007 document
	/// </summary>
	internal class MsOffice2007Generator : Generator
	{
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="template">A stream containing the source document</param>
        /// <param name="tags">List of tag values</param>
		public MsOffice2007Generator(Stream template, TagContainer tags) :
			base(template, tags, GeneratorEncoding.MsOffice2007)
		{
		}

		/// <summary>
		/// Merges output into stream
		/// </summary>
        /// <param name="output">The output stream</param>
		public async override Task GenerateAsync(Stream output, CancellationToken cancellationToken)
		{
			// The source archive takes ownership of Template and disposes it, while the output
			// stream is left open for the caller.
			using (ZipArchive sourceZipArchive = new ZipArchive(Template, ZipArchiveMode.Read, false))
			using (ZipArchive destinationZipArchive = new ZipArchive(output, ZipArchiveMode.Create, true))
			{
                // foreach supported part, do merge
                foreach (ZipArchiveEntry entry in sourceZipArchive.Entries.Where(x => !String.IsNullOrEmpty(x.Name)))
                {
                    // Get the extension for the entry as lower case
                    string fileExtension = GetSafeExtension(entry.Name);

					// Entries with an empty Name are folder entries, so they are skipped and not
					// recreated.
					using (Stream data = entry.Open())
					{
						// create a new item in the output archive and write to that.
						ZipArchiveEntry outputEntry = destinationZipArchive.CreateEntry(entry.FullName, CompressionLevel.Fastest);

						// Every entry is recreated under its original full name, so the package
						// layout stays the same.
						using (Stream newEntryStream = outputEntry.Open())
						{
                            // Detect content type and perform tag replacement 
                            if (IsSupportedExtension(fileExtension))
                            {
								// Merging goes into a buffer first, because the generator may need
								// a seekable stream or may write in more than one pass.
								using (var generated = new MemoryStream())
								{
                                    // if there is a new entry, merge it.
                                    var templateEncoding = fileExtension == ".xml" ? GeneratorEncoding.MsOffice2007Xml : GetEncoding(entry.Name);

                                    // Entries ending in .xml use the XML tag rules, while embedded
                                    // .doc, .xls and .ppt entries use the encoding that matches
                                    // their name.
                                    await Generator.GetGenerator(data, this.Tags, templateEncoding, this.UiCulture)
																   .GenerateAsync(generated, cancellationToken);
                                    // The buffer is rewound so the copy starts at the beginning.
                                    generated.Seek(0, SeekOrigin.Begin);

                                    await generated.CopyToAsync(newEntryStream);
								}
							}
							else
							{
                                // Not merged, just copy
								await data.CopyToAsync(newEntryStream);
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lowercasing and trimming undefined extensions
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        static string GetSafeExtension(string fileName)
        {
            // For a null or empty name, an empty string is returned, and that counts as
            // unsupported.
            if (String.IsNullOrEmpty(fileName))
            {
                return String.Empty;
            }
            // Lowercasing makes the later comparison case-insensitive, so ".XML" is merged too.
            return (Path.GetExtension(fileName) ?? "").ToLower();
        }

        /// <summary>
        /// Supported this type of file fragment for merging.
        /// </summary>
        /// <param name="extension">file extension</param>
        /// <returns>supported file extension</returns>
        static bool IsSupportedExtension(string extension)
        {
            bool isSupported = false;
            // Comparisons are exact, so an extension must be lowercase and include its dot.
            if (".xml" == extension || 
                ".doc" == extension || 
                ".xls" == extension ||
                ".ppt" == extension)
            {
                isSupported = true;
            }
            return isSupported;
        }

    }
}
