using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenreTix.Utilities.Configurator.Wizard
{
	/// <summary>
	/// Wizard control of the configurator: keeps the input controls that AppConfig found invalid
	/// and lets the user go on to the next page only while the shown page holds none of them.
	/// </summary>
	internal class Wizard : UserControl
	{
		private readonly List<Control> _invalidInputControls = new List<Control>();

		/// <summary>
		/// The button that moves the wizard to its next page.
		/// </summary>
		internal Button NextButton { get; set; }

		/// <summary>
		/// Marks <paramref name="control"/> as holding invalid input.
		/// </summary>
		internal void AddInvalidInputControl(Control control)
		{
			if (control != null && !_invalidInputControls.Contains(control))
				_invalidInputControls.Add(control);
		}

		/// <summary>
		/// Takes <paramref name="control"/> off the list of controls holding invalid input.
		/// </summary>
		internal void RemoveInvalidInputControl(Control control)
		{
			_invalidInputControls.Remove(control);
		}

		/// <summary>
		/// Enables the next button only when no control on the shown page holds invalid input.
		/// </summary>
		internal void DetectInvalidInputOnPage()
		{
			bool invalidOnPage = _invalidInputControls.Exists(c => !c.IsDisposed && c.Visible && c.Enabled);
			if (NextButton != null)
				NextButton.Enabled = !invalidOnPage;
		}
	}
}
