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
    /// Generate merged report for OpenDocument (OpenOffice/LibreOffice)
    /// </summary>
	internal class OpenDocumentGenerator : Generator
	{
        /// <summary>
        /// Primary construct for OpenDocument document fragment merger
        /// </summary>
        /// <param name="template">A stream containing the source document</param>
        /// <param name="tags">List of tag values</param>
		public OpenDocumentGenerator(Stream template, TagContainer tags) :
			base(template, tags, GeneratorEncoding.OpenDocument)
		{
		}

        /// <summary>
        /// Generate Stream from opened template.
        /// </summary>
        /// <param name="output">The output stream to write too.</param>
        public async override Task GenerateAsync(Stream output, CancellationToken cancellationToken)
		{
            // Disposing the source archive also disposes Template, while the output stays open for
            // the caller.
            using (var sourceZipArchive = new ZipArchive(Template, ZipArchiveMode.Read, false))
            using (var destinationZipArchive = new ZipArchive(output, ZipArchiveMode.Create, true))
            {
                // Go through each entry of the ZIP asset archive and do merging of content
                foreach (ZipArchiveEntry entry in sourceZipArchive.Entries.Where(x => !string.IsNullOrEmpty(x.Name))) 
                {
                	// Get the extension for the entry as lower case
                    string fileExtension = GetSafeExtension(entry.Name);

                    // Folder entries, which have an empty Name, are skipped.
                    using (Stream data = entry.Open())
                    {
                        // create a new item in the output archive and write to that.
                        ZipArchiveEntry outputEntry = destinationZipArchive.CreateEntry(entry.FullName, System.IO.Compression.CompressionLevel.Fastest);

                        // Entries keep their full names, so the package structure is preserved.
                        using (Stream newEntryStream = outputEntry.Open())
                        {
                            // Detect known fragments and perform tag replacement 
                            if (IsSupportedExtension(fileExtension))
                            {
                                // The merged XML is buffered and then copied into the entry.
                                using (MemoryStream generated = new MemoryStream())
                                {
									// Only .xml entries are merged, always with the OpenDocument
									// XML rules.
									await Generator.GetGenerator(data, this.Tags, GeneratorEncoding.OpenDocumentXml, this.UiCulture)
                                                                .GenerateAsync(generated, cancellationToken);

                                    // The buffer is rewound before the copy.
                                    generated.Seek(0, System.IO.SeekOrigin.Begin);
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
            // Lowercasing makes ".XML" match as well.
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
            // Only XML parts are merged, and every other entry is copied byte for byte.
            if (".xml" == extension)
            {
                isSupported = true;
            }
            return isSupported;
        }

    }
}
