namespace ZenreTix.SuperId.WinClient {
	/// <summary>
	/// Defines the type of UI framework to be used
	/// </summary>
	public enum UserInterfaceType {
		/// <summary>
		/// Chooses which UI framework shows the login dialogs.
		/// </summary>
		WinForms,
		WPF
	}
}
