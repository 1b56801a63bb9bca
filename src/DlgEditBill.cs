/*
 * Asks for two small counts in a fixed dialog. The caption and the starting text of both boxes
 * come from the constructor, and the boxes accept only digits and backspace. OK copies the trimmed
 * entries back into strOri and strCopy, turning a blank box into "0". Enter in one box moves focus
 * to the other, and entering a box selects its text so that typing replaces it.
 */
namespace module11
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using com.ms.vjsharp.lang;

    /// <summary>
    ///<p>Title: 报检自动化单一窗口 </p>
    ///<p>Description: Enterprise Customs system</p>
    ///<p>Version: 1.0 </p>
    ///</summary>
    public class DlgEditBill : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1; // GroupBox
        private System.Windows.Forms.Label label1; // Label
        private System.Windows.Forms.Label label2; // Label
        public System.Windows.Forms.TextBox txtOri;
        public System.Windows.Forms.TextBox txtCopy;
        private System.Windows.Forms.Button btnOk; // Button
        private System.Windows.Forms.Button btnCancel; // Button

        /// Required designer variable.
        private System.ComponentModel.Container components = null;
        
        //Parameter Set
        public int nResult;
        /// <summary>
        /// These hold the counts passed in, for display, and after OK the counts handed back.
        /// </summary>
        public String strOri;
        public String strCopy;

        public DlgEditBill(String strInCap,
                           String strInOri,
                           String strInCopy) {
            nResult = 0;
            strOri = "";
            strCopy = "";

            //
            // Required for Win Form Designer support
            //
            InitializeComponent();

            //first:Parameter set
            this.Text = strInCap;
            // Set after InitializeComponent so that initData can copy them into text boxes that
            // already exist.
            this.strOri = strInOri;
            this.strCopy = strInCopy;

            //second:init the text boxes
            initData();
        } //DlgEditBill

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
      
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.txtOri = new System.Windows.Forms.TextBox();
            this.txtCopy = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                     this.txtCopy,
                                                                                     this.txtOri,
                                                                                     this.label2,
                                                                                     this.label1});
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入单据份数";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 14);
            label1.TabIndex = 0;
            label1.Text = "正本份数";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 14);
            label2.TabIndex = 1;
            label2.Text = "副本份数";
            // 
            // txtOri
            // 
            this.txtOri.Location = new System.Drawing.Point(66, 21);
            this.txtOri.MaxLength = 2;
            this.txtOri.Name = "txtOri";
            this.txtOri.Size = new System.Drawing.Size(110, 21);
            this.txtOri.TabIndex = 0;
            this.txtOri.Text = "";
            this.txtOri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtOri.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // txtCopy
            // 
            this.txtCopy.Location = new System.Drawing.Point(66, 51);
            this.txtCopy.MaxLength = 2;
            this.txtCopy.Name = "txtCopy";
            this.txtCopy.Size = new System.Drawing.Size(110, 21);
            this.txtCopy.TabIndex = 1;
            this.txtCopy.Text = "";
            this.txtCopy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            this.txtCopy.Enter += new System.EventHandler(this.txt_Enter);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(201, 14);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 1;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(201, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DlgEditBill
            // 
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(282, 102);
            Controls.Add(this.btnCancel);
            Controls.Add(this.btnOk);
            Controls.Add(this.groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgEditBill";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "标题";
            this.groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        } //InitializeComponent

        private void initData() {
      
            this.txtOri.Text = this.strOri;
            this.txtCopy.Text = this.strCopy;
        } //initData

        private void btnOk_Click(System.Object sender, System.EventArgs e) {
      
            // Only blank input is changed here. With MaxLength 2 and the key filter, typed values
            // are at most two digits: for example "" becomes "0" and "7" stays "7".
            String strTempOris = StringImpl.trim(this.txtOri.Text);

            if (StringImpl.equals(strTempOris , ("")))
                strTempOris = "0";

            String strTempCopy = StringImpl.trim(this.txtCopy.Text);

            if (StringImpl.equals(strTempCopy , ("")))
                strTempCopy = "0";

            this.strOri = strTempOris;
            this.strCopy = strTempCopy;

            // 1 means OK was pressed. Cancel, or closing the window, leaves 0, so the caller
            // should read the counts only when this is 1.
            this.nResult = 1;
            this.Close();
        } //btnOk_Click


        private void btnCancel_Click(System.Object sender, System.EventArgs e) {
      
            nResult = 0;
            this.Close();
        } //btnCancel_Click


        private void txt_Enter(System.Object sender, System.EventArgs e) {
      
            // Both boxes share this handler, so the box is taken from sender.
            System.Windows.Forms.TextBox tField = (TextBox) sender;
            tField.SelectAll();
        } //txt_Enter


        private void txt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e) {
            Char ch = e.KeyChar;
            
            // Enter is swallowed so it does not reach the box, and focus swaps between the two
            // boxes. The code then falls through, and because a carriage return is not a digit,
            // the range check below marks it handled again.
            if (ch == '\r') {
                e.Handled = true;

                if (sender.Equals(this.txtOri))
                    this.txtCopy.Focus();
                else if (sender.Equals(this.txtCopy))
                    this.txtOri.Focus();
            }

            // Backspace must pass so the user can delete digits. It returns before the range test,
            // which would otherwise reject it.
            if (ch == '\b')
                return;

            // Any other key that is not a digit, letters or a minus sign included, is dropped.
            if (ch < '0' || ch > '9') {
                e.Handled = true;
                return;
            }

        } //txt_KeyPress


        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual new System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } //MemberwiseClone
    } //DlgEditBill
} //module11
