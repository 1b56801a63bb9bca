/*
 * Looks up status records for a number typed in the text box and lists them in lvRsp. A search
 * hands the trimmed number to an eciq object, runs every SQL statement it queues against the
 * program's database, then adds each info row it collected to the list. A second button can fetch
 * the number from a web service over HTTP GET. It builds the request from the public RegNum,
 * Inv_no and In_apl_no fields plus an MD5 hex digest of the serial number, and puts the reply in
 * the text box for a later search.
 */
namespace module11
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using module0.Custom;
    using com.ms.vjsharp.lang;
    using module0;
    using com.ms.wfc.data;

    /// <summary>
    ///<p>Title: 报检自动化单一窗口 </p>
    ///<p>Description: Enterprise Customs system</p>
    ///<p>Version: 1.0 </p>
    /// </summary>
    public partial class DlgInspCertFlagSelect : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button1; // Button
        private System.Windows.Forms.TextBox textBox1; // TextBox
        private System.Windows.Forms.Label label1; // Label
        private System.Windows.Forms.ListView lvRsp; // ListView
        private System.Windows.Forms.ColumnHeader columnHeader2; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader3; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader4; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader5; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader6; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader1; // ColumnHeader

        /// Required designer variable.
        private System.ComponentModel.Container components = null;
        private eciq eciq;
        private com.ms.wfc.data.Command stmt;
        private System.Windows.Forms.ColumnHeader columnHeader7; // ColumnHeader
        private System.Windows.Forms.ColumnHeader columnHeader8; // ColumnHeader
        private System.Windows.Forms.Button btnQueryNum; // Button
        /// <summary>
        /// RegNum, Inv_no and In_apl_no must be set by the caller before the form loads, because
        /// the Load handler and the web request read them.
        /// </summary>
        public String RegNum;
        public String Inv_no;
        public String In_apl_no;
        private String Serial_NO;
        /// <summary>
        /// Set to true in the constructor. A caller can clear it before showing the form to hide
        /// the fetch button.
        /// </summary>
        public bool AutoQueryNum;
        

        public DlgInspCertFlagSelect() {
            eciq = new eciq();
            stmt = null;
            components = null;
            InitializeComponent();

            stmt = new Command();
          
            stmt.setActiveConnection(ClsDataBaseCheck.getConn());

            AutoQueryNum = true;
        } //DlgInspCertFlagSelect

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
      
            button1 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            lvRsp = new System.Windows.Forms.ListView();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            btnQueryNum = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(296, 8);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 13;
            button1.Text = "查询";
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(72, 8);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(208, 21);
            textBox1.TabIndex = 12;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(0, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 24);
            label1.TabIndex = 11;
            label1.Text = "通关单号";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvRsp
            // 
            lvRsp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                               columnHeader2,
                                                                               columnHeader3,
                                                                               columnHeader4,
                                                                               columnHeader5,
                                                                               columnHeader6,
                                                                               columnHeader1,
                                                                               columnHeader7,
                                                                               columnHeader8});
            lvRsp.FullRowSelect = true;
            lvRsp.GridLines = true;
            lvRsp.Location = new System.Drawing.Point(0, 32);
            lvRsp.MultiSelect = false;
            lvRsp.Name = "lvRsp";
            lvRsp.Size = new System.Drawing.Size(560, 336);
            lvRsp.TabIndex = 14;
            lvRsp.UseCompatibleStateImageBehavior = false;
            lvRsp.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "通关单号";
            columnHeader2.Width = 109;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "序号";
            columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "进出口标志";
            columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "处理结果";
            columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "到达节点";
            columnHeader6.Width = 100;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "操作时间";
            columnHeader1.Width = 80;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "海关的使用状态";
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "备注";
            // 
            // btnQueryNum
            // 
            btnQueryNum.Location = new System.Drawing.Point(412, 8);
            btnQueryNum.Name = "btnQueryNum";
            btnQueryNum.Size = new System.Drawing.Size(94, 23);
            btnQueryNum.TabIndex = 15;
            btnQueryNum.Text = "查询通关单号";
            btnQueryNum.UseVisualStyleBackColor = true;
            btnQueryNum.Click += new System.EventHandler(this.btnQueryNum_Click);
            // 
            // DlgInspCertFlagSelect
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(562, 367);
            Controls.Add(this.btnQueryNum);
            Controls.Add(this.lvRsp);
            Controls.Add(this.button1);
            Controls.Add(this.textBox1);
            Controls.Add(this.label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgInspCertFlagSelect";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "通关单状态查询";
            Load += new System.EventHandler(this.DlgInspCertFlagSelect_Load);
            ResumeLayout(false);
            PerformLayout();
        } //InitializeComponent

        private void DlgInspCertFlagSelect_Load(object sender, System.EventArgs e)
        {
            // Serial_NO is built here, not in the constructor, because the public fields are only
            // filled in after construction. For example, RegNum "R1" and Inv_no "9" give "R1E9".
            this.Serial_NO = RegNum + "E" + Inv_no;
            this.btnQueryNum.Visible = this.AutoQueryNum;
        }

        private void init() {
            if (eciq.ccon == null)
                eciq.init();
        } //init

        private void button1_Click(System.Object sender, System.EventArgs e) {
            // Clears both eciq's collected state and the visible rows, so results from an earlier
            // search are not mixed in.
            eciq.ClearInfo();
            this.lvRsp.Items.Clear();
            eciq.search(textBox1.Text.Trim());

            // The queued statements run before any rows are listed, in the order eciq stored them.
            for (int i = 0; i < eciq.arrSql.Count; i++)
                RunSql(Convert.ToString(eciq.arrSql[i]));

            // Each entry of arrInfo is cast to a string array and becomes one row, its elements
            // filling the columns from the left.
            for (int i = 0; i < eciq.arrInfo.Count; i++)
                lvRsp.Items.Add(new ListViewItem((String[]) eciq.arrInfo[i]));



        } //button1_Click

        private void btnQueryNum_Click(object sender, System.EventArgs e)
        {

            // Serial_NO, RegNum and In_apl_no are concatenated into the query string, and BILLID
            // carries the digest of Serial_NO produced by getMD5.
            String strPostData = "http://data.portal.example/servlet/Get_TGDHM?HASINVOKE=N&CHECKORG=SDTGDSJ_SERVER&DATATYPE=SDTGDSJ&ACTIONCODE=SDTGDSJ_ORG&RESERVE1="
                                             +Serial_NO+"&RESERVE2="+RegNum+"&RESERVE3="+In_apl_no
                                             +"&BILLID=V1.0_"+getMD5(Serial_NO);
            // The reply is decoded as GB2312 and replaces whatever was in the text box.
            String strResponse =DownLoading(strPostData, "GB2312");
            this.textBox1.Text =strResponse ;

        }

        /// <summary>Runs one statement on the program's database.</summary>
        private void RunSql(String strSql) {
            stmt.setCommandText(strSql);
            stmt.execute();
        } //RunSql

        /// <summary>GETs the URL and returns the body decoded in the named encoding.</summary>
        public virtual String DownLoading(String strUrl, String strEncoding) {
            // The WebClient is disposed whether the call returns or throws. Network errors are not
            // caught here and reach the click handler.
            using (System.Net.WebClient client = new System.Net.WebClient())
                return System.Text.Encoding.GetEncoding(strEncoding).GetString(client.DownloadData(strUrl));
        } //DownLoading

        public virtual String getMD5(String val)
        {
            System.Security.Cryptography.MD5 m5 = new
              System.Security.Cryptography.MD5CryptoServiceProvider();
            System.Text.Encoding enc =
              System.Text.Encoding.GetEncoding("GB2312");
            // Hashes the GB2312 bytes of val.
            byte[] inputBytes = m5.ComputeHash(enc.GetBytes(val));
            System.Text.StringBuilder resultBuf = new System.Text.StringBuilder();

            for (int i = 0; i < inputBytes.Length; i++)
            {
                // Each byte is written as two hex digits, so 0x0A and 0xFF give "0aff", and the
                // result is 32 characters long.
                resultBuf.Append(inputBytes[i].ToString("x2"));
            }


            return resultBuf.ToString();
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } //MemberwiseClone
    } //DlgInspCertFlagSelect
} //module11
