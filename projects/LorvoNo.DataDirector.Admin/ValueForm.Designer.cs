namespace LorvoNo.DataDirector.Admin
{
    partial class ValueForm : global::LorvoNo.Common.GUI.IBForm
    {
        private System.ComponentModel.IContainer components;

        private global::DevComponents.DotNetBar.ButtonX _ButtonXCancel;
        private global::DevComponents.DotNetBar.ButtonX _ButtonXOK;
        private global::DevComponents.DotNetBar.Controls.GroupPanel _GroupPanelValue;
        private global::DevComponents.DotNetBar.Controls.ListViewEx _ListViewExFTList;
        private global::System.Windows.Forms.ColumnHeader _ColumnHeaderName;
        private global::DevComponents.Editors.DateTimeAdv.DateTimeInput _DateTimeInputFTDate;
        private global::DevComponents.Editors.DoubleInput _DoubleInputFTDouble;
        private global::DevComponents.Editors.IntegerInput _IntegerInputFTInteger;
        private global::DevComponents.DotNetBar.Controls.ComboBoxEx _ComboBoxExFTList;
        private global::DevComponents.DotNetBar.Controls.TextBoxX _TextBoxXFTString;
        private global::DevComponents.Editors.DateTimeAdv.DateTimeInput _DateTimeInputFTDateB;
        private global::DevComponents.Editors.IntegerInput _IntegerInputFTIntegerB;
        private global::DevComponents.Editors.DoubleInput _DoubleInputFTDoubleB;
        private global::DevComponents.DotNetBar.Controls.ComboBoxEx _ComboBoxExFTRecord;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

internal virtual global::DevComponents.DotNetBar.ButtonX ButtonXCancel
{
            get
            {
                return this._ButtonXCancel;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.ButtonXCancel_Click);
                if (this._ButtonXCancel!= null)
                {
                    this._ButtonXCancel.Click -= eventHandler;
                }
                this._ButtonXCancel = value;
                if (this._ButtonXCancel!= null)
                {
                    this._ButtonXCancel.Click += eventHandler;
                }
            }
        }
        internal virtual global::DevComponents.DotNetBar.ButtonX ButtonXOK
        {
            get
            {
                return this._ButtonXOK;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.ButtonXOK_Click);
                if (this._ButtonXOK!= null)
                {
                    this._ButtonXOK.Click -= eventHandler;
                }
                this._ButtonXOK = value;
                if (this._ButtonXOK!= null)
                {
                    this._ButtonXOK.Click += eventHandler;
                }
            }
        }
        internal virtual global::DevComponents.DotNetBar.Controls.GroupPanel GroupPanelValue
        {
            get
            {
                return this._GroupPanelValue;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._GroupPanelValue = value;
            }
        }
        internal virtual global::DevComponents.DotNetBar.Controls.ListViewEx ListViewExFTList
        {
            get
            {
                return this._ListViewExFTList;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ListViewExFTList = value;
            }
        }
        internal virtual global::System.Windows.Forms.ColumnHeader ColumnHeaderName
        {
            get
            {
                return this._ColumnHeaderName;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ColumnHeaderName = value;
            }
        }
        internal virtual global::DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeInputFTDate
        {
            get
            {
                return this._DateTimeInputFTDate;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DateTimeInputFTDate = value;
            }
        }
        internal virtual global::DevComponents.Editors.DoubleInput DoubleInputFTDouble
        {
            get
            {
                return this._DoubleInputFTDouble;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DoubleInputFTDouble = value;
            }
        }
        internal virtual global::DevComponents.Editors.IntegerInput IntegerInputFTInteger
        {
            get
            {
                return this._IntegerInputFTInteger;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._IntegerInputFTInteger = value;
            }
        }
        internal virtual global::DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxExFTList
        {
            get
            {
                return this._ComboBoxExFTList;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ComboBoxExFTList = value;
            }
        }
        internal virtual global::DevComponents.DotNetBar.Controls.TextBoxX TextBoxXFTString
        {
            get
            {
                return this._TextBoxXFTString;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TextBoxXFTString = value;
            }
        }
        internal virtual global::DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeInputFTDateB
        {
            get
            {
                return this._DateTimeInputFTDateB;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DateTimeInputFTDateB = value;
            }
        }
        internal virtual global::DevComponents.Editors.IntegerInput IntegerInputFTIntegerB
        {
            get
            {
                return this._IntegerInputFTIntegerB;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._IntegerInputFTIntegerB = value;
            }
        }
        internal virtual global::DevComponents.Editors.DoubleInput DoubleInputFTDoubleB
        {
            get
            {
                return this._DoubleInputFTDoubleB;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DoubleInputFTDoubleB = value;
            }
        }
        internal virtual global::DevComponents.DotNetBar.Controls.ComboBoxEx ComboBoxExFTRecord
        {
            get
            {
                return this._ComboBoxExFTRecord;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.ComboBoxExFTRecord_TextUpdate);
                if (this._ComboBoxExFTRecord!= null)
                {
                    this._ComboBoxExFTRecord.TextUpdate -= eventHandler;
                }
                this._ComboBoxExFTRecord = value;
                if (this._ComboBoxExFTRecord!= null)
                {
                    this._ComboBoxExFTRecord.TextUpdate += eventHandler;
                }
            }
        }

        #region Windows Form Designer generated code

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueForm));
            this.ButtonXCancel = new DevComponents.DotNetBar.ButtonX();
            this.ButtonXOK = new DevComponents.DotNetBar.ButtonX();
            this.GroupPanelValue = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ComboBoxExFTRecord = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.IntegerInputFTIntegerB = new DevComponents.Editors.IntegerInput();
            this.DoubleInputFTDoubleB = new DevComponents.Editors.DoubleInput();
            this.DateTimeInputFTDateB = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.TextBoxXFTString = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ComboBoxExFTList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.IntegerInputFTInteger = new DevComponents.Editors.IntegerInput();
            this.DoubleInputFTDouble = new DevComponents.Editors.DoubleInput();
            this.DateTimeInputFTDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ListViewExFTList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.ColumnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.GroupPanelValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInputFTIntegerB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleInputFTDoubleB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputFTDateB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInputFTInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleInputFTDouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputFTDate)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonXCancel
            // 
            this.ButtonXCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonXCancel.Location = new System.Drawing.Point(387, 260);
            this.ButtonXCancel.Name = "ButtonXCancel";
            this.ButtonXCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonXCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXCancel.TabIndex = 2;
            this.ButtonXCancel.Text = "&Cancel";
            // 
            // ButtonXOK
            // 
            this.ButtonXOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonXOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.ButtonXOK.Location = new System.Drawing.Point(306, 260);
            this.ButtonXOK.Name = "ButtonXOK";
            this.ButtonXOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonXOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonXOK.TabIndex = 1;
            this.ButtonXOK.Text = "&OK";
            // 
            // GroupPanelValue
            // 
            this.GroupPanelValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelValue.Controls.Add(this.ComboBoxExFTRecord);
            this.GroupPanelValue.Controls.Add(this.IntegerInputFTIntegerB);
            this.GroupPanelValue.Controls.Add(this.DoubleInputFTDoubleB);
            this.GroupPanelValue.Controls.Add(this.DateTimeInputFTDateB);
            this.GroupPanelValue.Controls.Add(this.TextBoxXFTString);
            this.GroupPanelValue.Controls.Add(this.ComboBoxExFTList);
            this.GroupPanelValue.Controls.Add(this.IntegerInputFTInteger);
            this.GroupPanelValue.Controls.Add(this.DoubleInputFTDouble);
            this.GroupPanelValue.Controls.Add(this.DateTimeInputFTDate);
            this.GroupPanelValue.Controls.Add(this.ListViewExFTList);
            this.GroupPanelValue.Location = new System.Drawing.Point(12, 12);
            this.GroupPanelValue.Name = "GroupPanelValue";
            this.GroupPanelValue.Padding = new System.Windows.Forms.Padding(20, 20, 20, 20);
            this.GroupPanelValue.Size = new System.Drawing.Size(450, 242);
            // 
            // 
            // 
            this.GroupPanelValue.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelValue.Style.BackColorGradientAngle = 90;
            this.GroupPanelValue.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelValue.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelValue.Style.BorderBottomWidth = 1;
            this.GroupPanelValue.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelValue.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelValue.Style.BorderLeftWidth = 1;
            this.GroupPanelValue.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelValue.Style.BorderRightWidth = 1;
            this.GroupPanelValue.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelValue.Style.BorderTopWidth = 1;
            this.GroupPanelValue.Style.Class = "";
            this.GroupPanelValue.Style.CornerDiameter = 4;
            this.GroupPanelValue.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelValue.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelValue.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelValue.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelValue.StyleMouseDown.Class = "";
            this.GroupPanelValue.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GroupPanelValue.StyleMouseOver.Class = "";
            this.GroupPanelValue.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanelValue.TabIndex = 0;
            // 
            // ComboBoxExFTRecord
            // 
            this.ComboBoxExFTRecord.DisplayMember = "Text";
            this.ComboBoxExFTRecord.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxExFTRecord.FormattingEnabled = true;
            this.ComboBoxExFTRecord.ItemHeight = 15;
            this.ComboBoxExFTRecord.Location = new System.Drawing.Point(23, 23);
            this.ComboBoxExFTRecord.Name = "ComboBoxExFTRecord";
            this.ComboBoxExFTRecord.Size = new System.Drawing.Size(398, 21);
            this.ComboBoxExFTRecord.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxExFTRecord.TabIndex = 9;
            // 
            // IntegerInputFTIntegerB
            // 
            // 
            // 
            // 
            this.IntegerInputFTIntegerB.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntegerInputFTIntegerB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntegerInputFTIntegerB.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.IntegerInputFTIntegerB.Location = new System.Drawing.Point(23, 192);
            this.IntegerInputFTIntegerB.Name = "IntegerInputFTIntegerB";
            this.IntegerInputFTIntegerB.ShowUpDown = true;
            this.IntegerInputFTIntegerB.Size = new System.Drawing.Size(398, 21);
            this.IntegerInputFTIntegerB.TabIndex = 8;
            // 
            // DoubleInputFTDoubleB
            // 
            // 
            // 
            // 
            this.DoubleInputFTDoubleB.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DoubleInputFTDoubleB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DoubleInputFTDoubleB.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.DoubleInputFTDoubleB.Increment = 1D;
            this.DoubleInputFTDoubleB.Location = new System.Drawing.Point(23, 192);
            this.DoubleInputFTDoubleB.Name = "DoubleInputFTDoubleB";
            this.DoubleInputFTDoubleB.ShowUpDown = true;
            this.DoubleInputFTDoubleB.Size = new System.Drawing.Size(398, 21);
            this.DoubleInputFTDoubleB.TabIndex = 7;
            // 
            // DateTimeInputFTDateB
            // 
            // 
            // 
            // 
            this.DateTimeInputFTDateB.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateTimeInputFTDateB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDateB.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateTimeInputFTDateB.ButtonDropDown.Visible = true;
            this.DateTimeInputFTDateB.Location = new System.Drawing.Point(23, 192);
            this.DateTimeInputFTDateB.MaxDate = new System.DateTime(2030, 1, 1, 0, 0, 0, 0);
            this.DateTimeInputFTDateB.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.DateTimeInputFTDateB.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputFTDateB.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DateTimeInputFTDateB.MonthCalendar.BackgroundStyle.Class = "";
            this.DateTimeInputFTDateB.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDateB.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.DateTimeInputFTDateB.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDateB.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.DateTimeInputFTDateB.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.DateTimeInputFTDateB.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DateTimeInputFTDateB.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputFTDateB.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateTimeInputFTDateB.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeInputFTDateB.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateTimeInputFTDateB.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.DateTimeInputFTDateB.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDateB.MonthCalendar.TodayButtonVisible = true;
            this.DateTimeInputFTDateB.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DateTimeInputFTDateB.Name = "DateTimeInputFTDateB";
            this.DateTimeInputFTDateB.Size = new System.Drawing.Size(398, 21);
            this.DateTimeInputFTDateB.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateTimeInputFTDateB.TabIndex = 6;
            // 
            // TextBoxXFTString
            // 
            // 
            // 
            // 
            this.TextBoxXFTString.Border.Class = "TextBoxBorder";
            this.TextBoxXFTString.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextBoxXFTString.Location = new System.Drawing.Point(23, 23);
            this.TextBoxXFTString.MaxLength = 200;
            this.TextBoxXFTString.Multiline = true;
            this.TextBoxXFTString.Name = "TextBoxXFTString";
            this.TextBoxXFTString.Size = new System.Drawing.Size(398, 80);
            this.TextBoxXFTString.TabIndex = 5;
            // 
            // ComboBoxExFTList
            // 
            this.ComboBoxExFTList.DisplayMember = "Text";
            this.ComboBoxExFTList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxExFTList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxExFTList.FormattingEnabled = true;
            this.ComboBoxExFTList.ItemHeight = 15;
            this.ComboBoxExFTList.Location = new System.Drawing.Point(23, 23);
            this.ComboBoxExFTList.Name = "ComboBoxExFTList";
            this.ComboBoxExFTList.Size = new System.Drawing.Size(398, 21);
            this.ComboBoxExFTList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxExFTList.TabIndex = 4;
            // 
            // IntegerInputFTInteger
            // 
            // 
            // 
            // 
            this.IntegerInputFTInteger.BackgroundStyle.Class = "DateTimeInputBackground";
            this.IntegerInputFTInteger.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IntegerInputFTInteger.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.IntegerInputFTInteger.Location = new System.Drawing.Point(23, 23);
            this.IntegerInputFTInteger.Name = "IntegerInputFTInteger";
            this.IntegerInputFTInteger.ShowUpDown = true;
            this.IntegerInputFTInteger.Size = new System.Drawing.Size(398, 21);
            this.IntegerInputFTInteger.TabIndex = 3;
            // 
            // DoubleInputFTDouble
            // 
            // 
            // 
            // 
            this.DoubleInputFTDouble.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DoubleInputFTDouble.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DoubleInputFTDouble.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.DoubleInputFTDouble.Increment = 1D;
            this.DoubleInputFTDouble.Location = new System.Drawing.Point(23, 23);
            this.DoubleInputFTDouble.Name = "DoubleInputFTDouble";
            this.DoubleInputFTDouble.ShowUpDown = true;
            this.DoubleInputFTDouble.Size = new System.Drawing.Size(398, 21);
            this.DoubleInputFTDouble.TabIndex = 2;
            // 
            // DateTimeInputFTDate
            // 
            // 
            // 
            // 
            this.DateTimeInputFTDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateTimeInputFTDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateTimeInputFTDate.ButtonDropDown.Visible = true;
            this.DateTimeInputFTDate.Location = new System.Drawing.Point(23, 23);
            this.DateTimeInputFTDate.MaxDate = new System.DateTime(2030, 1, 1, 0, 0, 0, 0);
            this.DateTimeInputFTDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.DateTimeInputFTDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputFTDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DateTimeInputFTDate.MonthCalendar.BackgroundStyle.Class = "";
            this.DateTimeInputFTDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.DateTimeInputFTDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDate.MonthCalendar.DisplayMonth = new System.DateTime(2010, 9, 1, 0, 0, 0, 0);
            this.DateTimeInputFTDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.DateTimeInputFTDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DateTimeInputFTDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.DateTimeInputFTDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateTimeInputFTDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeInputFTDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateTimeInputFTDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.DateTimeInputFTDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeInputFTDate.MonthCalendar.TodayButtonVisible = true;
            this.DateTimeInputFTDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DateTimeInputFTDate.Name = "DateTimeInputFTDate";
            this.DateTimeInputFTDate.Size = new System.Drawing.Size(398, 21);
            this.DateTimeInputFTDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateTimeInputFTDate.TabIndex = 1;
            // 
            // ListViewExFTList
            // 
            // 
            // 
            // 
            this.ListViewExFTList.Border.Class = "ListViewBorder";
            this.ListViewExFTList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ListViewExFTList.CheckBoxes = true;
            this.ListViewExFTList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeaderName});
            this.ListViewExFTList.FullRowSelect = true;
            this.ListViewExFTList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ListViewExFTList.Location = new System.Drawing.Point(23, 23);
            this.ListViewExFTList.MultiSelect = false;
            this.ListViewExFTList.Name = "ListViewExFTList";
            this.ListViewExFTList.Size = new System.Drawing.Size(398, 190);
            this.ListViewExFTList.TabIndex = 0;
            this.ListViewExFTList.UseCompatibleStateImageBehavior = false;
            this.ListViewExFTList.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeaderName
            // 
            this.ColumnHeaderName.Text = "Name";
            this.ColumnHeaderName.Width = 350;
            // 
            // ValueForm
            // 
            this.AcceptButton = this.ButtonXOK;
            this.CancelButton = this.ButtonXCancel;
            this.ClientSize = new System.Drawing.Size(474, 295);
            this.Controls.Add(this.GroupPanelValue);
            this.Controls.Add(this.ButtonXOK);
            this.Controls.Add(this.ButtonXCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormTitle = "Set Value";
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(480, 320);
            this.MinimumSize = new System.Drawing.Size(480, 320);
            this.Name = "ValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Value";
            this.TitleText = "<p align=\'right\'><font color=\'#000000\' size=\'4\'><br /><b>S E T &nbsp;&nbsp;V A L U E" +
    " </b></font></p>";
            this.GroupPanelValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInputFTIntegerB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleInputFTDoubleB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputFTDateB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntegerInputFTInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleInputFTDouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeInputFTDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
