/*
 * Supplies twenty-eight font choices, each with a display name and a fallback font list, then
 * sorts them by display name. Ids 0 to 27 follow insertion order and stay with their font after
 * sorting, so an id names a font, not a position.
 */
using System;
using ZenreTix.Plugin.Metalogic;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Registered as "FontType"; AddItems ignores ExtraInfo and the search value.
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class FontTypeProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "FontType";

		/// <summary>
		/// Items are added in id order and reordered only by the final sort.
		/// </summary>
		protected override void AddItems()
		{
			// Every entry follows the same pattern: id, display name, and in the sixth position a
			// comma-separated fallback list in CSS font-family syntax with the quoted face first.
			// The remaining arguments are empty or zero.
			RawRootItems.Add(new SoListItem(0, "Arial", string.Empty, 0, false, @"'Arial', Helvetica, Verdana, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(1, "Comic Sans MS", string.Empty, 0, false, @"'Comic Sans MS', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(2, "Courier New", string.Empty, 0, false, @"'Courier New', Courier, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			// Serif faces fall back to other serif faces and end with the generic serif keyword,
			// while the sans faces end with sans-serif.
			RawRootItems.Add(new SoListItem(3, "Georgia", string.Empty, 0, false, @"'Georgia', 'Century Schoolbook', 'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(4, "Impact", string.Empty, 0, false, @"'Impact', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(5, "Palatino Linotype", string.Empty, 0, false, @"'Palatino Linotype', Garamond, 'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(6, "Times New Roman", string.Empty, 0, false, @"'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(7, "Verdana", string.Empty, 0, false, @"'Verdana', 'Gill Sans', Arial, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(8, "Century Schoolbook", string.Empty, 0, false, @"'Century Schoolbook', 'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			// Bodoni lists a second Bodoni face before falling back to Times New Roman and serif.
			RawRootItems.Add(new SoListItem(9, "Bodoni", string.Empty, 0, false, @"'Bodoni', 'Bodoni 72', Times New Roman, Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(10, "Bookman Old Style ", string.Empty, 0, false, @"'Bookman Old Style', 'Century Schoolbook', 'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(11, "Old English Text MT", string.Empty, 0, false, @"'Old English Text MT', 'Century Schoolbook', 'Times New Roman', Times, serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(12, "Stensil", string.Empty, 0, false, @"'Stensil', Stencil, Arial, sans serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(13, "Calibri", string.Empty, 0, false, @"'Calibri', Verdana, Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(14, "Trebuchet MS", string.Empty, 0, false, @"'Trebuchet MS', Verdana, Arial, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(15, "Arial Black", string.Empty, 0, false, @"'Arial Black', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(16, "Arial Narrow ", string.Empty, 0, false, @"'Arial Narrow', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			// Segoe UI falls back first to Trebuchet MS, which is also offered on its own at id
			// 14.
			RawRootItems.Add(new SoListItem(17, "Segoe UI", string.Empty, 0, false, @"'Segoe UI', 'Trebuchet MS', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(18, "Gill Sans", string.Empty, 0, false, @"'Gill Sans', Verdana, Arial, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(19, "Franklin Gothic Book", string.Empty, 0, false, @"'Franklin Gothic Book', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(20, "Lucida Sans Unicode", string.Empty, 0, false, @"'Lucida Sans Unicode', Verdana, Arial, Helvetica, sansserif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(21, "Edwardian Script", string.Empty, 0, false, @"'Edwardian Script', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			// This handwriting face and the one at id 24 both name Brush Script MT second, and
			// that font is itself offered at id 23.
			RawRootItems.Add(new SoListItem(22, "Lucida Handwriting", string.Empty, 0, false, @"'Lucida Handwriting', 'Brush Script MT', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(23, "Brush Script MT", string.Empty, 0, false, @"'Brush Script MT', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(24, "Bradley Hand ITC", string.Empty, 0, false, @"'Bradley Hand ITC', 'Brush Script MT', Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(25, "Consolas", string.Empty, 0, false, @"'Consolas', Verdana, Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(26, "Lucida Console", string.Empty, 0, false, @"'Lucida Consola', Consolas, Verdana, Arial, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));
			// This is the last and highest id, 27, so ids 0 to 27 are each used once.
			RawRootItems.Add(new SoListItem(27, "OCR A Extended", string.Empty, 0, false, @"'OCR A Extended', Consolas, Arial, Helvetica, sans-serif", 0, string.Empty, string.Empty, string.Empty, ""));

            // Sorts by display name with string.CompareTo, which is culture-sensitive, so the
            // final order differs from id order. For example, Arial (0), Arial Black (15) and
            // Arial Narrow (16) come first, followed by Bodoni (9), Bookman Old Style (10) and
            // Bradley Hand ITC (24).
            RawRootItems.Sort((x, y) => x.Name.CompareTo(y.Name));
		}
	}
}
