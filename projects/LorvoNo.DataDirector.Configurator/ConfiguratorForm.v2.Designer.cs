using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace LorvoNo.DataDirector.Configurator
{
	public partial class ConfiguratorFormV2 : LorvoNo.Common.GUI.IBForm
	{

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("GroupPanelClientAdmin")]
		private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanelClientAdmin;
		[AccessedThroughProperty("GroupPanelClientNS")]
		private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanelClientNS;
		[AccessedThroughProperty("GroupPanelClientCOM")]
		private DevComponents.DotNetBar.Controls.GroupPanel _GroupPanelClientCOM;
		[AccessedThroughProperty("ButtonXCopytoZenreTix")]
		private DevComponents.DotNetBar.ButtonX _ButtonXCopytoZenreTix;
		[AccessedThroughProperty("ButtonXRunPrivoFenConfigexe")]
		private DevComponents.DotNetBar.ButtonX _ButtonXRunPrivoFenConfigexe;
		[AccessedThroughProperty("ButtonXClientAdmin")]
		private DevComponents.DotNetBar.ButtonX _ButtonXClientAdmin;
		[AccessedThroughProperty("LabelXClientAdmin")]
		private DevComponents.DotNetBar.LabelX _LabelXClientAdmin;
		[AccessedThroughProperty("ButtonXClientNS")]
		private DevComponents.DotNetBar.ButtonX _ButtonXClientNS;
		[AccessedThroughProperty("LabelXClientNS")]
		private DevComponents.DotNetBar.LabelX _LabelXClientNS;
		[AccessedThroughProperty("ButtonXClientCOM")]
		private DevComponents.DotNetBar.ButtonX _ButtonXClientCOM;
		[AccessedThroughProperty("LabelXClientCOM")]
		private DevComponents.DotNetBar.LabelX _LabelXClientCOM;
		[AccessedThroughProperty("StyleManagerX")]
		private DevComponents.DotNetBar.StyleManager _StyleManagerX;
		[AccessedThroughProperty("ListBoxClientNS")]
		private System.Windows.Forms.ListBox _ListBoxClientNS;
		[AccessedThroughProperty("ButtonXBrowse")]
		private DevComponents.DotNetBar.ButtonX _ButtonXBrowse;
		[AccessedThroughProperty("TextBoxXClientAdmin")]
		private DevComponents.DotNetBar.Controls.TextBoxX _TextBoxXClientAdmin;
		[AccessedThroughProperty("ButtonXAdd")]
		private DevComponents.DotNetBar.ButtonX _ButtonXAdd;
		[AccessedThroughProperty("ButtonXRemove")]
		private DevComponents.DotNetBar.ButtonX _ButtonXRemove;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguratorFormV2));
            this.GroupPanelClientAdmin = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonXBrowse = new DevComponents.DotNetBar.ButtonX();
            this.TextBoxXClientAdmin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ButtonXCopytoZenreTix = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXRunPrivoFenConfigexe = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXClientAdmin = new DevComponents.DotNetBar.ButtonX();
            this.LabelXClientAdmin = new DevComponents.DotNetBar.LabelX();
            this.GroupPanelClientNS = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonXAdd = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXRemove = new DevComponents.DotNetBar.ButtonX();
            this.ListBoxClientNS = new System.Windows.Forms.ListBox();
            this.ButtonXClientNS = new DevComponents.DotNetBar.ButtonX();
            this.LabelXClientNS = new DevComponents.DotNetBar.LabelX();
            this.GroupPanelClientCOM = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ButtonXClientCOM = new DevComponents.DotNetBar.ButtonX();
            this.LabelXClientCOM = new DevComponents.DotNetBar.LabelX();
            this.StyleManagerX = new DevComponents.DotNetBar.StyleManager(this.components);
            this.GroupPanelClientAdmin.SuspendLayout();
            this.GroupPanelClientNS.SuspendLayout();
            this.GroupPanelClientCOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupPanelClientAdmin
            // 
            this.GroupPanelClientAdmin.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelClientAdmin.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelClientAdmin.Controls.Add(this.ButtonXBrowse);
            this.GroupPanelClientAdmin.Controls.Add(this.TextBoxXClientAdmin);
            this.GroupPanelClientAdmin.Controls.Add(this.ButtonXCopytoZenreTix);
            this.GroupPanelClientAdmin.Controls.Add(this.ButtonXRunPrivoFenConfigexe);
            this.GroupPanelClientAdmin.Controls.Add(this.ButtonXClientAdmin);
            this.GroupPanelClientAdmin.Controls.Add(this.LabelXClientAdmin);
            this.GroupPanelClientAdmin.Location = new System.Drawing.Point(12, 12);
            this.GroupPanelClientAdmin.Name = "GroupPanelClientAdmin";
            this.GroupPanelClientAdmin.Size = new System.Drawing.Size(670, 140);
            this.GroupPanelClientAdmin.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelClientAdmin.Style.BackColorGradientAngle = 90;
            this.GroupPanelClientAdmin.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelClientAdmin.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientAdmin.Style.BorderBottomWidth = 1;
            this.GroupPanelClientAdmin.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelClientAdmin.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientAdmin.Style.BorderLeftWidth = 1;
            this.GroupPanelClientAdmin.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientAdmin.Style.BorderRightWidth = 1;
            this.GroupPanelClientAdmin.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientAdmin.Style.BorderTopWidth = 1;
            this.GroupPanelClientAdmin.Style.CornerDiameter = 4;
            this.GroupPanelClientAdmin.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelClientAdmin.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelClientAdmin.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelClientAdmin.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelClientAdmin.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientAdmin.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientAdmin.TabIndex = 0;
            this.GroupPanelClientAdmin.Text = "Configure DataDirector Admin (LorvoNo.DataDirector.Admin.exe.config)";
            // 
            // ButtonXBrowse
            // 
            this.ButtonXBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXBrowse.Location = new System.Drawing.Point(586, 65);
            this.ButtonXBrowse.Name = "ButtonXBrowse";
            this.ButtonXBrowse.Size = new System.Drawing.Size(75, 21);
            this.ButtonXBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXBrowse.TabIndex = 2;
            this.ButtonXBrowse.Text = "Browse ...";
            // 
            // TextBoxXClientAdmin
            // 
            this.TextBoxXClientAdmin.Border.Class = "TextBoxBorder";
            this.TextBoxXClientAdmin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxXClientAdmin.Location = new System.Drawing.Point(3, 65);
            this.TextBoxXClientAdmin.Name = "TextBoxXClientAdmin";
            this.TextBoxXClientAdmin.Size = new System.Drawing.Size(577, 21);
            this.TextBoxXClientAdmin.TabIndex = 1;
            // 
            // ButtonXCopytoZenreTix
            // 
            this.ButtonXCopytoZenreTix.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXCopytoZenreTix.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXCopytoZenreTix.Location = new System.Drawing.Point(511, 92);
            this.ButtonXCopytoZenreTix.Name = "ButtonXCopytoZenreTix";
            this.ButtonXCopytoZenreTix.Size = new System.Drawing.Size(150, 23);
            this.ButtonXCopytoZenreTix.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXCopytoZenreTix.TabIndex = 5;
            this.ButtonXCopytoZenreTix.Text = "Copy to ZenreTix";
            // 
            // ButtonXRunPrivoFenConfigexe
            // 
            this.ButtonXRunPrivoFenConfigexe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXRunPrivoFenConfigexe.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXRunPrivoFenConfigexe.Location = new System.Drawing.Point(355, 92);
            this.ButtonXRunPrivoFenConfigexe.Name = "ButtonXRunPrivoFenConfigexe";
            this.ButtonXRunPrivoFenConfigexe.Size = new System.Drawing.Size(150, 23);
            this.ButtonXRunPrivoFenConfigexe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXRunPrivoFenConfigexe.TabIndex = 4;
            this.ButtonXRunPrivoFenConfigexe.Text = "Run PrivoFenConfig.exe";
            // 
            // ButtonXClientAdmin
            // 
            this.ButtonXClientAdmin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXClientAdmin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXClientAdmin.Location = new System.Drawing.Point(3, 92);
            this.ButtonXClientAdmin.Name = "ButtonXClientAdmin";
            this.ButtonXClientAdmin.Size = new System.Drawing.Size(150, 23);
            this.ButtonXClientAdmin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXClientAdmin.TabIndex = 3;
            this.ButtonXClientAdmin.Text = "Copy from ZenreTix";
            // 
            // LabelXClientAdmin
            // 
            this.LabelXClientAdmin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXClientAdmin.BackColor = System.Drawing.Color.Transparent;
            this.LabelXClientAdmin.Location = new System.Drawing.Point(3, 3);
            this.LabelXClientAdmin.Name = "LabelXClientAdmin";
            this.LabelXClientAdmin.Size = new System.Drawing.Size(658, 56);
            this.LabelXClientAdmin.TabIndex = 0;
            this.LabelXClientAdmin.Text = resources.GetString("LabelXClientAdmin.Text");
            this.LabelXClientAdmin.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelXClientAdmin.WordWrap = true;
            // 
            // GroupPanelClientNS
            // 
            this.GroupPanelClientNS.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelClientNS.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelClientNS.Controls.Add(this.ButtonXAdd);
            this.GroupPanelClientNS.Controls.Add(this.ButtonXRemove);
            this.GroupPanelClientNS.Controls.Add(this.ListBoxClientNS);
            this.GroupPanelClientNS.Controls.Add(this.ButtonXClientNS);
            this.GroupPanelClientNS.Controls.Add(this.LabelXClientNS);
            this.GroupPanelClientNS.Location = new System.Drawing.Point(12, 158);
            this.GroupPanelClientNS.Name = "GroupPanelClientNS";
            this.GroupPanelClientNS.Size = new System.Drawing.Size(670, 276);
            this.GroupPanelClientNS.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelClientNS.Style.BackColorGradientAngle = 90;
            this.GroupPanelClientNS.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelClientNS.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientNS.Style.BorderBottomWidth = 1;
            this.GroupPanelClientNS.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelClientNS.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientNS.Style.BorderLeftWidth = 1;
            this.GroupPanelClientNS.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientNS.Style.BorderRightWidth = 1;
            this.GroupPanelClientNS.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientNS.Style.BorderTopWidth = 1;
            this.GroupPanelClientNS.Style.CornerDiameter = 4;
            this.GroupPanelClientNS.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelClientNS.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelClientNS.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelClientNS.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelClientNS.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientNS.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientNS.TabIndex = 1;
            this.GroupPanelClientNS.Text = "Configure NetServer Clients (LorvoNo.DataDirector.Sentries.NS.dll)";
            // 
            // ButtonXAdd
            // 
            this.ButtonXAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXAdd.Location = new System.Drawing.Point(505, 228);
            this.ButtonXAdd.Name = "ButtonXAdd";
            this.ButtonXAdd.Size = new System.Drawing.Size(75, 23);
            this.ButtonXAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXAdd.TabIndex = 3;
            this.ButtonXAdd.Text = "Add ...";
            // 
            // ButtonXRemove
            // 
            this.ButtonXRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXRemove.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXRemove.Location = new System.Drawing.Point(586, 228);
            this.ButtonXRemove.Name = "ButtonXRemove";
            this.ButtonXRemove.Size = new System.Drawing.Size(75, 23);
            this.ButtonXRemove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXRemove.TabIndex = 4;
            this.ButtonXRemove.Text = "Remove";
            // 
            // ListBoxClientNS
            // 
            this.ListBoxClientNS.FormattingEnabled = true;
            this.ListBoxClientNS.Location = new System.Drawing.Point(3, 62);
            this.ListBoxClientNS.Name = "ListBoxClientNS";
            this.ListBoxClientNS.Size = new System.Drawing.Size(658, 160);
            this.ListBoxClientNS.TabIndex = 1;
            // 
            // ButtonXClientNS
            // 
            this.ButtonXClientNS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXClientNS.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXClientNS.Location = new System.Drawing.Point(3, 228);
            this.ButtonXClientNS.Name = "ButtonXClientNS";
            this.ButtonXClientNS.Size = new System.Drawing.Size(150, 23);
            this.ButtonXClientNS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXClientNS.TabIndex = 2;
            this.ButtonXClientNS.Text = "Update References";
            // 
            // LabelXClientNS
            // 
            this.LabelXClientNS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXClientNS.BackColor = System.Drawing.Color.Transparent;
            this.LabelXClientNS.Location = new System.Drawing.Point(3, 3);
            this.LabelXClientNS.Name = "LabelXClientNS";
            this.LabelXClientNS.Size = new System.Drawing.Size(658, 53);
            this.LabelXClientNS.TabIndex = 0;
            this.LabelXClientNS.Text = resources.GetString("LabelXClientNS.Text");
            this.LabelXClientNS.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelXClientNS.WordWrap = true;
            // 
            // GroupPanelClientCOM
            // 
            this.GroupPanelClientCOM.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelClientCOM.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelClientCOM.Controls.Add(this.ButtonXClientCOM);
            this.GroupPanelClientCOM.Controls.Add(this.LabelXClientCOM);
            this.GroupPanelClientCOM.Location = new System.Drawing.Point(12, 440);
            this.GroupPanelClientCOM.Name = "GroupPanelClientCOM";
            this.GroupPanelClientCOM.Size = new System.Drawing.Size(670, 120);
            this.GroupPanelClientCOM.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelClientCOM.Style.BackColorGradientAngle = 90;
            this.GroupPanelClientCOM.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelClientCOM.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientCOM.Style.BorderBottomWidth = 1;
            this.GroupPanelClientCOM.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelClientCOM.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientCOM.Style.BorderLeftWidth = 1;
            this.GroupPanelClientCOM.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientCOM.Style.BorderRightWidth = 1;
            this.GroupPanelClientCOM.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelClientCOM.Style.BorderTopWidth = 1;
            this.GroupPanelClientCOM.Style.CornerDiameter = 4;
            this.GroupPanelClientCOM.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelClientCOM.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelClientCOM.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelClientCOM.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelClientCOM.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientCOM.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelClientCOM.TabIndex = 2;
            this.GroupPanelClientCOM.Text = "Configure COM Client (LorvoNo.DataDirector.Sentries.COM.dll)";
            // 
            // ButtonXClientCOM
            // 
            this.ButtonXClientCOM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXClientCOM.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXClientCOM.Location = new System.Drawing.Point(3, 72);
            this.ButtonXClientCOM.Name = "ButtonXClientCOM";
            this.ButtonXClientCOM.Size = new System.Drawing.Size(150, 23);
            this.ButtonXClientCOM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXClientCOM.TabIndex = 1;
            this.ButtonXClientCOM.Text = "Register COM Client";
            // 
            // LabelXClientCOM
            // 
            this.LabelXClientCOM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXClientCOM.BackColor = System.Drawing.Color.Transparent;
            this.LabelXClientCOM.Location = new System.Drawing.Point(3, 3);
            this.LabelXClientCOM.Name = "LabelXClientCOM";
            this.LabelXClientCOM.Size = new System.Drawing.Size(658, 63);
            this.LabelXClientCOM.TabIndex = 0;
            this.LabelXClientCOM.Text = resources.GetString("LabelXClientCOM.Text");
            this.LabelXClientCOM.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelXClientCOM.WordWrap = true;
            // 
            // StyleManagerX
            // 
            this.StyleManagerX.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.StyleManagerX.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(163)))), ((System.Int32)(((System.Byte)(26))))));
            // 
            // ConfiguratorFormV2
            // 
            this.ClientSize = new System.Drawing.Size(694, 572);
            this.Controls.Add(this.GroupPanelClientCOM);
            this.Controls.Add(this.GroupPanelClientNS);
            this.Controls.Add(this.GroupPanelClientAdmin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormTitle = "DataDirector Configurator";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 600);
            this.MinimumSize = new System.Drawing.Size(700, 600);
            this.Name = "ConfiguratorFormV2";
            this.Text = "DataDirector Configurator";
            this.TitleText = "<p align=\'right\'><font color=\'#000000\' size=\'4\'><br /><b>D A T A D I R E C T O R &" +
                "nbsp;&nbsp;C O N F I G U R A T O R </b></font></p>";
            this.GroupPanelClientAdmin.ResumeLayout(false);
            this.GroupPanelClientNS.ResumeLayout(false);
            this.GroupPanelClientCOM.ResumeLayout(false);
            this.ResumeLayout(false);        
        }
		internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanelClientAdmin {
			get {
				return _GroupPanelClientAdmin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupPanelClientAdmin = value;
			}
		}
		internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanelClientNS {
			get {
				return _GroupPanelClientNS;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupPanelClientNS = value;
			}
		}
		internal virtual DevComponents.DotNetBar.Controls.GroupPanel GroupPanelClientCOM {
			get {
				return _GroupPanelClientCOM;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupPanelClientCOM = value;
			}
		}
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXCopytoZenreTix
        {
            get { return _ButtonXCopytoZenreTix; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXCopytoZenreTix_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXCopytoZenreTix;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXCopytoZenreTix = value;
                buttonX = _ButtonXCopytoZenreTix;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXRunPrivoFenConfigexe
        {
            get { return _ButtonXRunPrivoFenConfigexe; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXRunPrivoFenConfigexe_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXRunPrivoFenConfigexe;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXRunPrivoFenConfigexe = value;
                buttonX = _ButtonXRunPrivoFenConfigexe;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXClientAdmin
        {
            get { return _ButtonXClientAdmin; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXClientAdmin_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXClientAdmin;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXClientAdmin = value;
                buttonX = _ButtonXClientAdmin;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
		internal virtual DevComponents.DotNetBar.LabelX LabelXClientAdmin {
			get {
				return _LabelXClientAdmin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_LabelXClientAdmin = value;
			}
		}
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXClientNS
        {
            get { return _ButtonXClientNS; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXClientNS_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXClientNS;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXClientNS = value;
                buttonX = _ButtonXClientNS;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
		internal virtual DevComponents.DotNetBar.LabelX LabelXClientNS {
			get {
				return _LabelXClientNS;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_LabelXClientNS = value;
			}
		}
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXClientCOM
        {
            get { return _ButtonXClientCOM; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXClientCOM_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXClientCOM;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXClientCOM = value;
                buttonX = _ButtonXClientCOM;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
		internal virtual DevComponents.DotNetBar.LabelX LabelXClientCOM {
			get {
				return _LabelXClientCOM;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_LabelXClientCOM = value;
			}
		}
		internal virtual DevComponents.DotNetBar.StyleManager StyleManagerX {
			get {
				return _StyleManagerX;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_StyleManagerX = value;
			}
		}
        internal virtual System.Windows.Forms.ListBox ListBoxClientNS
        {
            get { return _ListBoxClientNS; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ListBoxClientNS_SelectedIndexChanged;
                System.Windows.Forms.ListBox listBox = _ListBoxClientNS;
                if (listBox != null)
                {
                    listBox.SelectedIndexChanged -= eventHandler;
                }
                _ListBoxClientNS = value;
                listBox = _ListBoxClientNS;
                if (listBox != null)
                {
                    listBox.SelectedIndexChanged += eventHandler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXBrowse
        {
            get { return _ButtonXBrowse; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXBrowse_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXBrowse;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXBrowse = value;
                buttonX = _ButtonXBrowse;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
		internal virtual DevComponents.DotNetBar.Controls.TextBoxX TextBoxXClientAdmin {
			get {
				return _TextBoxXClientAdmin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxXClientAdmin = value;
			}
		}
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXAdd
        {
            get { return _ButtonXAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXAdd_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXAdd;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXAdd = value;
                buttonX = _ButtonXAdd;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
        internal virtual DevComponents.DotNetBar.ButtonX ButtonXRemove
        {
            get { return _ButtonXRemove; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonXRemove_Click;
                DevComponents.DotNetBar.ButtonX buttonX = _ButtonXRemove;
                if (buttonX != null)
                {
                    buttonX.Click -= eventHandler;
                }
                _ButtonXRemove = value;
                buttonX = _ButtonXRemove;
                if (buttonX != null)
                {
                    buttonX.Click += eventHandler;
                }
            }
        }
    }
	
}
