/*
 * Normalizes newlines in text rows of the listed types before they are saved, and ignores
 * assignments that would change the text only by its line endings. The setter compares normalized
 * forms, while OnPreIdUpdateAsync writes the normalized text through base.Text so the comparison
 * is not applied there.
 */
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows.Implementation
{
	public class TextRowImplementation : TextRow
	{
		protected internal TextRowImplementation( TextRowIdxBase idx )
			: base( idx )
		{ }

		protected override async Task OnPreIdUpdateAsync()
		{
			// Blank or whitespace-only text is saved as it stands, whatever its type.
			if (!string.IsNullOrWhiteSpace( Text ))
			{
				if (
					Type == TextType.ContactInfo ||
					Type == TextType.PersonInfo ||
					Type == TextType.DocumentText ||
					Type == TextType.Notepad ||
					Type == TextType.AppointmentText ||
					Type == TextType.StatusMonitorDefaultTaskText ||
					Type == TextType.ProjectText ||
					Type == TextType.ProjectInfo ||
					Type == TextType.SelectionInfo ||
					Type == TextType.AudienceSignOnConfirmation ||
					Type == TextType.SaleText ||
					Type == TextType.AudienceSignOffConfirmation ||
					Type == TextType.SaleInfo)
				{
					// Written to base.Text directly, since the override's setter would discard a
					// value that normalizes to the current one.
					base.Text = StringHelper.NewlineNormalized( Text );
				}
			}

			await base.OnPreIdUpdateAsync();
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Example: if the current text and the new value normalize to the same string, the
				// assignment is dropped and the row keeps its present text.
				if (StringHelper.NewlineNormalized( _currentText ) != StringHelper.NewlineNormalized( value ))
				{
					base.Text = value;
				}
			}
		}
	}
}
