/*
 * Offers a pick list of HS codes from the CiqS_C_HS_Code table. The constructor opens a Command on
 * the connection from ClsDataBaseCheck and fills the list once with codes that match strCond by
 * code prefix or by name substring. Only rows whose org restriction admits strOrgCode are kept.
 * Highlighting a row queries the table again to show that code's details and remember its disused
 * flag. A click on the list, the Enter key or OK stores the highlighted code in strHscode and sets
 * nResult to 1, while Cancel sets it to 0.
 */
namespace module11
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using module0;
    using com.ms.wfc.data;
    using com.ms.vjsharp.lang;

    /// <summary>
    ///<p>Title: 报检自动化单一窗口 </p>
    ///<p>Description: Enterprise Customs system</p>
    ///<p>Version: 1.0 </p>
    /// </summary>
    public partial class DlgHsCode : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView listView; // ListView
        private System.Windows.Forms.ColumnHeader columnHeader1; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader2; // ColumnHeader
        private System.Windows.Forms.Button btnOk; // Button
        private System.Windows.Forms.Button btnCancel; // Button

        /// Required designer variable.
        private System.ComponentModel.Container components = null;

        //store some work ele
        public int nResult;
        public String strHscode;
        /// <summary>
        /// Created in the constructor and shared by initData and ShowHsCodeInfo, which each replace
        /// its command text before executing. The single rtst field is likewise reused by both
        /// queries.
        /// </summary>
        private com.ms.wfc.data.Command stmt;
        private System.Windows.Forms.Label lbMsg; // Label
        private com.ms.wfc.data.Recordset rtst;
        
        //store some other para
        public String strDisused; //失效否

        public DlgHsCode(String strCond, String strOrgCode) {
            //
            // Required for Win Form Designer support
            //
            components = null;
            this.nResult = 0;
            this.strHscode = "";

            stmt = null;
            rtst = null;
            this.strDisused = "";

            InitializeComponent();


            // stmt must have its connection before initData, which executes on it straight away.
            stmt = new Command();
          
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());
            initData(strCond, strOrgCode);
        } //DlgHsCode()

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        } //Dispose


        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent() {
      
            this.listView = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbMsg = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.columnHeader1,
                                                                                       this.columnHeader2});
            this.listView.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(530, 310);
            this.listView.TabIndex = 0;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.Click += new System.EventHandler(this.btnOk_Click);
            this.listView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView_KeyPress);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "HS编码";
            columnHeader1.Width = 111;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "货物名称";
            columnHeader2.Width = 305;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(350, 336);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(438, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbMsg.Location = new System.Drawing.Point(8, 320);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(328, 48);
            this.lbMsg.TabIndex = 4;
            // 
            // DlgHsCode
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(530, 378);
            Controls.Add(this.lbMsg);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnOk);
            Controls.Add(this.listView);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgHsCode";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "选择HS编码";
            ResumeLayout(false);
        } //InitializeComponent


        /// <summary>
        /// Returns true when the code has no org restriction or no org was given. Otherwise
        /// strIesOrgCode is a "|"-separated list, and the trimmed strOrgCode must equal one
        /// trimmed, non-blank entry. Example: " A | |B" with "B" gives true, and with "C" gives
        /// false.
        /// </summary>
        private bool IsRestraint(String strIesOrgCode, String strOrgCode) {
            //检测一个商品编码或者商品名称，修改件数是否符合约束范围
            if (StringImpl.equals(StringImpl.trim(strIesOrgCode) , ("")) ==
                true ||
                StringImpl.equals(StringImpl.trim(strOrgCode) , ("")) ==
                true) {
                return true;
            }

            String[] arrOrgCode = strIesOrgCode.Split(new char[] {'|'});

            for (int i = 0; i < arrOrgCode.Length; i ++) {
                if (StringImpl.equals(StringImpl.trim(arrOrgCode[i]) , ("")) ==
                               true) {
                    continue;
                }

                if (StringImpl.equals(StringImpl.trim(strOrgCode) ,
                                      StringImpl.trim(arrOrgCode[i])) ==
                        true) {
                    return true;
                }
            } //for

            return false;
        } //IsRestraint()


        /// <summary>
        /// Lists the HS codes that start with strCond, or whose goods name holds it, and whose
        /// org restriction admits strOrgCode.
        /// </summary>
        private void initData(String strCond, String strOrgCode) {
            // Both placeholders receive strCond, and the SQL || operator appends the % wildcards.
            // So "01" matches codes starting with 01 and names containing 01.
            stmt.setCommandText("Select HS_Code, HS_Name, Ies_Org_Code from CiqS_C_HS_Code"
                                + " where HS_Code like ? || '%' or HS_Name like '%' || ? || '%' order by HS_Code");
            rtst = stmt.execute(strCond, strCond);
            listView.Items.Clear();
            for (; !rtst.getEOF(); rtst.moveNext()) {
                // The restriction column is checked here row by row, after the query, not in the
                // SQL.
                if (!IsRestraint(GlobalFunc.getCorrectValue(rtst.getField(2).getString()), strOrgCode))
                    continue;
                listView.Items.Add(new ListViewItem(new String[] {
                    GlobalFunc.getCorrectValue(rtst.getField(0).getString()),
                    GlobalFunc.getCorrectValue(rtst.getField(1).getString())}));
            }
            rtst.close();
        } //initData()


        /// <summary>
        /// Shows the code's goods name, supervision conditions and inspection type in lbMsg, and
        /// keeps its disused flag in strDisused.
        /// </summary>
        private void ShowHsCodeInfo(String strCode) {
            stmt.setCommandText("Select HS_Name, Monitor_Cond, Insp_Type, Disused from CiqS_C_HS_Code where HS_Code = ?");
            rtst = stmt.execute(strCode);
            // An unknown code returns without touching lbMsg or strDisused, so both keep the
            // values of the previously shown code.
            if (rtst.getEOF()) {
                rtst.close();
                return;
            }
            lbMsg.Text = strCode + "  " + GlobalFunc.getCorrectValue(rtst.getField(0).getString())
                         + "\n监管条件: " + GlobalFunc.getCorrectValue(rtst.getField(1).getString())
                         + "    检验检疫类别: " + GlobalFunc.getCorrectValue(rtst.getField(2).getString());
            this.strDisused = GlobalFunc.getCorrectValue(rtst.getField(3).getString());
            rtst.close();
        } //ShowHsCodeInfo()


        private void btnOk_Click(System.Object sender, System.EventArgs e) {
      
            int i = listView.SelectedItems.Count;
            // With nothing selected, OK still closes with nResult 1 and an empty strHscode, so a
            // result of 1 alone does not mean a code was chosen.
            if (i <= 0) {
                this.strHscode = "";
            }
            else {
                this.strHscode = listView.SelectedItems[0].Text;
            }

            this.nResult = 1;
            this.Close();
        } //btnOk_Click


        private void btnCancel_Click(System.Object sender, System.EventArgs e) {
      
            nResult = 0;
            this.Close();
        } //btnCancel_Click


        private void listView_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {

            // Enter confirms like OK. btnOk_Click does not use its sender or arguments, so null is
            // passed.
            if (e.KeyChar == '\r')
                this.btnOk_Click(null, null);

        } //listView_KeyPress

        private void listView_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // SelectedIndexChanged also fires when a selection is cleared, and then there is no
            // index to read.
            if (listView.SelectedIndices.Count == 0)
                return;

            int i = listView.SelectedIndices[0];
            // Moving through the list only shows the code; strHscode is set by btnOk_Click.
            String strCode = listView.Items[i].SubItems[0].Text;

            ShowHsCodeInfo(strCode);

        } //listView_SelectedIndexChanged

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } //MemberwiseClone
    } //DlgHsCode
} //module11
