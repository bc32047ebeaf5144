using System;
using System.Drawing;

#pragma warning disable 1591

namespace ZenreTix.UI
{
	/// <summary>
	/// Gui CheckBox
	/// </summary>
	class CheckBox : UserInterfaceElement
	{
		#region Override UserInterfaceElement

		/// <summary>
		/// Control Id, check box control name on the form
		/// </summary>
		public override string Id
		{
			get
			{
				// Every member throws, so code must not reach this class through
				// UserInterfaceElement.
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Current state of the check box. 
		/// <para>The check box value is of type Boolean. </para>
		/// </summary>
		public override object Value
		{
			get
			{
				// The documented value type is Boolean, but both the getter and setter throw.
				throw new Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Gets the Current caption of the check box.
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
				// Position and Size are get-only here despite the summary.
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Gets or sets the check box's size.
		/// </summary>
		public override Size Size
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		#endregion
	}
}
