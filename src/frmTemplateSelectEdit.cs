/*
 * Shows a grid of templates for one template type and the current branch, lets the user pick one,
 * and hands the choice back through parm4 and DialogResult. On Load, InitControl reads the type
 * from parm1, enables Edit for authorized users and registers the Branch value list.
 * SetDefaultValue then queries templates through WCFLayer and binds them, which fires
 * UGList_InitializeLayout to show Memo through that list. The three choice buttons differ only in
 * the DialogResult they set: Abort, Yes or No.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using RENRILIA.Base.Common;
using RENRILIA.Base.Common.Data;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace RENRILIA.Base.ComLib {
    public class frmTemplateSelectEdit : frmBase {
        protected Infragistics.Win.Misc.UltraButton UBCancel;
        protected Infragistics.Win.Misc.UltraButton UBBrouse;
        protected Infragistics.Win.Misc.UltraButton UBPrint;
        protected Infragistics.Win.Misc.UltraButton UBModefly;
        protected Infragistics.Win.Misc.UltraButton UBAlter;
        public Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEBLDianFang;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEBLSecPage;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Result of the last template query, replaced on each SetDefaultValue call; the grid binds
        /// to the DefaultView of its first table.
        /// </summary>
        TemplateData dsTemplate = null;
        /// <summary>
        /// InitControl overwrites this from parm1, so a value set before the form loads does not
        /// survive Load.
        /// </summary>
        public string templateTypeID = "";
        /// <summary>
        /// Comma list of template IDs, read only when templateTypeID is StatReport; there an empty
        /// value means no templates are shown.
        /// </summary>
        public string filter = "" ;      

        public frmTemplateSelectEdit() {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateSelectEdit));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault", 3);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateDesc", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UploadFileID", 5);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 8);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.UBCancel = new Infragistics.Win.Misc.UltraButton();
            this.UBBrouse = new Infragistics.Win.Misc.UltraButton();
            this.UBPrint = new Infragistics.Win.Misc.UltraButton();
            this.UBModefly = new Infragistics.Win.Misc.UltraButton();
            this.UBAlter = new Infragistics.Win.Misc.UltraButton();
            this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UCEBLDianFang = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEBLSecPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEBLDianFang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEBLSecPage)).BeginInit();
            this.SuspendLayout();
            // 
            // UBCancel
            // 
            this.UBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCancel.Appearance = appearance3;
            this.UBCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCancel.Location = new System.Drawing.Point(395, 304);
            this.UBCancel.Name = "UBCancel";
            this.UBCancel.Size = new System.Drawing.Size(68, 25);
            this.UBCancel.TabIndex = 2;
            this.UBCancel.Text = "Quit";
            this.UBCancel.Click += new System.EventHandler(this.UBCancel_Click);
            // 
            // UBBrouse
            // 
            this.UBBrouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBBrouse.Appearance = appearance2;
            this.UBBrouse.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBBrouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBBrouse.Location = new System.Drawing.Point(207, 304);
            this.UBBrouse.Name = "UBBrouse";
            this.UBBrouse.Size = new System.Drawing.Size(93, 25);
            this.UBBrouse.TabIndex = 1;
            this.UBBrouse.Text = "Set up a fight";
            this.UBBrouse.Click += new System.EventHandler(this.UBOK_Click);
            // 
            // UBPrint
            // 
            this.UBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBPrint.Appearance = appearance4;
            this.UBPrint.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBPrint.Location = new System.Drawing.Point(23, 304);
            this.UBPrint.Name = "UBPrint";
            this.UBPrint.Size = new System.Drawing.Size(68, 25);
            this.UBPrint.TabIndex = 3;
            this.UBPrint.Text = "Print";
            this.UBPrint.Click += new System.EventHandler(this.UBPrint_Click);
            // 
            // UBModefly
            // 
            this.UBModefly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBModefly.Appearance = appearance5;
            this.UBModefly.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBModefly.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBModefly.Enabled = false;
            this.UBModefly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBModefly.Location = new System.Drawing.Point(315, 304);
            this.UBModefly.Name = "UBModefly";
            this.UBModefly.Size = new System.Drawing.Size(68, 25);
            this.UBModefly.TabIndex = 3;
            this.UBModefly.Text = "Edit";
            this.UBModefly.Click += new System.EventHandler(this.UBModefly_Click);
            // 
            // UBAlter
            // 
            this.UBAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBAlter.Appearance = appearance7;
            this.UBAlter.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBAlter.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UBAlter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBAlter.Location = new System.Drawing.Point(105, 304);
            this.UBAlter.Name = "UBAlter";
            this.UBAlter.Size = new System.Drawing.Size(90, 25);
            this.UBAlter.TabIndex = 3;
            this.UBAlter.Text = "adjustment";
            this.UBAlter.Click += new System.EventHandler(this.UBAlter_Click);
            // 
            // UGList
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.UGList.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "模版类型";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 116;
            ultraGridColumn3.Header.VisiblePosition = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.DataType = typeof(bool);
            ultraGridColumn4.Header.Caption = "默认";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn4.Width = 41;
            ultraGridColumn5.Header.Caption = "Template Name";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 256;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance9;
            ultraGridColumn6.Header.Caption = "费用类型";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 113;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.Header.Caption = "Branch";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Width = 177;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.DefaultCellValue = false;
            ultraGridColumn9.Header.Caption = "选择";
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn9.Width = 30;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.UGList.DisplayLayout.CaptionAppearance = appearance8;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.UGList.Location = new System.Drawing.Point(2, 4);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(481, 290);
            this.UGList.TabIndex = 4;
            this.UGList.Text = "Template liist";
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            // 
            // UCEBLDianFang
            // 
            appearance10.FontData.Name = "Microsoft Sans Serif";
            appearance10.FontData.SizeInPoints = 8F;
            this.UCEBLDianFang.Appearance = appearance10;
            this.UCEBLDianFang.Location = new System.Drawing.Point(96, 159);
            this.UCEBLDianFang.Name = "UCEBLDianFang";
            this.UCEBLDianFang.Size = new System.Drawing.Size(102, 16);
            this.UCEBLDianFang.TabIndex = 5;
            this.UCEBLDianFang.Text = "提单电放";
            this.UCEBLDianFang.Visible = false;
            // 
            // UCEBLSecPage
            // 
            appearance11.FontData.Name = "Microsoft Sans Serif";
            appearance11.FontData.SizeInPoints = 8F;
            this.UCEBLSecPage.Appearance = appearance11;
            this.UCEBLSecPage.Location = new System.Drawing.Point(23, 280);
            this.UCEBLSecPage.Name = "UCEBLSecPage";
            this.UCEBLSecPage.Size = new System.Drawing.Size(102, 16);
            this.UCEBLSecPage.TabIndex = 5;
            this.UCEBLSecPage.Text = "提单副页";
            // 
            // frmTemplateSelectEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(486, 339);
            this.Controls.Add(this.UGList);
            this.Controls.Add(this.UBAlter);
            this.Controls.Add(this.UBModefly);
            this.Controls.Add(this.UBPrint);
            this.Controls.Add(this.UBCancel);
            this.Controls.Add(this.UBBrouse);
            this.Controls.Add(this.UCEBLSecPage);
            this.Controls.Add(this.UCEBLDianFang);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplateSelectEdit";
            this.Text = "Template";
            this.Load += new System.EventHandler(this.frmTemplateSelectEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEBLDianFang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCEBLSecPage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 选中模板
        /// </summary>
        private void UBOK_Click(object sender, System.EventArgs e) {
            if (UGList.ActiveRow != null) {
                // The caller reads the chosen TemplateID from parm4; Abort tells this button's
                // choice apart from Print (Yes) and adjustment (No).
                parm4 = UGList.ActiveRow.Cells["TemplateID"].Value;
                this.DialogResult = DialogResult.Abort;
            }
            else {
                Helper.MsgError("请选择打印模板！");
            }
        }

        private void UBCancel_Click(object sender, System.EventArgs e) {
            // The button also carries DialogResult Cancel from the designer.
            if(UGList.ActiveRow != null) {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void InitControl() {
            // Edit is disabled in the designer and is enabled only when this permission ID passes.
            if (Helper.IsAuthorizedByID("ZA00NC02"))
            {
                UBModefly.Enabled = true;
            }

            templateTypeID = GHelper.GetDBString(parm1);
            InitUGList();
        }

        private void InitUGList() {
            Helper.InitUltraGrid(UGList, "模板列表");
            Infragistics.Win.ValueListsCollection valueLists = UGList.DisplayLayout.ValueLists;
            // The name Branch is what UGList_InitializeLayout looks up; each item maps BranchID to
            // BranchShort for display.
            Infragistics.Win.ValueList branchList = valueLists.Add("Branch");
            foreach(DataRow dr in Helper.memoryDB.Tables["Branch"].Rows) {
                branchList.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchShort"].ToString());
            }            
        }

        private void frmTemplateSelectEdit_Load(object sender, System.EventArgs e) {
            // The flag stays raised across both setup steps and is cleared only if neither throws.
            isLoading = true;
            // InitControl must run first, because it sets templateTypeID for the query and adds
            // the Branch value list that binding in SetDefaultValue looks up.
            this.InitControl();
            this.SetDefaultValue();
            isLoading=false;
        }

        private void LoadUGList() {
            // Setting the data source raises InitializeLayout, which needs the Branch value list
            // to exist already.
            UGList.DataSource=dsTemplate.Tables[0].DefaultView;
            UGList.DataBind();
        }

        private static string SqlLiteral(object value) {
            // Convert.ToString turns a null object into an empty string; doubling single quotes
            // keeps the value inside one SQL string literal.
            string text = Convert.ToString(value);
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Parses a comma list whose items may be bare or single-quoted, and rebuilds it as quoted,
        /// escaped SQL literals.
        /// </summary>
        private static string SqlInList(string list) {
            List<string> items = new List<string>();
            int i = 0;
            while (i < list.Length) {
                while (i < list.Length && (char.IsWhiteSpace(list[i]) || list[i] == ',')) i++;
                if (i >= list.Length) break;
                string item;
                if (list[i] == '\'') {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (i < list.Length) {
                        if (list[i] == '\'') {
                            // Inside a quoted item, two quotes in a row stand for one quote, and a
                            // lone quote ends the item.
                            if (i + 1 < list.Length && list[i + 1] == '\'') { sb.Append('\''); i += 2; }
                            else { i++; break; }
                        }
                        else { sb.Append(list[i]); i++; }
                    }
                    // Any text after the closing quote, up to the next comma, is skipped.
                    item = sb.ToString();
                    while (i < list.Length && list[i] != ',') i++;
                }
                else {
                    int start = i;
                    while (i < list.Length && list[i] != ',') i++;
                    // Bare items are trimmed of surrounding spaces.
                    item = list.Substring(start, i - start).Trim();
                }
                // Each item is escaped again and quoted, so an embedded quote comes out doubled.
                items.Add("'" + SqlLiteral(item) + "'");
            }
            // For example, the input a, 'b''c', d yields 'a','b''c','d', and an empty input yields
            // an empty string.
            return string.Join(",", items.ToArray());
        }

        //初始化　设置默认值　
        private void SetDefaultValue() {
            if(templateTypeID == "StatReport") {
                if(filter != "") {
                    // This matches templates whose ID is in the filter and whose Memo is null (no
                    // branch) or equals the current branch.
                    dsTemplate = WCFLayer.GetTemplateByCondition(string.Format("where (TemplateID in ({0})) AND ((Memo IS NULL) OR (Memo='{1}'))", SqlInList(filter), SqlLiteral(Helper.branchID)));
                    this.LoadUGList();
                }
                else {
                    // The condition 1=2 matches no rows, so the grid binds to an empty result
                    // instead of dsTemplate staying null.
                    dsTemplate =WCFLayer.GetTemplateByCondition("where 1=2");
                    this.LoadUGList();
                }
            }
            else {
                // The same branch rule as above, but templates are selected by their type ID.
                dsTemplate =WCFLayer.GetTemplateByCondition(string.Format("where TemplateTypeID='{0}' AND ((Memo IS NULL) OR (Memo='{1}'))", SqlLiteral(templateTypeID), SqlLiteral(Helper.branchID)));
                this.LoadUGList();
            }
        }

        /// <summary>
        /// 选择并编辑模板
        /// </summary>
        private void UBModefly_Click(object sender, System.EventArgs e) {
            try {
                if (UGList.ActiveRow != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Opens the designer modally in mode M for the template in the active row.
                    RENRILIA.Base.WinSysMng.frmTemplateDesigner fmTemplateDesigner = new RENRILIA.Base.WinSysMng.frmTemplateDesigner();
                    fmTemplateDesigner.mode = "M";
                    fmTemplateDesigner.id = UGList.ActiveRow.Cells["TemplateID"].Value.ToString();
                    fmTemplateDesigner.ShowDialog();
                }
                else
                {
                    MessageBox.Show(this, "请选择要编辑的模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                // Reports the operator ID together with the full exception text, then rethrows to
                // the caller.
                WCFLayer.ReportException("Operator:" + Helper.operatorID + ex.ToString());
                throw ex;
            }
        }
       
        private void UGList_InitializeLayout(object sender,Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            // Memo holds branch IDs; the value list displays their short names instead.
            e.Layout.Bands[0].Columns["Memo"].ValueList = e.Layout.ValueLists["Branch"];
        }

        /// <summary>
        /// 选中模板
        /// </summary>
        private void UBPrint_Click(object sender, System.EventArgs e) {
            if (UGList.ActiveRow != null) {
                parm4 = UGList.ActiveRow.Cells["TemplateID"].Value;
                // Yes marks the Print choice for the caller.
                this.DialogResult = DialogResult.Yes;
            }
            else {
                Helper.MsgError("请选择打印模板！");
            }
        }

        private void UBAlter_Click(object sender, System.EventArgs e) {
            if (UGList.ActiveRow != null) {
                parm4 = UGList.ActiveRow.Cells["TemplateID"].Value;
                // No marks the adjustment choice for the caller.
                this.DialogResult = DialogResult.No;
            }
            else {
                Helper.MsgError("请选择打印模板！");
            }
        }
    }
}
