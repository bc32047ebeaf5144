using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvoNo.Common.GUI;

namespace LorvoNo.DataDirector.Admin
{
	[DesignerGenerated]
	internal class PanelTableSetup : IBNavigationPanel
	{
		private IContainer components;
		internal virtual LabelX LabelXDSN
		{
			get
			{
				return this._LabelXDSN;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelXDSN = value;
			}
		}
		internal virtual ComboBoxEx ComboBoxExDSN
		{
			get
			{
				return this._ComboBoxExDSN;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ComboBoxExDSN = value;
			}
		}
		internal virtual LabelX LabelXUser
		{
			get
			{
				return this._LabelXUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelXUser = value;
			}
		}
		internal virtual TextBoxX TextBoxXUser
		{
			get
			{
				return this._TextBoxXUser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxXUser = value;
			}
		}
		internal virtual TextBoxX TextBoxXPassword
		{
			get
			{
				return this._TextBoxXPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxXPassword = value;
			}
		}
		internal virtual LabelX LabelXPassword
		{
			get
			{
				return this._LabelXPassword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelXPassword = value;
			}
		}
		internal virtual TextBoxX TextBoxXPrefix
		{
			get
			{
				return this._TextBoxXPrefix;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxXPrefix = value;
			}
		}
		internal virtual LabelX LabelXPrefix
		{
			get
			{
				return this._LabelXPrefix;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelXPrefix = value;
			}
		}
		internal virtual ButtonX ButtonXConnect
		{
			get
			{
				return this._ButtonXConnect;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ButtonXConnect_Click);
				ButtonX buttonXConnect = this._ButtonXConnect;
				if (buttonXConnect != null)
				{
					buttonXConnect.Click -= value2;
				}
				this._ButtonXConnect = value;
				buttonXConnect = this._ButtonXConnect;
				if (buttonXConnect != null)
				{
					buttonXConnect.Click += value2;
				}
			}
		}
		internal virtual GroupPanel GroupPanelConnectionDetails
		{
			get
			{
				return this._GroupPanelConnectionDetails;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupPanelConnectionDetails = value;
			}
		}
		internal virtual GroupPanel GroupPanelTableStatus
		{
			get
			{
				return this._GroupPanelTableStatus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._GroupPanelTableStatus = value;
			}
		}
		internal virtual ButtonX ButtonXCreateTables
		{
			get
			{
				return this._ButtonXCreateTables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ButtonXCreateTables_Click);
				ButtonX buttonXCreateTables = this._ButtonXCreateTables;
				if (buttonXCreateTables != null)
				{
					buttonXCreateTables.Click -= value2;
				}
				this._ButtonXCreateTables = value;
				buttonXCreateTables = this._ButtonXCreateTables;
				if (buttonXCreateTables != null)
				{
					buttonXCreateTables.Click += value2;
				}
			}
		}
		internal virtual ButtonX ButtonXDeleteTables
		{
			get
			{
				return this._ButtonXDeleteTables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ButtonXDeleteTables_Click);
				ButtonX buttonXDeleteTables = this._ButtonXDeleteTables;
				if (buttonXDeleteTables != null)
				{
					buttonXDeleteTables.Click -= value2;
				}
				this._ButtonXDeleteTables = value;
				buttonXDeleteTables = this._ButtonXDeleteTables;
				if (buttonXDeleteTables != null)
				{
					buttonXDeleteTables.Click += value2;
				}
			}
		}
		internal virtual WarningBox WarningBoxTableStatus
		{
			get
			{
				return this._WarningBoxTableStatus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.WarningBoxTableStatus_OptionsClick);
				WarningBox warningBoxTableStatus = this._WarningBoxTableStatus;
				if (warningBoxTableStatus != null)
				{
					warningBoxTableStatus.OptionsClick -= value2;
				}
				this._WarningBoxTableStatus = value;
				warningBoxTableStatus = this._WarningBoxTableStatus;
				if (warningBoxTableStatus != null)
				{
					warningBoxTableStatus.OptionsClick += value2;
				}
			}
		}
		public PanelTableSetup()
		{
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PanelTableSetup));
			this.LabelXDSN = new LabelX();
			this.ComboBoxExDSN = new ComboBoxEx();
			this.LabelXUser = new LabelX();
			this.TextBoxXUser = new TextBoxX();
			this.TextBoxXPassword = new TextBoxX();
			this.LabelXPassword = new LabelX();
			this.TextBoxXPrefix = new TextBoxX();
			this.LabelXPrefix = new LabelX();
			this.ButtonXConnect = new ButtonX();
			this.GroupPanelConnectionDetails = new GroupPanel();
			this.GroupPanelTableStatus = new GroupPanel();
			this.WarningBoxTableStatus = new WarningBox();
			this.ButtonXDeleteTables = new ButtonX();
			this.ButtonXCreateTables = new ButtonX();
			this.GroupPanelConnectionDetails.SuspendLayout();
			this.GroupPanelTableStatus.SuspendLayout();
			base.SuspendLayout();
			this.ReflectionImagePanelImage.BackgroundStyle.Class = "";
			this.ReflectionImagePanelImage.BackgroundStyle.CornerType = eCornerType.Square;
			this.ReflectionImagePanelImage.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
			this.ReflectionImagePanelImage.Image = (Image)My.Resources.Resources.TableSetup;
			this.ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
			this.ReflectionLabelPanelTitle.BackgroundStyle.CornerType = eCornerType.Square;
			this.ReflectionLabelPanelTitle.Text = " Table Setup";
			this.LabelXDSN.BackColor = Color.Transparent;
			this.LabelXDSN.BackgroundStyle.Class = "";
			this.LabelXDSN.BackgroundStyle.CornerType = eCornerType.Square;
			this.LabelXDSN.Location = new Point(3, 3);
			this.LabelXDSN.Name = "LabelXDSN";
			this.LabelXDSN.Size = new Size(150, 21);
			this.LabelXDSN.TabIndex = 0;
			this.LabelXDSN.Text = "DSN:";
			this.ComboBoxExDSN.DisplayMember = "Text";
			this.ComboBoxExDSN.DrawMode = DrawMode.OwnerDrawFixed;
			this.ComboBoxExDSN.FormattingEnabled = true;
			this.ComboBoxExDSN.ItemHeight = 15;
			this.ComboBoxExDSN.Location = new Point(159, 3);
			this.ComboBoxExDSN.Name = "ComboBoxExDSN";
			this.ComboBoxExDSN.Size = new Size(200, 21);
			this.ComboBoxExDSN.Style = eDotNetBarStyle.StyleManagerControlled;
			this.ComboBoxExDSN.TabIndex = 1;
			this.LabelXUser.BackColor = Color.Transparent;
			this.LabelXUser.BackgroundStyle.Class = "";
			this.LabelXUser.BackgroundStyle.CornerType = eCornerType.Square;
			this.LabelXUser.Location = new Point(3, 30);
			this.LabelXUser.Name = "LabelXUser";
			this.LabelXUser.Size = new Size(150, 21);
			this.LabelXUser.TabIndex = 2;
			this.LabelXUser.Text = "User:";
			this.TextBoxXUser.Border.Class = "TextBoxBorder";
			this.TextBoxXUser.Border.CornerType = eCornerType.Square;
			this.TextBoxXUser.Location = new Point(159, 30);
			this.TextBoxXUser.Name = "TextBoxXUser";
			this.TextBoxXUser.Size = new Size(200, 21);
			this.TextBoxXUser.TabIndex = 3;
			this.TextBoxXPassword.Border.Class = "TextBoxBorder";
			this.TextBoxXPassword.Border.CornerType = eCornerType.Square;
			this.TextBoxXPassword.Location = new Point(159, 57);
			this.TextBoxXPassword.Name = "TextBoxXPassword";
			this.TextBoxXPassword.Size = new Size(200, 21);
			this.TextBoxXPassword.TabIndex = 5;
			this.TextBoxXPassword.UseSystemPasswordChar = true;
			this.LabelXPassword.BackColor = Color.Transparent;
			this.LabelXPassword.BackgroundStyle.Class = "";
			this.LabelXPassword.BackgroundStyle.CornerType = eCornerType.Square;
			this.LabelXPassword.Location = new Point(3, 57);
			this.LabelXPassword.Name = "LabelXPassword";
			this.LabelXPassword.Size = new Size(150, 21);
			this.LabelXPassword.TabIndex = 4;
			this.LabelXPassword.Text = "Password:";
			this.TextBoxXPrefix.Border.Class = "TextBoxBorder";
			this.TextBoxXPrefix.Border.CornerType = eCornerType.Square;
			this.TextBoxXPrefix.Location = new Point(159, 84);
			this.TextBoxXPrefix.Name = "TextBoxXPrefix";
			this.TextBoxXPrefix.Size = new Size(200, 21);
			this.TextBoxXPrefix.TabIndex = 7;
			this.LabelXPrefix.BackColor = Color.Transparent;
			this.LabelXPrefix.BackgroundStyle.Class = "";
			this.LabelXPrefix.BackgroundStyle.CornerType = eCornerType.Square;
			this.LabelXPrefix.Location = new Point(3, 84);
			this.LabelXPrefix.Name = "LabelXPrefix";
			this.LabelXPrefix.Size = new Size(150, 21);
			this.LabelXPrefix.TabIndex = 6;
			this.LabelXPrefix.Text = "Prefix:";
			this.ButtonXConnect.AccessibleRole = AccessibleRole.PushButton;
			this.ButtonXConnect.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonXConnect.Location = new Point(365, 84);
			this.ButtonXConnect.Name = "ButtonXConnect";
			this.ButtonXConnect.Size = new Size(75, 21);
			this.ButtonXConnect.Style = eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXConnect.TabIndex = 8;
			this.ButtonXConnect.Text = "Connect";
			this.GroupPanelConnectionDetails.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.GroupPanelConnectionDetails.CanvasColor = SystemColors.Control;
			this.GroupPanelConnectionDetails.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.GroupPanelConnectionDetails.Controls.Add(this.LabelXDSN);
			this.GroupPanelConnectionDetails.Controls.Add(this.ButtonXConnect);
			this.GroupPanelConnectionDetails.Controls.Add(this.ComboBoxExDSN);
			this.GroupPanelConnectionDetails.Controls.Add(this.TextBoxXPrefix);
			this.GroupPanelConnectionDetails.Controls.Add(this.LabelXUser);
			this.GroupPanelConnectionDetails.Controls.Add(this.LabelXPrefix);
			this.GroupPanelConnectionDetails.Controls.Add(this.TextBoxXUser);
			this.GroupPanelConnectionDetails.Controls.Add(this.TextBoxXPassword);
			this.GroupPanelConnectionDetails.Controls.Add(this.LabelXPassword);
			this.GroupPanelConnectionDetails.Location = new Point(3, 89);
			this.GroupPanelConnectionDetails.Name = "GroupPanelConnectionDetails";
			this.GroupPanelConnectionDetails.Size = new Size(494, 135);
			this.GroupPanelConnectionDetails.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.GroupPanelConnectionDetails.Style.BackColorGradientAngle = 90;
			this.GroupPanelConnectionDetails.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.GroupPanelConnectionDetails.Style.BorderBottom = eStyleBorderType.Solid;
			this.GroupPanelConnectionDetails.Style.BorderBottomWidth = 1;
			this.GroupPanelConnectionDetails.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.GroupPanelConnectionDetails.Style.BorderLeft = eStyleBorderType.Solid;
			this.GroupPanelConnectionDetails.Style.BorderLeftWidth = 1;
			this.GroupPanelConnectionDetails.Style.BorderRight = eStyleBorderType.Solid;
			this.GroupPanelConnectionDetails.Style.BorderRightWidth = 1;
			this.GroupPanelConnectionDetails.Style.BorderTop = eStyleBorderType.Solid;
			this.GroupPanelConnectionDetails.Style.BorderTopWidth = 1;
			this.GroupPanelConnectionDetails.Style.Class = "";
			this.GroupPanelConnectionDetails.Style.CornerDiameter = 4;
			this.GroupPanelConnectionDetails.Style.CornerType = eCornerType.Rounded;
			this.GroupPanelConnectionDetails.Style.TextAlignment = eStyleTextAlignment.Center;
			this.GroupPanelConnectionDetails.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.GroupPanelConnectionDetails.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.GroupPanelConnectionDetails.StyleMouseDown.Class = "";
			this.GroupPanelConnectionDetails.StyleMouseDown.CornerType = eCornerType.Square;
			this.GroupPanelConnectionDetails.StyleMouseOver.Class = "";
			this.GroupPanelConnectionDetails.StyleMouseOver.CornerType = eCornerType.Square;
			this.GroupPanelConnectionDetails.TabIndex = 1;
			this.GroupPanelConnectionDetails.Text = "Connection Details:";
			this.GroupPanelTableStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.GroupPanelTableStatus.CanvasColor = SystemColors.Control;
			this.GroupPanelTableStatus.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.GroupPanelTableStatus.Controls.Add(this.WarningBoxTableStatus);
			this.GroupPanelTableStatus.Controls.Add(this.ButtonXDeleteTables);
			this.GroupPanelTableStatus.Controls.Add(this.ButtonXCreateTables);
			this.GroupPanelTableStatus.Location = new Point(3, 230);
			this.GroupPanelTableStatus.Name = "GroupPanelTableStatus";
			this.GroupPanelTableStatus.Size = new Size(494, 267);
			this.GroupPanelTableStatus.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.GroupPanelTableStatus.Style.BackColorGradientAngle = 90;
			this.GroupPanelTableStatus.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.GroupPanelTableStatus.Style.BorderBottom = eStyleBorderType.Solid;
			this.GroupPanelTableStatus.Style.BorderBottomWidth = 1;
			this.GroupPanelTableStatus.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.GroupPanelTableStatus.Style.BorderLeft = eStyleBorderType.Solid;
			this.GroupPanelTableStatus.Style.BorderLeftWidth = 1;
			this.GroupPanelTableStatus.Style.BorderRight = eStyleBorderType.Solid;
			this.GroupPanelTableStatus.Style.BorderRightWidth = 1;
			this.GroupPanelTableStatus.Style.BorderTop = eStyleBorderType.Solid;
			this.GroupPanelTableStatus.Style.BorderTopWidth = 1;
			this.GroupPanelTableStatus.Style.Class = "";
			this.GroupPanelTableStatus.Style.CornerDiameter = 4;
			this.GroupPanelTableStatus.Style.CornerType = eCornerType.Rounded;
			this.GroupPanelTableStatus.Style.TextAlignment = eStyleTextAlignment.Center;
			this.GroupPanelTableStatus.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.GroupPanelTableStatus.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.GroupPanelTableStatus.StyleMouseDown.Class = "";
			this.GroupPanelTableStatus.StyleMouseDown.CornerType = eCornerType.Square;
			this.GroupPanelTableStatus.StyleMouseOver.Class = "";
			this.GroupPanelTableStatus.StyleMouseOver.CornerType = eCornerType.Square;
			this.GroupPanelTableStatus.TabIndex = 2;
			this.GroupPanelTableStatus.Text = "Table Status:";
			this.WarningBoxTableStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.WarningBoxTableStatus.BackColor = Color.FromArgb(196, 219, 249);
			this.WarningBoxTableStatus.CloseButtonVisible = false;
			this.WarningBoxTableStatus.Image = (Image)My.Resources.Resources.Warning;
			this.WarningBoxTableStatus.Location = new Point(3, 3);
			this.WarningBoxTableStatus.Name = "WarningBoxTableStatus";
			this.WarningBoxTableStatus.OptionsText = "I Agree";
			this.WarningBoxTableStatus.Size = new Size(482, 210);
			this.WarningBoxTableStatus.TabIndex = 0;
			this.WarningBoxTableStatus.Text = resources.GetString("WarningBoxTableStatus.Text");
			this.ButtonXDeleteTables.AccessibleRole = AccessibleRole.PushButton;
			this.ButtonXDeleteTables.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.ButtonXDeleteTables.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonXDeleteTables.Location = new Point(129, 219);
			this.ButtonXDeleteTables.Name = "ButtonXDeleteTables";
			this.ButtonXDeleteTables.Size = new Size(120, 23);
			this.ButtonXDeleteTables.Style = eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXDeleteTables.TabIndex = 2;
			this.ButtonXDeleteTables.Text = "Delete Tables";
			this.ButtonXCreateTables.AccessibleRole = AccessibleRole.PushButton;
			this.ButtonXCreateTables.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.ButtonXCreateTables.ColorTable = eButtonColor.OrangeWithBackground;
			this.ButtonXCreateTables.Location = new Point(3, 219);
			this.ButtonXCreateTables.Name = "ButtonXCreateTables";
			this.ButtonXCreateTables.Size = new Size(120, 23);
			this.ButtonXCreateTables.Style = eDotNetBarStyle.StyleManagerControlled;
			this.ButtonXCreateTables.TabIndex = 1;
			this.ButtonXCreateTables.Text = "Create Tables";
			base.Controls.Add(this.GroupPanelTableStatus);
			base.Controls.Add(this.GroupPanelConnectionDetails);
			base.Name = "PanelTableSetup";
			base.PanelHelpId = 40;
			base.PanelImage = (Image)My.Resources.Resources.TableSetup;
			base.PanelTitle = " Table Setup";
			base.Controls.SetChildIndex(this.ReflectionImagePanelImage, 0);
			base.Controls.SetChildIndex(this.ReflectionLabelPanelTitle, 0);
			base.Controls.SetChildIndex(this.GroupPanelConnectionDetails, 0);
			base.Controls.SetChildIndex(this.GroupPanelTableStatus, 0);
			this.GroupPanelConnectionDetails.ResumeLayout(false);
			this.GroupPanelTableStatus.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LabelXDSN")]
		private LabelX _LabelXDSN;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ComboBoxExDSN")]
		private ComboBoxEx _ComboBoxExDSN;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LabelXUser")]
		private LabelX _LabelXUser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextBoxXUser")]
		private TextBoxX _TextBoxXUser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextBoxXPassword")]
		private TextBoxX _TextBoxXPassword;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LabelXPassword")]
		private LabelX _LabelXPassword;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("TextBoxXPrefix")]
		private TextBoxX _TextBoxXPrefix;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LabelXPrefix")]
		private LabelX _LabelXPrefix;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ButtonXConnect")]
		private ButtonX _ButtonXConnect;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GroupPanelConnectionDetails")]
		private GroupPanel _GroupPanelConnectionDetails;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("GroupPanelTableStatus")]
		private GroupPanel _GroupPanelTableStatus;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ButtonXCreateTables")]
		private ButtonX _ButtonXCreateTables;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("ButtonXDeleteTables")]
		private ButtonX _ButtonXDeleteTables;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("WarningBoxTableStatus")]
		private WarningBox _WarningBoxTableStatus;

		public override void RefreshPanel()
		{
			if (AdminMain.GetSLC().TLC.TableSetup_UseCDD())
			{
				this.GroupPanelConnectionDetails.Visible = false;
				this.WarningBoxTableStatus.OptionsButtonVisible = true;
				this.ButtonXCreateTables.Enabled = false;
				this.ButtonXDeleteTables.Enabled = false;
				return;
			}
			this.WarningBoxTableStatus.OptionsButtonVisible = false;
			this.ButtonXCreateTables.Enabled = false;
			this.ButtonXDeleteTables.Enabled = false;
			this.ComboBoxExDSN.Items.Clear();
			this.ComboBoxExDSN.Items.AddRange((object[])ODBCDataSources.GetODBCDataSources().ToArray());
			this.TextBoxXPrefix.Text = AdminMain.GetSLC().TLC.TableSetup_DetectPrefix();
		}

		private void ButtonXConnect_Click(object sender, EventArgs e)
		{
			try
			{
				AdminMain.GetSLC().TLC.TableSetup_Init(this.ComboBoxExDSN.Text, this.TextBoxXUser.Text, this.TextBoxXPassword.Text, this.TextBoxXPrefix.Text);
				this.WarningBoxTableStatus.OptionsButtonVisible = true;
				this.ButtonXCreateTables.Enabled = false;
				this.ButtonXDeleteTables.Enabled = false;
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				Exception ex = ex2;
				AdminMain.ShowLogException(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void WarningBoxTableStatus_OptionsClick(object sender, EventArgs e)
		{
			try
			{
				this.WarningBoxTableStatus.OptionsButtonVisible = false;
				this.ButtonXCreateTables.Enabled = (AdminMain.GetSLC().TLC.TableSetup_UseCDD() || !AdminMain.GetSLC().TLC.TableSetup_CheckTables());
				this.ButtonXDeleteTables.Enabled = true;
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				Exception ex = ex2;
				AdminMain.ShowLogException(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void ButtonXCreateTables_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					AdminMain.GetSLC().TLC.TableSetup_CreateTables();
					MessageBoxEx.Show(AdminMain._AdminForm, LorvoNo.DataDirector.Core.Lang.Resources.TABLESETUP_CreateTables, LorvoNo.DataDirector.Core.Lang.Resources._ProductNameLong, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					Exception ex = ex2;
					AdminMain.ShowLogException(ex);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				AdminMain._AdminForm.Close();
				System.Environment.Exit(0);
			}
		}

		private void ButtonXDeleteTables_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					AdminMain.GetSLC().TLC.TableSetup_DeleteTables();
					MessageBoxEx.Show(AdminMain._AdminForm, LorvoNo.DataDirector.Core.Lang.Resources.TABLESETUP_DeleteTables, LorvoNo.DataDirector.Core.Lang.Resources._ProductNameLong, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					Exception ex = ex2;
					AdminMain.ShowLogException(ex);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				AdminMain._AdminForm.Close();
				System.Environment.Exit(0);
			}
		}
	}
}
