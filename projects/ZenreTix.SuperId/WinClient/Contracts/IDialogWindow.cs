/*
 * Abstraction over a dialog that can be shown modally and closed.
 */
namespace ZenreTix.SuperId.WinClient.Contracts {
	internal interface IDialogWindow {
		bool ShowAsModalChild();
		void Close();
	}
}
