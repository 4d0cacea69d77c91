namespace RENRILIA.Base.ComLib.UserControls
{
    partial class ucUDDBScript
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PMScriptOption = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PMScriptOption");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool Template = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Template");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Template");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            this.UTM = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ucUDDBPrint_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBPrint_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBScript_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBScript_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBScript_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UDDBScript = new Infragistics.Win.Misc.UltraDropDownButton();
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
            PMScriptOption.SharedPropsInternal.Caption = "PMScriptOption";
            PMScriptOption.SharedPropsInternal.CustomizerCaption = "脚本选项";
            Template.InstanceProps.Width = 121;
            PMScriptOption.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Template});
            ComboBoxTool1.SharedPropsInternal.Caption = "模板";
            ComboBoxTool1.ValueList = ValueList1;
            this.UTM.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PMScriptOption,
            ComboBoxTool1});
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Top
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Top";
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(95, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Bottom
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 24);
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Bottom";
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(95, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Left
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Left";
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 24);
            this._ucUDDBPrint_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBPrint_Toolbars_Dock_Area_Right
            // 
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(95, 0);
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Name = "_ucUDDBPrint_Toolbars_Dock_Area_Right";
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 24);
            this._ucUDDBPrint_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBScript_Toolbars_Dock_Area_Left
            // 
            this._ucUDDBScript_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBScript_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ucUDDBScript_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ucUDDBScript_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBScript_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBScript_Toolbars_Dock_Area_Left.Name = "_ucUDDBScript_Toolbars_Dock_Area_Left";
            this._ucUDDBScript_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 24);
            this._ucUDDBScript_Toolbars_Dock_Area_Left.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBScript_Toolbars_Dock_Area_Right
            // 
            this._ucUDDBScript_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBScript_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ucUDDBScript_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ucUDDBScript_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBScript_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(95, 0);
            this._ucUDDBScript_Toolbars_Dock_Area_Right.Name = "_ucUDDBScript_Toolbars_Dock_Area_Right";
            this._ucUDDBScript_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 24);
            this._ucUDDBScript_Toolbars_Dock_Area_Right.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBScript_Toolbars_Dock_Area_Top
            // 
            this._ucUDDBScript_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBScript_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ucUDDBScript_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ucUDDBScript_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBScript_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ucUDDBScript_Toolbars_Dock_Area_Top.Name = "_ucUDDBScript_Toolbars_Dock_Area_Top";
            this._ucUDDBScript_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(95, 0);
            this._ucUDDBScript_Toolbars_Dock_Area_Top.ToolbarsManager = this.UTM;
            // 
            // _ucUDDBScript_Toolbars_Dock_Area_Bottom
            // 
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 24);
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.Name = "_ucUDDBScript_Toolbars_Dock_Area_Bottom";
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(95, 0);
            this._ucUDDBScript_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UTM;
            // 
            // UDDBScript
            // 
            this.UDDBScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            Appearance2.Image = global::RENRILIA.Base.ComLib.Properties.Resources.tbtn_switch;
            this.UDDBScript.Appearance = Appearance2;
            this.UDDBScript.Location = new System.Drawing.Point(0, 0);
            this.UDDBScript.Name = "UDDBScript";
            this.UDDBScript.PopupItemKey = "PMScriptOption";
            this.UDDBScript.PopupItemProvider = this.UTM;
            this.UDDBScript.Size = new System.Drawing.Size(95, 24);
            this.UDDBScript.TabIndex = 200;
            this.UDDBScript.Text = "EDI";
            this.UDDBScript.Click += new System.EventHandler(this.UDDBScript_Click);
            // 
            // ucUDDBScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.UDDBScript);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ucUDDBScript_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ucUDDBScript_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ucUDDBPrint_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ucUDDBScript_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ucUDDBScript_Toolbars_Dock_Area_Bottom);
            this.Name = "ucUDDBScript";
            this.Size = new System.Drawing.Size(95, 24);
            this.Load += new System.EventHandler(this.ucUDDBScript_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UTM;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBScript_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBScript_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBPrint_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBScript_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ucUDDBScript_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.Misc.UltraDropDownButton UDDBScript;

    }
}
