using System;
using System.Drawing;
using System.Collections.Generic;

#pragma warning disable 1591

namespace ZenreTix.UI
{
	/// <summary>
	/// GUI ComboBox.<para></para>
	/// Represents a ZenreTix wrapped item corresponding to a user interface combo box.
	/// </summary>
	public class ComboBox : UserInterfaceElement
	{
		#region Override UserInterfaceElement

		/// <summary>
		/// Control Id, combo box control name on the form.
		/// </summary>
		public override string Id
		{
			get
			{
				// Every member throws, including ListItems, so this type cannot be used yet.
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Current value of the combo box.
		/// <para>The combo box value is of integer type.</para>
		/// </summary>
		public override object Value
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Gets the current caption of the combo box.
		/// </summary>
		public override string Caption
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Property used to get the position of the control. This is given with regards to the form's window's client area.
		/// </summary>
		public override Point Position
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Gets or sets the combo box's size.
		/// </summary>
		public override Size Size
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}
		#endregion

		/// <summary>
		/// The current content of the combo box list. 
		/// <para>This is an id/label pair where the id is the identitfier for the current label text. At any given time the label text can be changed, but you need a consistent way of identifying the label item(s). For this purpose it is suggested that an id of more than three-(3) in value.</para>
		/// <para>The reason for identifying with id's smaller than three (3) in value is that some user-interface controls. The control "States and Roles" control returns CONTROL_BUTTON_DROPDOWN (1), while the "Caption" control returns CONTROL_BUTTON_DOWN_ONLY (2), providing combo box implementation on more than one user-interface controls.</para>
		/// </summary>
		public Dictionary<int, string> ListItems
		{
			get
			{
				// The documentation asks that item ids be above 3 because some controls return 1
				// or 2 for their own buttons.
				throw new System.Exception("The method or operation is not implemented.");
			}
		}
	}
}
