/*
 * Gives the admin program one static way to reach the session logic controller and to report
 * errors. GetSLC goes through the form stored in _AdminForm, so it works only after the AdminForm
 * constructor has set that field.
 */
using System;
using System.Windows.Forms;
using DD = LorvoNo.DataDirector.Core;
using DevComponents.DotNetBar;

namespace LorvoNo.DataDirector.Admin
{
	internal static class AdminMain
	{
		/// <summary>
		/// Set by the AdminForm constructor before LogOn. Until then it is null, and GetSLC would
		/// throw a NullReferenceException.
		/// </summary>
		internal static AdminForm _AdminForm;

		// Helper method to get session logic controller instance
		internal static DD.BSessionLogicController GetSLC()
		{
			return _AdminForm.GetSessionLogicController();
		}

		internal static void ShowLogException(Exception LogException)
		{
			// The message box comes first and the log write second, so if GetSLC throws, the user
			// has still seen the error.
			MessageBoxEx.Show(LogException.Message, DD.Lang.Resources._ProductNameLong, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			GetSLC().WriteLogException(LogException);
		}
	}
}
