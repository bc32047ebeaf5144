using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LorvoNo.DataDirector.Admin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class DialogPanelUserRoles : DialogPanelBase
    {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            AdminListAvailableRoles = new AdminList();
            AdminListSelectedRoles = new AdminList();
            ButtonXAddRole = new DevComponents.DotNetBar.ButtonX();
            ButtonXRemoveRole = new DevComponents.DotNetBar.ButtonX();
            LabelXAvailableRoles = new DevComponents.DotNetBar.LabelX();
            LabelXSelectedRoles = new DevComponents.DotNetBar.LabelX();
            SuspendLayout();
            // 
            // ReflectionImagePanelImage
            // 
            ReflectionImagePanelImage.BackgroundStyle.Class = "";
            ReflectionImagePanelImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ReflectionImagePanelImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // ReflectionLabelPanelTitle
            // 
            ReflectionLabelPanelTitle.BackgroundStyle.Class = "";
            ReflectionLabelPanelTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ReflectionLabelPanelTitle.Text = "User Roles";
            // 
            // AdminListAvailableRoles
            // 
            AdminListAvailableRoles.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            AdminListAvailableRoles.Border.Class = "ListViewBorder";
            AdminListAvailableRoles.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            AdminListAvailableRoles.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AdminListAvailableRoles.FullRowSelect = true;
            AdminListAvailableRoles.GridLines = true;
            AdminListAvailableRoles.Location = new System.Drawing.Point(3, 72);
            AdminListAvailableRoles.Name = "AdminListAvailableRoles";
            AdminListAvailableRoles.Size = new System.Drawing.Size(250, 221);
            AdminListAvailableRoles.TabIndex = 1;
            AdminListAvailableRoles.UseCompatibleStateImageBehavior = false;
            AdminListAvailableRoles.View = System.Windows.Forms.View.Details;
            // 
            // AdminListSelectedRoles
            // 
            AdminListSelectedRoles.Anchor = (AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            AdminListSelectedRoles.Border.Class = "ListViewBorder";
            AdminListSelectedRoles.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            AdminListSelectedRoles.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AdminListSelectedRoles.FullRowSelect = true;
            AdminListSelectedRoles.GridLines = true;
            AdminListSelectedRoles.Location = new System.Drawing.Point(305, 72);
            AdminListSelectedRoles.Name = "AdminListSelectedRoles";
            AdminListSelectedRoles.Size = new System.Drawing.Size(100, 221);
            AdminListSelectedRoles.TabIndex = 4;
            AdminListSelectedRoles.UseCompatibleStateImageBehavior = false;
            AdminListSelectedRoles.View = System.Windows.Forms.View.Details;
            // 
            // ButtonXAddRole
            // 
            ButtonXAddRole.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonXAddRole.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonXAddRole.Location = new System.Drawing.Point(259, 150);
            ButtonXAddRole.Margin = new Padding(3, 150, 3, 3);
            ButtonXAddRole.Name = "ButtonXAddRole";
            ButtonXAddRole.Size = new System.Drawing.Size(40, 23);
            ButtonXAddRole.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonXAddRole.TabIndex = 2;
            ButtonXAddRole.Text = ">>";
            // 
            // ButtonXRemoveRole
            // 
            ButtonXRemoveRole.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            ButtonXRemoveRole.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            ButtonXRemoveRole.Location = new System.Drawing.Point(259, 179);
            ButtonXRemoveRole.Name = "ButtonXRemoveRole";
            ButtonXRemoveRole.Size = new System.Drawing.Size(40, 23);
            ButtonXRemoveRole.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ButtonXRemoveRole.TabIndex = 3;
            ButtonXRemoveRole.Text = "<<";
            // 
            // LabelXAvailableRoles
            // 
            LabelXAvailableRoles.BackgroundStyle.Class = "";
            LabelXAvailableRoles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelXAvailableRoles.Location = new System.Drawing.Point(3, 46);
            LabelXAvailableRoles.Margin = new Padding(3, 0, 3, 0);
            LabelXAvailableRoles.Name = "LabelXAvailableRoles";
            LabelXAvailableRoles.Size = new System.Drawing.Size(250, 23);
            LabelXAvailableRoles.TabIndex = 1;
            LabelXAvailableRoles.Text = "Available:";
            LabelXAvailableRoles.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // LabelXSelectedRoles
            // 
            LabelXSelectedRoles.BackgroundStyle.Class = "";
            LabelXSelectedRoles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            LabelXSelectedRoles.Location = new System.Drawing.Point(305, 46);
            LabelXSelectedRoles.Margin = new Padding(3, 0, 3, 0);
            LabelXSelectedRoles.Name = "LabelXSelectedRoles";
            LabelXSelectedRoles.Size = new System.Drawing.Size(100, 23);
            LabelXSelectedRoles.TabIndex = 4;
            LabelXSelectedRoles.Text = "Selected:";
            LabelXSelectedRoles.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // DialogPanelUserRoles
            // 
            base.Name = "DialogPanelUserRoles";
            PanelTitle = "User Roles";
            Controls.Add(LabelXSelectedRoles);
            Controls.Add(AdminListAvailableRoles);
            Controls.Add(AdminListSelectedRoles);
            Controls.Add(ButtonXAddRole);
            Controls.Add(ButtonXRemoveRole);
            Controls.Add(LabelXAvailableRoles);
            Controls.SetChildIndex(LabelXAvailableRoles, 0);
            Controls.SetChildIndex(ButtonXRemoveRole, 0);
            Controls.SetChildIndex(ButtonXAddRole, 0);
            Controls.SetChildIndex(AdminListSelectedRoles, 0);
            Controls.SetChildIndex(AdminListAvailableRoles, 0);
            Controls.SetChildIndex(ButtonXSave, 0);
            Controls.SetChildIndex(ButtonXCancel, 0);
            Controls.SetChildIndex(ButtonXPrevious, 0);
            Controls.SetChildIndex(ButtonXNext, 0);
            Controls.SetChildIndex(ReflectionImagePanelImage, 0);
            Controls.SetChildIndex(ReflectionLabelPanelTitle, 0);
            Controls.SetChildIndex(LabelXSelectedRoles, 0);
            ResumeLayout(false);
        }

        internal virtual AdminList AdminListAvailableRoles
        {
            get
            {
                return _AdminListAvailableRoles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler SelectedIndexChangedEventHandler = (sender, e) => Chk();
                EventHandler DoubleClickEventHandler = (sender, e) => Add();
                if (_AdminListAvailableRoles is object)
                {
                    _AdminListAvailableRoles.SelectedIndexChanged -= SelectedIndexChangedEventHandler;
                    _AdminListAvailableRoles.DoubleClick -= DoubleClickEventHandler;
                }

                _AdminListAvailableRoles = value;
                if (_AdminListAvailableRoles is object)
                {
                    _AdminListAvailableRoles.SelectedIndexChanged += SelectedIndexChangedEventHandler;
                    _AdminListAvailableRoles.DoubleClick += DoubleClickEventHandler;
                }
            }
        }

        internal virtual AdminList AdminListSelectedRoles
        {
            get
            {
                return _AdminListSelectedRoles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler SelectedIndexChangedEventHandler = (sender, e) => Chk();
                EventHandler DoubleClickEventHandler = (sender, e) => Del();
                if (_AdminListSelectedRoles is object)
                {
                    _AdminListSelectedRoles.SelectedIndexChanged -= SelectedIndexChangedEventHandler;
                    _AdminListSelectedRoles.DoubleClick -= DoubleClickEventHandler;
                }

                _AdminListSelectedRoles = value;
                if (_AdminListSelectedRoles is object)
                {
                    _AdminListSelectedRoles.SelectedIndexChanged += SelectedIndexChangedEventHandler;
                    _AdminListSelectedRoles.DoubleClick += DoubleClickEventHandler;
                }
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonX ButtonXAddRole
        {
            get
            {
                return _ButtonXAddRole;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = (sender, e) => Add();
                if (_ButtonXAddRole is object)
                    _ButtonXAddRole.Click -= ClickEventHandler;
                _ButtonXAddRole = value;
                if (_ButtonXAddRole is object)
                    _ButtonXAddRole.Click += ClickEventHandler;
            }
        }

        internal virtual DevComponents.DotNetBar.ButtonX ButtonXRemoveRole
        {
            get
            {
                return _ButtonXRemoveRole;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = (sender, e) => Del();
                if (_ButtonXRemoveRole is object)
                    _ButtonXRemoveRole.Click -= ClickEventHandler;
                _ButtonXRemoveRole = value;
                if (_ButtonXRemoveRole is object)
                    _ButtonXRemoveRole.Click += ClickEventHandler;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelXAvailableRoles
        {
            get
            {
                return _LabelXAvailableRoles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXAvailableRoles = value;
            }
        }

        internal virtual DevComponents.DotNetBar.LabelX LabelXSelectedRoles
        {
            get
            {
                return _LabelXSelectedRoles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LabelXSelectedRoles = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AdminList _AdminListAvailableRoles;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AdminList _AdminListSelectedRoles;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevComponents.DotNetBar.ButtonX _ButtonXAddRole;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevComponents.DotNetBar.ButtonX _ButtonXRemoveRole;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevComponents.DotNetBar.LabelX _LabelXAvailableRoles;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevComponents.DotNetBar.LabelX _LabelXSelectedRoles;
    }
}
