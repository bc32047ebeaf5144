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
			// Only these text types get line breaks normalized before they are stored; other types
			// keep their text as entered.
			if (!string.IsNullOrWhiteSpace( Text ))
			{
				if (
					Type == TextType.ccm_link ||
					Type == TextType.ccm_note ||
					Type == TextType.doc_and_activity ||
					Type == TextType.note_and_journal ||
					Type == TextType.event_description ||
					Type == TextType.task_description ||
					Type == TextType.sms ||
					Type == TextType.doc_template ||
					Type == TextType.mini_merge_template ||
					Type == TextType.mail_template ||
					Type == TextType.sale_description ||
					Type == TextType.allowed_emails ||
					Type == TextType.ccm_event_description)
				{
					Text = StringHelper.NewlineNormalized( Text );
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
				// A value that differs only in line break style is ignored, so it does not mark
				// the row as changed.
				if (StringHelper.NewlineNormalized( _currentText ) != StringHelper.NewlineNormalized( value ))
				{
					base.Text = value;
				}
			}
		}
	}
}
