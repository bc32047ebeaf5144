// Stand-in for the commercial Aspose.Words library (see Document.cs): writes paragraphs as a plain PDF
// in the built-in Helvetica font, wrapping lines to the page width and starting new pages as needed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Aspose.Words
{
    internal static class PdfWriter
    {
        private const double FontSize = 11;
        private const double Leading = 14;

        public static void Write(Stream stream, IList<string> paragraphs, PageSetup setup)
        {
            double width = 595, height = 842;
            switch (setup.PaperSize)
            {
                case PaperSize.A3: width = 842; height = 1191; break;
                case PaperSize.A5: width = 420; height = 595; break;
                case PaperSize.Letter: width = 612; height = 792; break;
                case PaperSize.Legal: width = 612; height = 1008; break;
            }
            if (setup.Orientation == Orientation.Landscape)
            {
                var swap = width; width = height; height = swap;
            }

            // Helvetica averages about half an em a character.
            var charsPerLine = Math.Max(10, (int)((width - setup.LeftMargin - setup.RightMargin) / (FontSize * 0.5)));
            var linesPerPage = Math.Max(1, (int)((height - setup.TopMargin - setup.BottomMargin) / Leading));

            var lines = new List<string>();
            foreach (var paragraph in paragraphs)
            {
                if (paragraph == "\f")
                {
                    while (lines.Count % linesPerPage != 0)
                        lines.Add("");
                    continue;
                }
                foreach (var part in paragraph.Replace("\t", "    ").Split('\n'))
                    Wrap(part, charsPerLine, lines);
            }

            var pages = new List<List<string>>();
            for (var i = 0; i < lines.Count || pages.Count == 0; i += linesPerPage)
                pages.Add(lines.GetRange(i, Math.Min(linesPerPage, Math.Max(0, lines.Count - i))));

            var objects = new List<string>();
            // 1: catalog, 2: page tree, 3: font, then a page and its content for each page.
            var kids = new StringBuilder();
            for (var p = 0; p < pages.Count; p++)
                kids.Append(4 + p * 2).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (var p = 0; p < pages.Count; p++)
            {
                var content = new StringBuilder();
                content.Append("BT /F1 ").Append(Num(FontSize)).Append(" Tf ").Append(Num(Leading)).Append(" TL ");
                content.Append(Num(setup.LeftMargin)).Append(' ').Append(Num(height - setup.TopMargin - FontSize)).Append(" Td ");
                foreach (var line in pages[p])
                    content.Append('(').Append(Escape(line)).Append(") Tj T* ");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(width) + " " + Num(height) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                objects.Add("<< /Length " + Latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            var output = new MemoryStream();
            var offsets = new List<long>();
            Append(output, "%PDF-1.4\n");
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Length);
                Append(output, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            var xref = output.Length;
            var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Append(output, table.ToString());
            output.Position = 0;
            output.CopyTo(stream);
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding(1252, new EncoderReplacementFallback("?"), new DecoderReplacementFallback("?"));

        private static void Wrap(string text, int width, List<string> lines)
        {
            text = text.TrimEnd();
            while (text.Length > width)
            {
                var cut = text.LastIndexOf(' ', width);
                if (cut <= 0)
                    cut = width;
                lines.Add(text.Substring(0, cut));
                text = text.Substring(cut).TrimStart();
            }
            lines.Add(text);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static string Num(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static void Append(Stream stream, string text)
        {
            var bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
