/*
 * Provides a wizard-style dialog panel and a role settings page built on it. The base panel places
 * the Previous, Next, Cancel and Save buttons, enables Previous and Next from the panel collection
 * on refresh, and hands Cancel and Save to the parent DialogFormBase. LoadTargetObject stores the
 * object being edited in a protected field shared with subclasses. The role panel reads that field
 * as an IBDD3ROLE to fill its text boxes, and writes them back on save. LoadTargetObject must run
 * before SaveTargetObject, since saving reads the field that loading sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using LorvoNo.DataDirector.Core;

namespace LorvoNo.DataDirector.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class DialogPanelBase : global::LorvoNo.Common.GUI.IBNavigationPanelCSPN
	{

		//Component overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Null until LoadTargetObject runs; subclasses cast it to their concrete table type.
		/// </summary>
		protected TableLogicBase TargetObject;

		public DialogPanelBase()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			SuspendLayout();
			//
			//ButtonXSave
			//
			ButtonXSave.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			ButtonXSave.Location = new Point(249, 299);
			ButtonXSave.TabIndex = 100;
			//
			//ButtonXCancel
			//
			ButtonXCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			ButtonXCancel.Location = new Point(330, 299);
			ButtonXCancel.TabIndex = 101;
			//
			//ButtonXNext
			//
			((System.Windows.Forms.Control)this.ButtonXNext).Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
			((System.Windows.Forms.Control)this.ButtonXNext).Location = new Point(84, 299);
			((System.Windows.Forms.Control)this.ButtonXNext).TabIndex = 99;
			//
			//ButtonXPrevious
			//
			((System.Windows.Forms.Control)this.ButtonXPrevious).Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
			((System.Windows.Forms.Control)this.ButtonXPrevious).Location = new Point(3, 299);
			((System.Windows.Forms.Control)this.ButtonXPrevious).TabIndex = 98;
			//
			//ReflectionImagePanelImage
			//
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			((System.Windows.Forms.Control)this.ReflectionImagePanelImage).Location = new Point(325, 3);
			((System.Windows.Forms.Control)this.ReflectionImagePanelImage).Size = new Size(80, 40);
			//
			//ReflectionLabelPanelTitle
			//
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionLabelPanelTitle).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionLabelPanelTitle).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)this.ReflectionLabelPanelTitle).Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			((System.Windows.Forms.Control)this.ReflectionLabelPanelTitle).Size = new Size(316, 40);
			//
			//DialogPanelBase
			//
			Name = "DialogPanelBase";
			Size = new Size(408, 325);
			ResumeLayout(false);

		}

		/// <summary>
		/// Sealed, so every panel enables its Previous and Next buttons by the same rule: only when
		/// the collection reports a neighbouring panel.
		/// </summary>
		public override sealed void RefreshPanel()
		{
			base.RefreshPanel();
			global::LorvoNo.Common.GUI.IBNavigationPanel panel = this;
			((Control)this.ButtonXPrevious).Enabled = (base.PanelCollection.HasPreviousPanel(ref panel));
			// The collection methods take the panel by ref, so the local is reset to this panel
			// before the second query.
			panel = this;
			((Control)this.ButtonXNext).Enabled = (base.PanelCollection.HasNextPanel(ref panel));
		}

		/// <summary>
		/// Keeps the reference rather than a copy; overrides call this first so that the field is
		/// set before they read it.
		/// </summary>
		internal virtual void LoadTargetObject(ref TableLogicBase TargetObject)
		{
			this.TargetObject = TargetObject;
		}

		/// <summary>
		/// A no-op in the base, so a panel with nothing to save can leave it alone.
		/// </summary>
		internal virtual void SaveTargetObject()
		{
		}

		private void ButtonXPrevious_Click(object sender, EventArgs e)
		{
			base.PanelCollection.ShowPreviousPanel();
		}

		private void ButtonXNext_Click(object sender, EventArgs e)
		{
			base.PanelCollection.ShowNextPanel();
		}

		/// <summary>
		/// The panel must sit on a DialogFormBase: any other parent form makes the cast throw, and
		/// no parent form gives a null reference.
		/// </summary>
		private void ButtonXCancel_Click(object sender, EventArgs e)
		{
			((DialogFormBase)this.ParentForm).CancelChanges();
		}

		private void ButtonXSave_Click(object sender, EventArgs e)
		{
			((DialogFormBase)this.ParentForm).SaveChanges();
		}

		/// <summary>
		/// The base button properties are overridden so that assigning a button also moves the
		/// click handler. Without this, the designer's assignment would leave the button unwired.
		/// </summary>
		public override DevComponents.DotNetBar.ButtonX ButtonXPrevious
		{
			get
			{
				return base.ButtonXPrevious;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// A fresh delegate still removes the earlier subscription, because delegates for
				// the same method and instance compare equal.
				EventHandler handler = new EventHandler(ButtonXPrevious_Click);
				if (base.ButtonXPrevious is object)
				{
					((System.Windows.Forms.Control)base.ButtonXPrevious).Click -= handler;
				}

				// The old button is unsubscribed before the swap, so a replaced button no longer
				// triggers navigation.
				base.ButtonXPrevious = value;
				if (base.ButtonXPrevious is object)
				{
					((System.Windows.Forms.Control)base.ButtonXPrevious).Click += handler;
				}
			}
		}

		public override DevComponents.DotNetBar.ButtonX ButtonXNext
		{
			get
			{
				return base.ButtonXNext;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(ButtonXNext_Click);
				if (base.ButtonXNext is object)
				{
					((System.Windows.Forms.Control)base.ButtonXNext).Click -= handler;
				}

				base.ButtonXNext = value;
				if (base.ButtonXNext is object)
				{
					((System.Windows.Forms.Control)base.ButtonXNext).Click += handler;
				}
			}
		}

		public override DevComponents.DotNetBar.ButtonX ButtonXCancel
		{
			get
			{
				return base.ButtonXCancel;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(ButtonXCancel_Click);
				if (base.ButtonXCancel is object)
				{
					((System.Windows.Forms.Control)base.ButtonXCancel).Click -= handler;
				}

				base.ButtonXCancel = value;
				if (base.ButtonXCancel is object)
				{
					((System.Windows.Forms.Control)base.ButtonXCancel).Click += handler;
				}
			}
		}

		public override DevComponents.DotNetBar.ButtonX ButtonXSave
		{
			get
			{
				return base.ButtonXSave;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(ButtonXSave_Click);
				if (base.ButtonXSave is object)
				{
					((System.Windows.Forms.Control)base.ButtonXSave).Click -= handler;
				}

				base.ButtonXSave = value;
				if (base.ButtonXSave is object)
				{
					((System.Windows.Forms.Control)base.ButtonXSave).Click += handler;
				}
			}
		}
	}

	/// <summary>
	/// Edits a role's name and description, copying them between the target object and two text
	/// boxes.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class DialogPanelRoleSettings : DialogPanelBase
	{

		//Component overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Backing fields for the designer controls, reached through the wrapper properties below.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("LabelXName")]
		private DevComponents.DotNetBar.LabelX _LabelXName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("LabelXDescription")]
		private DevComponents.DotNetBar.LabelX _LabelXDescription;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxXName")]
		private DevComponents.DotNetBar.Controls.TextBoxX _TextBoxXName;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxXDescription")]
		private DevComponents.DotNetBar.Controls.TextBoxX _TextBoxXDescription;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			LabelXName = new DevComponents.DotNetBar.LabelX();
			TextBoxXName = new DevComponents.DotNetBar.Controls.TextBoxX();
			LabelXDescription = new DevComponents.DotNetBar.LabelX();
			TextBoxXDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
			SuspendLayout();
			//
			//ReflectionImagePanelImage
			//
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionImagePanelImage).BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			//
			//ReflectionLabelPanelTitle
			//
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionLabelPanelTitle).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.Controls.ControlWithBackgroundStyle)this.ReflectionLabelPanelTitle).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ReflectionLabelPanelTitle.Text = "Role Settings";
			//
			//LabelXName
			//
			((DevComponents.DotNetBar.BaseItemControl)LabelXName).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.BaseItemControl)LabelXName).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)LabelXName).Location = new Point(3, 49);
			((System.Windows.Forms.Control)LabelXName).Name = "LabelXName";
			((System.Windows.Forms.Control)LabelXName).Size = new Size(200, 23);
			((System.Windows.Forms.Control)LabelXName).TabIndex = 1;
			LabelXName.Text = "Name (Required):";
			//
			//TextBoxXName
			//
			TextBoxXName.Border.Class = "TextBoxBorder";
			TextBoxXName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)TextBoxXName).Location = new Point(3, 78);
			((TextBoxBase)TextBoxXName).MaxLength = 100;
			((System.Windows.Forms.Control)TextBoxXName).Name = "TextBoxXName";
			((System.Windows.Forms.Control)TextBoxXName).Size = new Size(200, 21);
			((System.Windows.Forms.Control)TextBoxXName).TabIndex = 2;
			//
			//LabelXDescription
			//
			((DevComponents.DotNetBar.BaseItemControl)LabelXDescription).BackgroundStyle.Class = "";
			((DevComponents.DotNetBar.BaseItemControl)LabelXDescription).BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)LabelXDescription).Location = new Point(3, 105);
			((System.Windows.Forms.Control)LabelXDescription).Name = "LabelXDescription";
			((System.Windows.Forms.Control)LabelXDescription).Size = new Size(402, 23);
			((System.Windows.Forms.Control)LabelXDescription).TabIndex = 3;
			LabelXDescription.Text = "Description (Optional):";
			//
			//TextBoxXDescription
			//
			TextBoxXDescription.Border.Class = "TextBoxBorder";
			TextBoxXDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			((System.Windows.Forms.Control)TextBoxXDescription).Location = new Point(3, 134);
			((TextBoxBase)TextBoxXDescription).MaxLength = 1000;
			((TextBox)TextBoxXDescription).Multiline = true;
			((System.Windows.Forms.Control)TextBoxXDescription).Name = "TextBoxXDescription";
			((TextBox)TextBoxXDescription).ScrollBars = ScrollBars.Vertical;
			((System.Windows.Forms.Control)TextBoxXDescription).Size = new Size(402, 100);
			((System.Windows.Forms.Control)TextBoxXDescription).TabIndex = 4;
			//
			//DialogPanelRoleSettings
			//
			Controls.Add((System.Windows.Forms.Control)LabelXDescription);
			Controls.Add((System.Windows.Forms.Control)TextBoxXDescription);
			Controls.Add((System.Windows.Forms.Control)LabelXName);
			Controls.Add((System.Windows.Forms.Control)TextBoxXName);
			Name = "DialogPanelRoleSettings";
			base.PanelTitle = "Role Settings";
			Controls.SetChildIndex((System.Windows.Forms.Control)TextBoxXName, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)LabelXName, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ButtonXSave, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ButtonXCancel, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ButtonXPrevious, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ButtonXNext, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ReflectionImagePanelImage, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)this.ReflectionLabelPanelTitle, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)TextBoxXDescription, 0);
			Controls.SetChildIndex((System.Windows.Forms.Control)LabelXDescription, 0);
			ResumeLayout(false);

		}

		/// <summary>
		/// Unlike the base button properties, these setters only store the control and attach no
		/// events.
		/// </summary>
		internal virtual DevComponents.DotNetBar.LabelX LabelXName
		{
			get
			{
				return _LabelXName;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_LabelXName = value;
			}
		}

		internal virtual DevComponents.DotNetBar.LabelX LabelXDescription
		{
			get
			{
				return _LabelXDescription;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_LabelXDescription = value;
			}
		}

		internal virtual DevComponents.DotNetBar.Controls.TextBoxX TextBoxXName
		{
			get
			{
				return _TextBoxXName;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxXName = value;
			}
		}

		internal virtual DevComponents.DotNetBar.Controls.TextBoxX TextBoxXDescription
		{
			get
			{
				return _TextBoxXDescription;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxXDescription = value;
			}
		}

		/// <summary>
		/// The base constructor runs first, so the shared buttons are laid out before this panel
		/// adds its labels and text boxes.
		/// </summary>
		public DialogPanelRoleSettings()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		internal override void LoadTargetObject(ref TableLogicBase TargetObject)
		{
			base.LoadTargetObject(ref TargetObject);
			// Throws if the loaded object is not an IBDD3ROLE.
			LorvoNo.DataDirector.Core.IBDD3ROLE targetObject_ = (LorvoNo.DataDirector.Core.IBDD3ROLE)this.TargetObject;
			TextBoxXName.Text = targetObject_.name;
			TextBoxXDescription.Text = targetObject_.description;
			targetObject_ = null;
		}

		internal override void SaveTargetObject()
		{
			// If LoadTargetObject never ran, the cast yields null and the id read on the next line
			// throws.
			LorvoNo.DataDirector.Core.IBDD3ROLE targetObject_ = (LorvoNo.DataDirector.Core.IBDD3ROLE)this.TargetObject;
			// The typed name is passed with the role's id to GetUniqRoleName, and the returned
			// value is stored instead of the raw text. Passing the id lets the call tell this role
			// apart from the others.
			targetObject_.name = AdminMain.GetSLC().GetUniqRoleName(targetObject_.id, TextBoxXName.Text);
			// The description is stored as typed, including an empty string when the optional
			// field is left blank.
			targetObject_.description = TextBoxXDescription.Text;
			targetObject_ = null;
		}
	}
}
