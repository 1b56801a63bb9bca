/*
 * Lists the files in the deputy folder under the program's current directory whose names begin
 * with "I". The user can refresh the list, delete the selected files after a confirmation, or pick
 * one to open. loadData splits each name into an identifier and a 12-character time, shown as two
 * columns. btnOpen_Click and btnDele_Click rebuild the full path from those two columns, so the
 * naming scheme must match in all three places. The caller reads nResult and strFileName after the
 * dialog closes.
 */
namespace module11
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using module0;
    using java.io;
    using com.ms.vjsharp.lang;
    
    ///<summary>
    ///<p>Title: 报检自动化单一窗口 </p>
    ///<p>Description: Enterprise Customs system</p>
    ///<p>Version: 1.0 </p>
    ///</summary>   
    public class DlgDeput : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ColumnHeader columnHeaderId; // ColumnHeader
        private System.Windows.Forms.Button btnDele; // Button
        private System.Windows.Forms.Button btnOpen; // Button
        private System.Windows.Forms.Button btnOk; // Button
        private System.Windows.Forms.Button btnSx; // Button
        private System.Windows.Forms.ColumnHeader columnHeader1; // ColumnHeader

        /// Required designer variable.
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.ListView lstData; // ListView
        
        public String strDirName;
        public String strFileName;
        /// <summary>
        /// 1 after Open with a selection and 0 after Close. strFileName is only filled in on the
        /// Open path, so it is meaningful only when this is 1.
        /// </summary>
        public int nResult;

        public DlgDeput() {
      
            // Must be set before loadData runs at the end of the constructor.
            strDirName = (GlobalParam.getCurrentDir()  + "\\deputy");
            strFileName = "";
            nResult = 0;
            //          
            // Required for Win Form Designer support
            //
            InitializeComponent();

            loadData();
        } //DlgDeput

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
      
            this.lstData = new System.Windows.Forms.ListView();
            columnHeaderId = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            btnDele = new System.Windows.Forms.Button();
            btnOpen = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            btnSx = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lstData
            // 
            lstData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                 this.columnHeaderId,
                                                                                 this.columnHeader1});
            lstData.Dock = System.Windows.Forms.DockStyle.Top;
            lstData.FullRowSelect = true;
            lstData.GridLines = true;
            lstData.HideSelection = false;
            lstData.Location = new System.Drawing.Point(0, 0);
            lstData.Name = "lstData";
            lstData.Size = new System.Drawing.Size(386, 272);
            lstData.TabIndex = 0;
            lstData.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderId
            // 
            columnHeaderId.Text = "      代理单据标识";
            columnHeaderId.Width = 223;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "     接受时间";
            columnHeader1.Width = 142;
            // 
            // btnDele
            // 
            btnDele.Location = new System.Drawing.Point(248, 281);
            btnDele.Name = "btnDele";
            btnDele.Size = new System.Drawing.Size(62, 23);
            btnDele.TabIndex = 1;
            btnDele.Text = "删除(&D)";
            btnDele.Click += new System.EventHandler(this.btnDele_Click);
            // 
            // btnOpen
            // 
            btnOpen.Location = new System.Drawing.Point(182, 281);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(62, 23);
            btnOpen.TabIndex = 2;
            btnOpen.Text = "打开(&O)";
            btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(314, 281);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(62, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "关闭(&C)";
            btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSx
            // 
            btnSx.Location = new System.Drawing.Point(116, 281);
            btnSx.Name = "btnSx";
            btnSx.Size = new System.Drawing.Size(62, 23);
            btnSx.TabIndex = 4;
            btnSx.Text = "刷新(&S)";
            btnSx.Click += new System.EventHandler(this.btnSx_Click);
            // 
            // DlgDeput
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(386, 312);
            Controls.Add(this.btnSx);
            Controls.Add(this.btnOk);
            Controls.Add(this.btnOpen);
            Controls.Add(this.btnDele);
            Controls.Add(this.lstData);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgDeput";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "查看代理单据";
            ResumeLayout(false);
        } //InitializeComponent

        public virtual void loadData() {
      
            lstData.Items.Clear();
            // java.io.File.list returns null when the folder does not exist or cannot be read, and
            // in that case the list stays empty.
            System.String[] arr = new File(strDirName).list();

            if (arr == null)
                return;

            for (int i = 0; i < arr.Length; i ++) {
                System.String tempStr = arr[i];

                if (tempStr.StartsWith("I") != true) {
                    continue;
                }

                int nLen = StringImpl.length(tempStr);
                // The fixed tail is 17 characters: a one-character separator, a 12-character time
                // and a 4-character extension. Shorter names cannot be split.
                if (nLen < 17)
                    continue;

                string strTempTrim = StringImpl.substring(tempStr, 0, nLen - 4);
                // Example: "IABC_123456789012.xml" has length 21. The trim keeps the first 17
                // characters, and the time starts at 21 - 16 = 5, giving "123456789012". The
                // identifier is the first 21 - 17 = 4 characters, "IABC", which keeps the leading
                // I.
                System.String strTime = StringImpl.substring(strTempTrim, nLen - 16);
                System.String guid = StringImpl.substring(tempStr, 0, nLen-17);

                System.String[] temp = new System.String[2];
                temp[0] = guid;
                temp[1] = strTime;

                lstData.Items.Add(new System.Windows.Forms.ListViewItem(temp));
            }
        } //loadData


        private void btnSx_Click(System.Object sender, System.EventArgs e) {
      
            loadData();
        } //btnSx_Click


        private void btnOpen_Click(System.Object sender, System.EventArgs e) {
      
            int i = lstData.SelectedItems.Count;
            if (i < 1)
                return;

            System.String str1 = lstData.SelectedItems[0].SubItems[0].Text;
            System.String str2 = lstData.SelectedItems[0].SubItems[1].Text;

            // Rebuilds the name with "_" and ".xml", so it finds the file only if loadData's
            // separator and extension were exactly those.
            strFileName = (strDirName + File.separator + str1 + "_" + str2 + ".xml");
            nResult = 1;
            this.Close();
        } //btnOpen_Click


        private void btnDele_Click(System.Object sender, System.EventArgs e) {
      
            int i = lstData.SelectedItems.Count;
            System.Windows.Forms.DialogResult result = MessageBox.Show(this, "您确定要删除当前选中的单据吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);


            if (result.Equals(System.Windows.Forms.DialogResult.Yes)) {
                // SelectedItems is read inside the loop, but rows are not removed until loadData
                // runs afterwards, so the indices stay valid. With nothing selected the loop does
                // nothing and the list is just reloaded.
                for (int j = 0; j < i; j ++) {
                    System.String str1 = lstData.SelectedItems[j].SubItems[0].Text;
                    System.String str2 = lstData.SelectedItems[j].SubItems[1].Text;
                    System.String strFile = strDirName + File.separator + str1 + "_" + str2 + ".xml";
                    File file = new File(strFile);
                    file.delete();
                }
                loadData();
            }
        } //btnDele_Click


        private void btnOk_Click(System.Object sender, System.EventArgs e) {
      
            nResult = 0;
            this.Close();
        } //btnOk_Click


        public virtual new System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } //MemberwiseClone
    } //DlgDeput
} //module11
