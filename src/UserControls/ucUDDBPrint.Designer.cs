using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENRILIA.Base.ComLib.UserControls
{
    partial class ucUDDBPrint
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBaseMng_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Bottom;
        public System.Data.DataSet dsFile = null;
        public string fileID = null;

        public bool IsPreview = false;
        public bool IsEmail = false;
        public bool IsFillPrint = false;
        public bool IsTelexRelease = false;
        public bool IsNeedAttachment = true;
        public bool IsAdjustTemplate = false;

        public string filter = "";
        public string jobID = "";
        public string isFuye = "";
        protected Infragistics.Win.Misc.UltraDropDownButton UDDBPrint;
        private Infragistics.Win.Misc.UltraButton UBSelect;

        public ucUDDBPrint()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.OptionSet OSPreview = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPreview");
            Infragistics.Win.UltraWinToolbars.OptionSet OSPrintOption = new Infragistics.Win.UltraWinToolbars.OptionSet("OSPrintOption");
            Infragistics.Win.UltraWinToolbars.OptionSet OSAttachment = new Infragistics.Win.UltraWinToolbars.OptionSet("OSAttachment");
            Infragistics.Win.UltraWinToolbars.OptionSet OSAcctNotice = new Infragistics.Win.UltraWinToolbars.OptionSet("OSAcctNotice");
            Infragistics.Win.UltraWinToolbars.OptionSet OSAdjustTemplate = new Infragistics.Win.UltraWinToolbars.OptionSet("OSAdjustTemplate");
            Infragistics.Win.UltraWinToolbars.OptionSet OSNextType = new Infragistics.Win.UltraWinToolbars.OptionSet("OSNextType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PMPrintOption = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PMPrintOption");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Preview = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Template = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Template");
            Infragistics.Win.UltraWinToolbars.StateButtonTool AdjustTemplate = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AdjustTemplate", "OSAdjustTemplate");
            Infragistics.Win.UltraWinToolbars.StateButtonTool Preview1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Preview", "OSPreview");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Template1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Template");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool Email = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Email", "OSPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool FillPrint = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FillPrint", "OSPrintOption");
            Infragistics.Win.UltraWinToolbars.StateButtonTool PrintAttachment = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PrintAttachment", "OSAttachment");
            Infragistics.Win.UltraWinToolbars.StateButtonTool AdjustTemplate1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AdjustTemplate", "OSAdjustTemplate");
            Infragistics.Win.UltraWinToolbars.StateButtonTool TelexRelease = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TelexRelease", "OSPrintOption");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUDDBPrint));
            this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBaseMng_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBaseMng_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UDDBPrint = new Infragistics.Win.Misc.UltraDropDownButton();
            this.UBSelect = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.SuspendLayout();
            // 
            // UTM
            // 
            this.UTM.DesignerFlags = 1;
            this.UTM.DockWithinContainer = this;
            this.UTM.OptionSets.Add(OSPreview);
            this.UTM.OptionSets.Add(OSPrintOption);
            this.UTM.OptionSets.Add(OSAttachment);
            this.UTM.OptionSets.Add(OSAcctNotice);
            this.UTM.OptionSets.Add(OSAdjustTemplate);
            this.UTM.OptionSets.Add(OSNextType);
            this.UTM.ShowFullMenusDelay = 500;
            PMPrintOption.SharedProps.Caption = "PMPrintOption";
            PMPrintOption.SharedProps.CustomizerCaption = "打印选项";
            Preview.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            Template.InstanceProps.Width = 121;
            AdjustTemplate.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            PMPrintOption.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Preview,
            Template,
            AdjustTemplate});
            Preview1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            Preview1.OptionSetKey = "OSPreview";
            Preview1.SharedProps.Caption = "预览";
            Preview1.SharedProps.CustomizerCaption = "预览";
            Template1.SharedProps.Caption = "模板";
            Template1.ValueList = valueList1;
            Email.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            Email.OptionSetKey = "OSPreview";
            Email.SharedProps.Caption = "邮件";
            FillPrint.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            FillPrint.OptionSetKey = "OSPrintOption";
            FillPrint.SharedProps.Caption = "套打";
            PrintAttachment.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            PrintAttachment.OptionSetKey = "OSAttachment";
            PrintAttachment.SharedProps.Caption = "打印副页";
            PrintAttachment.SharedProps.CustomizerCaption = "打印副页";
            AdjustTemplate1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            AdjustTemplate1.OptionSetKey = "OSAdjustTemplate";
            AdjustTemplate1.SharedProps.Caption = "调整模版";
            AdjustTemplate1.SharedProps.CustomizerCaption = "调整模版";
            TelexRelease.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.AlwaysShowCheckOnMenus;
            TelexRelease.OptionSetKey = "OSPrintOption";
            TelexRelease.SharedProps.Caption = "电放";
            TelexRelease.SharedProps.CustomizerCaption = "电放";
            this.UTM.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PMPrintOption,
            Preview1,
            Template1,
            Email,
            FillPrint,
            PrintAttachment,
            AdjustTemplate1,
            TelexRelease});
            this.UTM.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UTM_ToolClick);
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Top
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBaseMng_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.Name = "_frmBaseMng_Toolbars_Dock_Area_Top";
            this._frmBaseMng_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(97, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Bottom
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 26);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Name = "_frmBaseMng_Toolbars_Dock_Area_Bottom";
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(97, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Left
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBaseMng_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Left.Name = "_frmBaseMng_Toolbars_Dock_Area_Left";
            this._frmBaseMng_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 26);
            this._frmBaseMng_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
            // 
            // _frmBaseMng_Toolbars_Dock_Area_Right
            // 
            this._frmBaseMng_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBaseMng_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._frmBaseMng_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBaseMng_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBaseMng_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(97, 0);
            this._frmBaseMng_Toolbars_Dock_Area_Right.Name = "_frmBaseMng_Toolbars_Dock_Area_Right";
            this._frmBaseMng_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 26);
            this._frmBaseMng_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Left
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Left";
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 26);
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Right
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(97, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Right";
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 26);
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Top
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Top";
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(97, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Bottom
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 26);
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Bottom";
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(97, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UDDBPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.UDDBPrint.Location = new System.Drawing.Point(100, 0);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.PopupItemKey = "PMPrintOption";
            this.UDDBPrint.PopupItemProvider = this.UTM;
            this.UDDBPrint.Size = new System.Drawing.Size(64, 26);
            this.UDDBPrint.TabIndex = 199;
            this.UDDBPrint.Text = "打印";
            this.UDDBPrint.Visible = false;
            this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
            // 
            // UBSelect
            // 
            this.UBSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UBSelect.Location = new System.Drawing.Point(0, 0);
            this.UBSelect.Name = "UBSelect";
            this.UBSelect.Size = new System.Drawing.Size(97, 25);
            this.UBSelect.TabIndex = 208;
            this.UBSelect.Text = "打印";
            this.UBSelect.Click += new System.EventHandler(this.UBSelect_Click);
            // 
            // ucUDDBPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.UBSelect);
            this.Controls.Add(this.UDDBPrint);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBaseMng_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Bottom);
            this.Name = "ucUDDBPrint";
            this.Size = new System.Drawing.Size(97, 26);
            this.Load += new System.EventHandler(this.ucUDDBPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public delegate void BuildFileDateEventHandler();
        public event BuildFileDateEventHandler BuildFileDataEvent;
        public delegate void ButtonClickEventHandler();
        public event ButtonClickEventHandler ButtonClickEvent;
        public delegate void BeforePrintEventHandler();
        public event BeforePrintEventHandler BeforePrintEvent;

        private void ucUDDBPrint_Load(object sender, EventArgs e)
        {
            if (RENRILIA.Base.Base.Helper.isPreviewBeforePrint == "1")
            {
                UTM.OptionSets["OSPreview"].SelectedTool = (Infragistics.Win.UltraWinToolbars.StateButtonTool)UTM.Tools["Preview"];
            }
        }

        [DefaultValue("打印")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(false)]
        public override string Text { get { return UBSelect.Text; } set { UBSelect.Text = value; } }

        public Infragistics.Win.UltraWinToolbars.ComboBoxTool CBTemplate
        {
            get { return (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UTM.Tools["Template"]; }
        }

        public void EnableNeedAttachment()
        {
            ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)UTM.Tools["PMPrintOption"]).Tools.InsertTool(1, "PrintAttachment");
            IsNeedAttachment = false;
        }
        public void EnableTelexRelease()
        {
            ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)UTM.Tools["PMPrintOption"]).Tools.InsertTool(1, "TelexRelease");
            IsTelexRelease = false;
        }
        public void EnableFillPrint()
        {
            ((Infragistics.Win.UltraWinToolbars.PopupMenuTool)UTM.Tools["PMPrintOption"]).Tools.InsertTool(1, "FillPrint");
            IsFillPrint = false;
        }

        private string templateType;
        public string TemplateType
        {
            get
            {
                return templateType;
            }
            set
            {
                try
                {
                    templateType = value;
                    if (RENRILIA.Base.Base.Helper.memoryDB != null)
                    {
                        Infragistics.Win.ValueList valueList = new Infragistics.Win.ValueList();
                        System.Data.DataView dv = new System.Data.DataView();
                        dv.Table = RENRILIA.Base.Base.Helper.memoryDB.Tables["Template"];
                        dv.RowFilter = "TemplateTypeID='" + templateType + "'";
                        string defaultTemplateID = string.Empty;
                        foreach (System.Data.DataRowView dr in dv)
                        {
                            valueList.ValueListItems.Add(dr["TemplateID"].ToString(), dr["TemplateDesc"].ToString());
                            if (Convert.ToBoolean(dr["IsDefault"])) defaultTemplateID = RENRILIA.Base.Base.Helper.GetDBString(dr["TemplateID"]);
                        }
                        CBTemplate.ValueList = valueList;
                        CBTemplate.Value = defaultTemplateID;
                    }
                }
                catch (Exception ex)
                {
                    RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + ex.ToString());
                    throw ex;
                }
            }
        }

        private string spWhereString = " WHERE 1=2";
        public string SPWhereString
        {
            set
            {
                spWhereString = value;
            }
        }

        private void UTM_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                switch (e.Tool.Key)
                {
                    case "Preview":
                        if (UTM.OptionSets["OSPreview"].SelectedTool != null && UTM.OptionSets["OSPreview"].SelectedTool.Key == "Preview")
                        {
                            IsPreview = true;
                            IsEmail = false;
                        }
                        else
                        {
                            IsPreview = false;
                        }
                        break;
                    case "Email":
                        if (UTM.OptionSets["OSPreview"].SelectedTool != null && UTM.OptionSets["OSPreview"].SelectedTool.Key == "Email")
                        {
                            IsPreview = false;
                            IsEmail = true;
                        }
                        else
                        {
                            IsEmail = false;
                        }
                        break;
                    case "FillPrint":
                        if (UTM.OptionSets["OSPrintOption"].SelectedTool != null && UTM.OptionSets["OSPrintOption"].SelectedTool.Key == "FillPrint")
                        {
                            IsFillPrint = true;
                        }
                        else
                        {
                            IsFillPrint = false;
                        }
                        break;
                    case "TelexRelease":
                        if (UTM.OptionSets["OSPrintOption"].SelectedTool != null && UTM.OptionSets["OSPrintOption"].SelectedTool.Key == "TelexRelease")
                        {
                            IsTelexRelease = true;
                        }
                        else
                        {
                            IsTelexRelease = false;
                        }
                        break;
                    case "PrintAttachment":
                        if (UTM.OptionSets["OSAttachment"].SelectedTool != null && UTM.OptionSets["OSAttachment"].SelectedTool.Key == "PrintAttachment")
                        {
                            IsNeedAttachment= true;
                        }
                        else
                        {
                            IsNeedAttachment = false;
                        }
                        break;
                    case "AdjustTemplate":
                        if (UTM.OptionSets["OSAdjustTemplate"].SelectedTool != null && UTM.OptionSets["OSAdjustTemplate"].SelectedTool.Key == "AdjustTemplate")
                        {
                            IsAdjustTemplate = true;
                        }
                        else
                        {
                            IsAdjustTemplate = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBSelect_Click(object sender, EventArgs e)
        {
            frmTemplateSelectEdit ts = new frmTemplateSelectEdit();
            ts.parm1 = templateType;
            ts.filter = filter;
            if (templateType == "BL" || templateType == "BLAir" || templateType=="StatReport")
            {
                if (templateType == "BL" || templateType == "BLAir")
                {
                    DialogResult dr;
                    ts.UCEBLDianFang.Checked = IsTelexRelease;
                    dr = ts.ShowDialog();
                    if (dr == DialogResult.Yes)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsTelexRelease = ts.UCEBLDianFang.Checked;
                        if (isFuye!="")
                            IsNeedAttachment = true;
                        IsAdjustTemplate = false;
                        IsFillPrint = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsAdjustTemplate = true;
                        IsFillPrint = false;
                        IsTelexRelease = ts.UCEBLDianFang.Checked;
                        if (isFuye != "")
                            IsNeedAttachment = true;
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        ts.Dispose();
                        return;
                    }
                    else if (dr == DialogResult.Abort)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsFillPrint = true;
                        IsAdjustTemplate = false;
                        IsTelexRelease = ts.UCEBLDianFang.Checked;
                        if (isFuye != "")
                            IsNeedAttachment = true;
                    }
                }
                if (templateType == "StatReport")
                {
                    DialogResult dr;
                    dr = ts.ShowDialog();
                    if (dr == DialogResult.Yes)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsAdjustTemplate = false;
                        IsFillPrint = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsAdjustTemplate = true;
                        IsFillPrint = false;
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        ts.Dispose();
                        return;
                    }
                    else if (dr == DialogResult.Abort)
                    {
                        CBTemplate.Value = ts.parm4;
                        IsFillPrint = true;
                        IsAdjustTemplate = false;
                    }
                }
            }
            else
            {
                DialogResult dr;
                dr = ts.ShowDialog();
                if (dr == DialogResult.Yes)
                {
                    CBTemplate.Value = ts.parm4;
                    IsAdjustTemplate = false;
                    IsFillPrint = false;
                }
                else if (dr == DialogResult.No)
                {
                    CBTemplate.Value = ts.parm4;
                    IsAdjustTemplate = true;
                    IsFillPrint = false;
                }
                else if (dr == DialogResult.Cancel)
                {
                    ts.Dispose();
                    return;
                }
                else if (dr == DialogResult.Abort)
                {
                    CBTemplate.Value = ts.parm4;
                    IsFillPrint = true;
                    IsAdjustTemplate = false;
                }
            }

            ts.Dispose();
            UDDBPrint_Click(null, null);
        }

        private void UDDBPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (ButtonClickEvent != null)
                    ButtonClickEvent();
                if (CBTemplate.SelectedItem != null)
                {
                    dsFile = new System.Data.DataSet();
                    if (BuildFileDataEvent != null)
                        BuildFileDataEvent();
                    BuildSPFileData();
                    if (BeforePrintEvent != null)
                        BeforePrintEvent();
                    //加载主模板
                    string PrintFileName = "";

                    System.Data.DataRow[] ddr = RENRILIA.Base.Base.Helper.memoryDB.Tables["Template"].Select(string.Format("TemplateID='{0}'",CBTemplate.Value));
                    if (ddr.Length > 0)
                    {
                        PrintFileName = RENRILIA.Base.Common.GHelper.GetDBString(ddr[0]["UploadFileID"]);
                        if (PrintFileName == "")
                        {
                            RENRILIA.Base.Base.Helper.MsgError("加载打印模板失败！");
                        }
                    }
                    else
                    {
                        RENRILIA.Base.Base.Helper.MsgError("加载打印模板失败！");
                    }

                    string normalTemplateFileName = System.IO.Path.Combine(System.IO.Path.Combine(RENRILIA.Base.Base.Helper.startupPath, "Templates"), PrintFileName + ".rpx");
                    string tmpTemplateFileName = System.IO.Path.Combine(System.IO.Path.Combine(RENRILIA.Base.Base.Helper.startupPath, "Templates"), fileID + "," + PrintFileName + ".rpx");
                    string templateFileName = normalTemplateFileName;
                    if (System.IO.File.Exists(tmpTemplateFileName) && !string.IsNullOrEmpty(fileID))
                    {
                        templateFileName = tmpTemplateFileName;
                    }
                    else if (!System.IO.File.Exists(normalTemplateFileName))
                    {
                        RENRILIA.Base.Base.Helper.MsgInformation("指定的模版文件没有找到！");
                        return;
                    }

                    if (IsAdjustTemplate)
                    {
                        RENRILIA.Base.WinMain.frmTemplateTmpDesigner template = new RENRILIA.Base.WinMain.frmTemplateTmpDesigner();
                        template.Ds = dsFile;
                        template.Dm = "File";
                        template.templateFileName = templateFileName;
                        template.tmpTemplateFileName = tmpTemplateFileName;
                        template.normalTemplateFileName = normalTemplateFileName;
                        template.isNeedAttachment = IsNeedAttachment;
                        template.isFillPrint = IsFillPrint;
                        template.isTelexRelease = IsTelexRelease;
                        template.ShowDialog(this);
                        template.Dispose();
                    }
                    else
                    {
                        DataDynamics.ActiveReports.ActiveReport reportTemplate = LoadReport(templateFileName, IsNeedAttachment, IsFillPrint, IsTelexRelease);

                        if (IsPreview)
                        {
                            RENRILIA.Base.Base.frmRPTFile childForm = new RENRILIA.Base.Base.frmRPTFile();
                            childForm.templatecount = templateType;
                            childForm.jobID = jobID;
                            childForm.SetReport(reportTemplate, dsFile, IsNeedAttachment);
                            childForm.ShowDialog(this);
                        }
                        else
                        {
                            reportTemplate.DataSource = dsFile;
                            reportTemplate.DataMember = "File";
                            reportTemplate.Run();
                            if (!IsNeedAttachment && reportTemplate.Document.Pages.Count == 2) reportTemplate.Document.Pages.Remove(reportTemplate.Document.Pages[1]);
                            reportTemplate.Document.Print();
                        }
                    }
                }
                else
                {
                    RENRILIA.Base.Base.Helper.MsgInformation("Message.NeedSelectTemplate");
                }
            }
            catch (Exception ex)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Loads the layout with the print options: fill-print leaves the Picture controls out,
        /// telex release shows the controls tagged TelexRelease.
        /// </summary>
        public static DataDynamics.ActiveReports.ActiveReport LoadReport(string templateFileName, bool isNeedAttachment, bool isFillPrint, bool isTelexRelease)
        {
            DataDynamics.ActiveReports.ActiveReport reportTemplate = new DataDynamics.ActiveReports.ActiveReport();
            reportTemplate.LoadLayout(templateFileName);
            reportTemplate.UserData = isNeedAttachment ? "1" : "0";
            if(isFillPrint)
            {
                foreach (DataDynamics.ActiveReports.Section section in reportTemplate.Sections)
                {
                    foreach (DataDynamics.ActiveReports.ARControl ctrl in section.Controls)
                    {
                        if (ctrl.GetType() == typeof(DataDynamics.ActiveReports.Picture))
                        {
                            ctrl.Visible = false;
                        }
                    }
                }
            }
            else if (isTelexRelease)
            {
                foreach (DataDynamics.ActiveReports.Section section in reportTemplate.Sections)
                {
                    foreach (DataDynamics.ActiveReports.ARControl ctrl in section.Controls)
                    {
                        if (RENRILIA.Base.Common.GHelper.GetDBString(ctrl.Tag) == "TelexRelease")
                        {
                            ctrl.Visible = true;
                        }
                    }
                }
            }
            return reportTemplate;
        }

        public void BuildSPFileData()
        {
            if (RENRILIA.Base.Common.GHelper.GetDBString(this.templateType) != "")
            {
                System.Data.DataRow[] drs = RENRILIA.Base.Base.Helper.memoryDB.Tables["TemplateType"].Select(string.Format("{0}='{1}'", "TemplateTypeID", this.templateType));
                if (drs.Length > 0)
                {
                    string spName = "";                    
                    string outMethodName = "";

                    spName = RENRILIA.Base.Common.GHelper.GetDBString(drs[0]["SPName"]);
                    outMethodName = RENRILIA.Base.Common.GHelper.GetDBString(drs[0]["OutMethodName"]);

                    if (spName !="" || outMethodName != "")
                    {
                        System.Data.DataSet dsTmp;
                        if (spName != "")
                        {
                            dsTmp = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition(spWhereString, spName);
                        }
                        else
                        {
                            string outMethodClass = RENRILIA.Base.Common.GHelper.GetDBString(drs[0]["OutMethodClass"]);
                            string outMethodDllName = RENRILIA.Base.Common.GHelper.GetDBString(drs[0]["OutMethodDllName"]);

                            System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(outMethodDllName);
                            Type t = assembly.GetType(outMethodClass);//这里是类的namespace及类名称
                            dsTmp = (System.Data.DataSet)t.InvokeMember(outMethodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod, null, null, new Object[] { spWhereString });
                        }
                        if (dsFile == null || dsFile.Tables.Count == 0)
                        {
                            dsFile = new System.Data.DataSet();
                            dsFile.Tables.Add(dsTmp.Tables[0].Copy());
                            dsFile.Tables[0].TableName = "File";
                        }
                        else
                        {
                            System.Data.DataSet dsNew = new System.Data.DataSet();
                            dsNew.Tables.Add(dsFile.Tables[0].Clone());
                            foreach (System.Data.DataColumn dc in dsTmp.Tables[0].Columns)
                            {
                                if (!dsNew.Tables[0].Columns.Contains(dc.ColumnName))
                                {
                                    dsNew.Tables[0].Columns.Add(dc.ColumnName, dc.DataType);
                                }
                            }
                            System.Data.DataRow dr1 = null;
                            System.Data.DataTable dt1 = null;
                            if (dsFile.Tables[0].Rows.Count == 1)
                            {
                                dr1 = dsFile.Tables[0].Rows[0];
                                dt1 = dsTmp.Tables[0];
                            }
                            else if (dsTmp.Tables[0].Rows.Count == 1)
                            {
                                dr1 = dsTmp.Tables[0].Rows[0];
                                dt1 = dsFile.Tables[0];
                            }
                            else
                            {
                                throw new Exception("提供的数据集格式错误！");
                            }
                            foreach (System.Data.DataRow dr2 in dt1.Rows)
                            {
                                System.Data.DataRow drNew = dsNew.Tables[0].NewRow();
                                dsNew.Tables[0].Rows.Add(drNew);
                                foreach (System.Data.DataColumn dc in dr1.Table.Columns)
                                {
                                    drNew[dc.ColumnName] = dr1[dc.ColumnName];
                                }
                                foreach (System.Data.DataColumn dc in dr2.Table.Columns)
                                {
                                    drNew[dc.ColumnName] = dr2[dc.ColumnName];
                                }
                            }
                            dsFile = dsNew;
                            dsFile.AcceptChanges();
                        }

                    }
                }
            }
        }
    }
}
