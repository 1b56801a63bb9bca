/*
 * A dialog for editing default values and entry-control switches for inspection declaration entry,
 * stored as code/value rows in CiqS_In_DefaultInfo. The constructor binds one Command to the
 * shared connection, fills several combo boxes from code lists, loads stored values into every
 * listed control, and then disables fields according to the license and switches. OK writes every
 * listed control back, using the same control list and keys as the load so the two stay in step,
 * and may then run a backup. While editing, Enter moves focus along a fixed chain, Validating
 * trims text, looks up combo entries and cuts text to a byte length, and hovering over check boxes
 * shows help text from an ini file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using java.io;
using java.lang;
using com.ms.wfc.data;
using com.ms.win32;
using module0;
using System.Text;
using System.Data.OleDb;
using DataBackUpModule;
/// <summary>********************************************************************
/// 系统名称: 报检报关接口系统
/// 文件名称: DlgDefault.cs
/// 文件描述: 报检单录入默认值设置模块
/// ********************************************************************
/// </summary>
namespace module11
{
	public partial class DlgDefault:Form
	{
		/// <summary>
		/// Ini file that SingleInfo reads hover help from; the path is built once per dialog from
		/// the current directory.
		/// </summary>
		private string strPromptFile= GlobalParam.getCurrentDir() + "\\module11\\helpinfo.ini";
		/// <summary>
		/// Shared between SingleInfo, which writes into it, and CheckInfo, which shows it; the
		/// capacity matches the 1024 size passed to GetPrivateProfileString.
		/// </summary>
		private StringBuffer  strPromptContent=new StringBuffer(1024);
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Button btnOk;
		private Button btnCancel;
		private Label label1;
		private TextBox txtConsigneeCnName;
		private Label label2;
		private TextBox txtConsigneeEnName;
		private TextBox txtConsignorEnName;
		private Label label3;
		private TextBox txtConsignorCnName;
		private Label label4;
		private Label label5;
		private ComboBox cbxDeclType;
		private Label label6;
		private ComboBox cbxTradeType;
		private ComboBox cbxPurpose;
		private Label label7;
		private ComboBox cbxConvTool;
		private Label label8;
		private ComboBox cbxPurposeOrg;
		private Label label9;
		private ComboBox cbxDeclOrg;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private TextBox txtGoodsPlace;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label19;
		private Label label20;
		private TextBox txtCorpEnName;
		private TextBox txtCorpCnName;
		private TextBox txtRegNo;
		private TextBox txtDeclManNo;
		private ComboBox cbxCorpType;
		private TextBox txtLinkTel;
		private TextBox txtLinkMan;
		private CheckBox chkAutoInvNo;
		private CheckBox chkUseDefault;
		private ComboBox cbxArrivePlace;
		private System.ComponentModel.Container components=null ;
		public bool bDefaultInfo = true;
		/// <summary>
		/// The one Command behind every query in this dialog; each query overwrites its command
		/// text, so queries run one after another.
		/// </summary>
		private Command stmt=null;
		//是否打印条码粘贴标志
		public CheckBox cbxPrintBarCode;
	    //是否传送条码
		private CheckBox chkTransBarCode;
		private Label label18;
		//条码生成方式
		private ComboBox combBarCodeType;
		//报检单使用新界面
		private CheckBox chkNewFrm;
		//是否控件信息记忆功能
		private CheckBox chkControlMemory;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private CheckBox cbxIdMust;
		private CheckBox cbxConsigneeRegMust;
		private CheckBox cbPrintEndContrl;
		private Label lbInfo;
		private Label label21;
		private TabControl tabControl2;
		private Label label22;
		private TabControl tabControl3;
		private Label label23;
		private TabControl tabControl4;
		public CheckBox chkSynAttc;
		//集装箱报检单上打印船名
		private CheckBox chkBoxPrintShip;
		//HS编码不带出许可证
		private CheckBox chkIsHsLimit;
		private CheckBox chkDeclType;
		//运输工具跟名称中间空开
		private	CheckBox chkConveyance;
		//天津三集中
		private CheckBox chkTianJinSystem;
		//集装箱打印“详见附件”
		private	CheckBox chkAccessories;
		//使用集装箱新打印附页
		private CheckBox chkNewPrintContNo;
		//宁波n入境使用报关自理申报
		private CheckBox chkIsEntryCiq;
		//山东d山东检验检疫局的允许录入随附单据和需要证单（敬变量复制字段）
		private CheckBox chkAllowAttaBill;
		//山东的r报检界面允许输入发货人代码
		private CheckBox chkAllowConsignor_code;
		//提运单扩展
		private CheckBox chkBoxBillNoExtend;
		private CheckBox chkPrintBerthPort;
		private CheckBox chkInPortMust;
		private CheckBox chkStartPortMust;
		private CheckBox chkToolsMust;
		private CheckBox chkIsAutoReturn;
		private CheckBox chkStartPlaceMust;
		private CheckBox chkPrintPic;
		private CheckBox chkPrintNull;
		//f否外商投资企业可用
		private CheckBox chkForeignCorpCon;
		private CheckBox checkBoxCIQ;
		private CheckBox chSumNum;
		private CheckBox chkPurMovementMust;
		private CheckBox chkVerifyTermMust;
		/// <summary>
		/// Recordset of the latest query; each reader closes it before returning.
		/// </summary>
		private Recordset rtst =null ;
		public DlgDefault()
		{	
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// stmt must exist before initData, which queries through it.
			stmt = new Command();
			stmt.setActiveConnection(module0.ClsDataBaseCheck.getConn()); 
			
			initComboBox();
			initData();
			// Runs after initData, so a field it disables still shows its stored text.
			setCtrlState();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtGoodsPlace = new System.Windows.Forms.TextBox();
			this.cbxPurposeOrg = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbxDeclOrg = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cbxArrivePlace = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cbxPurpose = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbxConvTool = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbxTradeType = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cbxDeclType = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtConsignorEnName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtConsignorCnName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtConsigneeEnName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtConsigneeCnName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtLinkTel = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtLinkMan = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.cbxCorpType = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtDeclManNo = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtRegNo = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtCorpEnName = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtCorpCnName = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkVerifyTermMust = new System.Windows.Forms.CheckBox();
            this.chkPurMovementMust = new System.Windows.Forms.CheckBox();
            this.chSumNum = new System.Windows.Forms.CheckBox();
			this.chkForeignCorpCon = new System.Windows.Forms.CheckBox();
			this.chkPrintNull = new System.Windows.Forms.CheckBox();
			this.chkPrintPic = new System.Windows.Forms.CheckBox();
			this.chkIsAutoReturn = new System.Windows.Forms.CheckBox();
			this.checkBoxCIQ = new System.Windows.Forms.CheckBox();
			this.chkToolsMust = new System.Windows.Forms.CheckBox();
			this.chkStartPlaceMust = new System.Windows.Forms.CheckBox();
			this.chkStartPortMust = new System.Windows.Forms.CheckBox();
			this.chkInPortMust = new System.Windows.Forms.CheckBox();
			this.chkPrintBerthPort = new System.Windows.Forms.CheckBox();
			this.chkBoxBillNoExtend = new System.Windows.Forms.CheckBox();
			this.chkAllowConsignor_code = new System.Windows.Forms.CheckBox();
			this.chkAllowAttaBill = new System.Windows.Forms.CheckBox();
			this.chkIsEntryCiq = new System.Windows.Forms.CheckBox();
			this.chkNewPrintContNo = new System.Windows.Forms.CheckBox();
			this.chkAccessories = new System.Windows.Forms.CheckBox();
			this.chkTianJinSystem = new System.Windows.Forms.CheckBox();
			this.chkIsHsLimit = new System.Windows.Forms.CheckBox();
			this.chkBoxPrintShip = new System.Windows.Forms.CheckBox();
			this.chkSynAttc = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.tabControl4 = new System.Windows.Forms.TabControl();
			this.label22 = new System.Windows.Forms.Label();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.label21 = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.cbPrintEndContrl = new System.Windows.Forms.CheckBox();
			this.cbxConsigneeRegMust = new System.Windows.Forms.CheckBox();
			this.cbxIdMust = new System.Windows.Forms.CheckBox();
			this.chkControlMemory = new System.Windows.Forms.CheckBox();
			this.chkNewFrm = new System.Windows.Forms.CheckBox();
			this.chkTransBarCode = new System.Windows.Forms.CheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.combBarCodeType = new System.Windows.Forms.ComboBox();
			this.cbxPrintBarCode = new System.Windows.Forms.CheckBox();
			this.chkUseDefault = new System.Windows.Forms.CheckBox();
			this.chkAutoInvNo = new System.Windows.Forms.CheckBox();
			this.chkConveyance = new System.Windows.Forms.CheckBox();
			this.chkDeclType = new System.Windows.Forms.CheckBox();
			this.lbInfo = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtGoodsPlace);
			this.groupBox1.Controls.Add(this.cbxPurposeOrg);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.cbxDeclOrg);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.cbxArrivePlace);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.cbxPurpose);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.cbxConvTool);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.cbxTradeType);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.cbxDeclType);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtConsignorEnName);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtConsignorCnName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtConsigneeEnName);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtConsigneeCnName);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(10, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(542, 226);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "基本信息";
			// 
			// txtGoodsPlace
			// 
			this.txtGoodsPlace.Location = new System.Drawing.Point(359, 168);
			this.txtGoodsPlace.Name = "txtGoodsPlace";
			this.txtGoodsPlace.Size = new System.Drawing.Size(174, 21);
			this.txtGoodsPlace.TabIndex = 9;
			this.txtGoodsPlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtGoodsPlace.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtGoodsPlace.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// cbxPurposeOrg
			// 
			this.cbxPurposeOrg.Location = new System.Drawing.Point(359, 194);
			this.cbxPurposeOrg.Name = "cbxPurposeOrg";
			this.cbxPurposeOrg.Size = new System.Drawing.Size(174, 20);
			this.cbxPurposeOrg.TabIndex = 11;
			this.cbxPurposeOrg.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxPurposeOrg.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxPurposeOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(298, 197);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 22;
			this.label9.Text = "目的机构";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxDeclOrg
			// 
			this.cbxDeclOrg.Location = new System.Drawing.Point(98, 194);
			this.cbxDeclOrg.Name = "cbxDeclOrg";
			this.cbxDeclOrg.Size = new System.Drawing.Size(174, 20);
			this.cbxDeclOrg.TabIndex = 10;
			this.cbxDeclOrg.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxDeclOrg.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxDeclOrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(41, 197);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 20;
			this.label10.Text = "施检机构";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(298, 172);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 18;
			this.label11.Text = "货存地点";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxArrivePlace
			// 
			this.cbxArrivePlace.Location = new System.Drawing.Point(98, 168);
			this.cbxArrivePlace.Name = "cbxArrivePlace";
			this.cbxArrivePlace.Size = new System.Drawing.Size(174, 20);
			this.cbxArrivePlace.TabIndex = 8;
			this.cbxArrivePlace.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxArrivePlace.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxArrivePlace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(53, 173);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(41, 12);
			this.label12.TabIndex = 16;
			this.label12.Text = "目的地";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPurpose
			// 
			this.cbxPurpose.Location = new System.Drawing.Point(360, 143);
			this.cbxPurpose.Name = "cbxPurpose";
			this.cbxPurpose.Size = new System.Drawing.Size(174, 20);
			this.cbxPurpose.TabIndex = 7;
			this.cbxPurpose.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxPurpose.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxPurpose.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(323, 146);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 14;
			this.label7.Text = "用途";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxConvTool
			// 
			this.cbxConvTool.Location = new System.Drawing.Point(98, 143);
			this.cbxConvTool.Name = "cbxConvTool";
			this.cbxConvTool.Size = new System.Drawing.Size(174, 20);
			this.cbxConvTool.TabIndex = 6;
			this.cbxConvTool.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxConvTool.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxConvTool.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(41, 148);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 12;
			this.label8.Text = "运输工具";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTradeType
			// 
			this.cbxTradeType.Location = new System.Drawing.Point(360, 117);
			this.cbxTradeType.Name = "cbxTradeType";
			this.cbxTradeType.Size = new System.Drawing.Size(174, 20);
			this.cbxTradeType.TabIndex = 5;
			this.cbxTradeType.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxTradeType.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxTradeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(298, 122);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 10;
			this.label6.Text = "贸易方式";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxDeclType
			// 
			this.cbxDeclType.Location = new System.Drawing.Point(98, 117);
			this.cbxDeclType.Name = "cbxDeclType";
			this.cbxDeclType.Size = new System.Drawing.Size(174, 20);
			this.cbxDeclType.TabIndex = 4;
			this.cbxDeclType.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxDeclType.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxDeclType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(41, 122);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 8;
			this.label5.Text = "报检类别";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsignorEnName
			// 
			this.txtConsignorEnName.Location = new System.Drawing.Point(98, 91);
			this.txtConsignorEnName.MaxLength = 150;
			this.txtConsignorEnName.Name = "txtConsignorEnName";
			this.txtConsignorEnName.Size = new System.Drawing.Size(434, 21);
			this.txtConsignorEnName.TabIndex = 3;
			this.txtConsignorEnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtConsignorEnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtConsignorEnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 6;
			this.label3.Text = "发货人(英文)";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsignorCnName
			// 
			this.txtConsignorCnName.Location = new System.Drawing.Point(98, 66);
			this.txtConsignorCnName.MaxLength = 50;
			this.txtConsignorCnName.Name = "txtConsignorCnName";
			this.txtConsignorCnName.Size = new System.Drawing.Size(434, 21);
			this.txtConsignorCnName.TabIndex = 2;
			this.txtConsignorCnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtConsignorCnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtConsignorCnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "发货人(中文)";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsigneeEnName
			// 
			this.txtConsigneeEnName.Location = new System.Drawing.Point(98, 41);
			this.txtConsigneeEnName.MaxLength = 150;
			this.txtConsigneeEnName.Name = "txtConsigneeEnName";
			this.txtConsigneeEnName.Size = new System.Drawing.Size(434, 21);
			this.txtConsigneeEnName.TabIndex = 1;
			this.txtConsigneeEnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtConsigneeEnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtConsigneeEnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "收货人(英文)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConsigneeCnName
			// 
			this.txtConsigneeCnName.Location = new System.Drawing.Point(98, 16);
			this.txtConsigneeCnName.MaxLength = 50;
			this.txtConsigneeCnName.Name = "txtConsigneeCnName";
			this.txtConsigneeCnName.Size = new System.Drawing.Size(434, 21);
			this.txtConsigneeCnName.TabIndex = 0;
			this.txtConsigneeCnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtConsigneeCnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtConsigneeCnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "收货人(中文)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtLinkTel);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.txtLinkMan);
			this.groupBox2.Controls.Add(this.label20);
			this.groupBox2.Controls.Add(this.cbxCorpType);
			this.groupBox2.Controls.Add(this.label17);
			this.groupBox2.Controls.Add(this.txtDeclManNo);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.txtRegNo);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.txtCorpEnName);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtCorpCnName);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Location = new System.Drawing.Point(10, 238);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(542, 126);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "企业信息";
			// 
			// txtLinkTel
			// 
			this.txtLinkTel.Location = new System.Drawing.Point(270, 92);
			this.txtLinkTel.MaxLength = 18;
			this.txtLinkTel.Name = "txtLinkTel";
			this.txtLinkTel.Size = new System.Drawing.Size(104, 21);
			this.txtLinkTel.TabIndex = 6;
			this.txtLinkTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtLinkTel.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtLinkTel.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(208, 96);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(53, 12);
			this.label19.TabIndex = 33;
			this.label19.Text = "联系电话";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLinkMan
			// 
			this.txtLinkMan.Location = new System.Drawing.Point(98, 92);
			this.txtLinkMan.MaxLength = 8;
			this.txtLinkMan.Name = "txtLinkMan";
			this.txtLinkMan.Size = new System.Drawing.Size(96, 21);
			this.txtLinkMan.TabIndex = 5;
			this.txtLinkMan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtLinkMan.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtLinkMan.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(28, 96);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 31;
			this.label20.Text = "企业联系人";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxCorpType
			// 
			this.cbxCorpType.Location = new System.Drawing.Point(440, 68);
			this.cbxCorpType.Name = "cbxCorpType";
			this.cbxCorpType.Size = new System.Drawing.Size(94, 20);
			this.cbxCorpType.TabIndex = 4;
			this.cbxCorpType.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			this.cbxCorpType.Enter += new System.EventHandler(this.ctrl_Enter);
			this.cbxCorpType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(382, 70);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 29;
			this.label17.Text = "企业性质";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDeclManNo
			// 
			this.txtDeclManNo.Location = new System.Drawing.Point(270, 66);
			this.txtDeclManNo.MaxLength = 10;
			this.txtDeclManNo.Name = "txtDeclManNo";
			this.txtDeclManNo.Size = new System.Drawing.Size(104, 21);
			this.txtDeclManNo.TabIndex = 3;
			this.txtDeclManNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtDeclManNo.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtDeclManNo.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(196, 70);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 27;
			this.label16.Text = "报检员编码";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRegNo
			// 
			this.txtRegNo.Location = new System.Drawing.Point(98, 66);
			this.txtRegNo.MaxLength = 10;
			this.txtRegNo.Name = "txtRegNo";
			this.txtRegNo.Size = new System.Drawing.Size(96, 21);
			this.txtRegNo.TabIndex = 2;
			this.txtRegNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtRegNo.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtRegNo.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(28, 70);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 25;
			this.label15.Text = "报检登记号";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCorpEnName
			// 
			this.txtCorpEnName.Location = new System.Drawing.Point(98, 42);
			this.txtCorpEnName.MaxLength = 150;
			this.txtCorpEnName.Name = "txtCorpEnName";
			this.txtCorpEnName.Size = new System.Drawing.Size(434, 21);
			this.txtCorpEnName.TabIndex = 1;
			this.txtCorpEnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtCorpEnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtCorpEnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 46);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(89, 12);
			this.label13.TabIndex = 6;
			this.label13.Text = "单位名称(英文)";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCorpCnName
			// 
			this.txtCorpCnName.Location = new System.Drawing.Point(98, 16);
			this.txtCorpCnName.MaxLength = 50;
			this.txtCorpCnName.Name = "txtCorpCnName";
			this.txtCorpCnName.Size = new System.Drawing.Size(434, 21);
			this.txtCorpCnName.TabIndex = 0;
			this.txtCorpCnName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			this.txtCorpCnName.Enter += new System.EventHandler(this.ctrl_Enter);
			this.txtCorpCnName.Validating += new System.ComponentModel.CancelEventHandler(this.ctrl_Validating);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(4, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(89, 12);
			this.label14.TabIndex = 4;
			this.label14.Text = "单位名称(中文)";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkVerifyTermMust);
			this.groupBox3.Controls.Add(this.chkPurMovementMust);
			this.groupBox3.Controls.Add(this.chSumNum);
			this.groupBox3.Controls.Add(this.chkForeignCorpCon);
			this.groupBox3.Controls.Add(this.chkPrintNull);
			this.groupBox3.Controls.Add(this.chkPrintPic);
			this.groupBox3.Controls.Add(this.chkIsAutoReturn);
			this.groupBox3.Controls.Add(this.checkBoxCIQ);
			this.groupBox3.Controls.Add(this.chkToolsMust);
			this.groupBox3.Controls.Add(this.chkStartPlaceMust);
			this.groupBox3.Controls.Add(this.chkStartPortMust);
			this.groupBox3.Controls.Add(this.chkInPortMust);
			this.groupBox3.Controls.Add(this.chkPrintBerthPort);
			this.groupBox3.Controls.Add(this.chkBoxBillNoExtend);
			this.groupBox3.Controls.Add(this.chkAllowConsignor_code);
			this.groupBox3.Controls.Add(this.chkAllowAttaBill);
			this.groupBox3.Controls.Add(this.chkIsEntryCiq);
			this.groupBox3.Controls.Add(this.chkNewPrintContNo);
			this.groupBox3.Controls.Add(this.chkAccessories);
			this.groupBox3.Controls.Add(this.chkTianJinSystem);
			this.groupBox3.Controls.Add(this.chkIsHsLimit);
			this.groupBox3.Controls.Add(this.chkBoxPrintShip);
			this.groupBox3.Controls.Add(this.chkSynAttc);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.tabControl4);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.tabControl3);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.tabControl2);
			this.groupBox3.Controls.Add(this.cbPrintEndContrl);
			this.groupBox3.Controls.Add(this.cbxConsigneeRegMust);
			this.groupBox3.Controls.Add(this.cbxIdMust);
			this.groupBox3.Controls.Add(this.chkControlMemory);
			this.groupBox3.Controls.Add(this.chkNewFrm);
			this.groupBox3.Controls.Add(this.chkTransBarCode);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.combBarCodeType);
			this.groupBox3.Controls.Add(this.cbxPrintBarCode);
			this.groupBox3.Controls.Add(this.chkUseDefault);
			this.groupBox3.Controls.Add(this.chkAutoInvNo);
			this.groupBox3.Controls.Add(this.chkConveyance);
			this.groupBox3.Controls.Add(this.chkDeclType);
			this.groupBox3.Location = new System.Drawing.Point(10, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(557, 398);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "录入控制选择";
			// 
			// chkVerifyTermMust
			// 
			this.chkVerifyTermMust.AutoSize = true;
			this.chkVerifyTermMust.Location = new System.Drawing.Point(372, 160);
			this.chkVerifyTermMust.Name = "chkVerifyTermMust";
			this.chkVerifyTermMust.Size = new System.Drawing.Size(168, 16);
			this.chkVerifyTermMust.TabIndex = 61;
			this.chkVerifyTermMust.Text = "入境验证商品验证条件必填";
			this.chkVerifyTermMust.UseVisualStyleBackColor = true;
			// 
			// chkPurMovementMust
			// 
			this.chkPurMovementMust.AutoSize = true;
			this.chkPurMovementMust.Location = new System.Drawing.Point(190, 160);
			this.chkPurMovementMust.Name = "chkPurMovementMust";
			this.chkPurMovementMust.Size = new System.Drawing.Size(168, 16);
			this.chkPurMovementMust.TabIndex = 60;
			this.chkPurMovementMust.Text = "入境流向报检目的机构必填";
			this.chkPurMovementMust.UseVisualStyleBackColor = true;
			// 
			// chSumNum
			// 
			this.chSumNum.Location = new System.Drawing.Point(204, 69);
			this.chSumNum.Name = "chSumNum";
			this.chSumNum.Size = new System.Drawing.Size(174, 24);
			this.chSumNum.TabIndex = 59;
			this.chSumNum.Text = "是否启用新的计算总值方法";
			// 
			// chkForeignCorpCon
			// 
			this.chkForeignCorpCon.AutoSize = true;
			this.chkForeignCorpCon.Location = new System.Drawing.Point(372, 341);
			this.chkForeignCorpCon.Name = "chkForeignCorpCon";
			this.chkForeignCorpCon.Size = new System.Drawing.Size(132, 16);
			this.chkForeignCorpCon.TabIndex = 58;
			this.chkForeignCorpCon.Text = "外商投资企业不可用";
			this.chkForeignCorpCon.UseVisualStyleBackColor = true;
			// 
			// chkPrintNull
			// 
			this.chkPrintNull.Location = new System.Drawing.Point(372, 269);
			this.chkPrintNull.Name = "chkPrintNull";
			this.chkPrintNull.Size = new System.Drawing.Size(160, 24);
			this.chkPrintNull.TabIndex = 57;
			this.chkPrintNull.Text = "日期为空打印'***'";
			// 
			// chkPrintPic
			// 
			this.chkPrintPic.Location = new System.Drawing.Point(186, 269);
			this.chkPrintPic.Name = "chkPrintPic";
			this.chkPrintPic.Size = new System.Drawing.Size(128, 24);
			this.chkPrintPic.TabIndex = 56;
			this.chkPrintPic.Text = "打印单据带底图";
			// 
			// chkIsAutoReturn
			// 
			this.chkIsAutoReturn.Location = new System.Drawing.Point(16, 66);
			this.chkIsAutoReturn.Name = "chkIsAutoReturn";
			this.chkIsAutoReturn.Size = new System.Drawing.Size(140, 24);
			this.chkIsAutoReturn.TabIndex = 55;
			this.chkIsAutoReturn.Text = "自动选择是否退运";
			// 
			// checkBoxCIQ
			// 
			this.checkBoxCIQ.Location = new System.Drawing.Point(16, 153);
			this.checkBoxCIQ.Name = "checkBoxCIQ";
			this.checkBoxCIQ.Size = new System.Drawing.Size(104, 24);
			this.checkBoxCIQ.TabIndex = 54;
			this.checkBoxCIQ.Text = "CIQ代码必填";
			
			// 
			// chkToolsMust
			// 
			this.chkToolsMust.Location = new System.Drawing.Point(372, 131);
			this.chkToolsMust.Name = "chkToolsMust";
			this.chkToolsMust.Size = new System.Drawing.Size(104, 24);
			this.chkToolsMust.TabIndex = 54;
			this.chkToolsMust.Text = "运输工具必填";			
			// 
			// chkStartPlaceMust
			// 
			this.chkStartPlaceMust.Location = new System.Drawing.Point(204, 131);
			this.chkStartPlaceMust.Name = "chkStartPlaceMust";
			this.chkStartPlaceMust.Size = new System.Drawing.Size(144, 24);
			this.chkStartPlaceMust.TabIndex = 53;
			this.chkStartPlaceMust.Text = "启运国家/地区必填";
		
			// 
			// chkStartPortMust
			// 
			this.chkStartPortMust.Location = new System.Drawing.Point(16, 131);
			this.chkStartPortMust.Name = "chkStartPortMust";
			this.chkStartPortMust.Size = new System.Drawing.Size(104, 24);
			this.chkStartPortMust.TabIndex = 52;
			this.chkStartPortMust.Text = "启运口岸必填";
		
			// 
			// chkInPortMust
			// 
			this.chkInPortMust.Location = new System.Drawing.Point(372, 109);
			this.chkInPortMust.Name = "chkInPortMust";
			this.chkInPortMust.Size = new System.Drawing.Size(104, 24);
			this.chkInPortMust.TabIndex = 51;
			this.chkInPortMust.Text = "入境口岸必填";
		
			// 
			// chkPrintBerthPort
			// 
			this.chkPrintBerthPort.Location = new System.Drawing.Point(18, 269);
			this.chkPrintBerthPort.Name = "chkPrintBerthPort";
			this.chkPrintBerthPort.Size = new System.Drawing.Size(148, 24);
			this.chkPrintBerthPort.TabIndex = 50;
			this.chkPrintBerthPort.Text = "集装箱打印经停地点";
			// 
			// chkBoxBillNoExtend
			// 
			this.chkBoxBillNoExtend.Location = new System.Drawing.Point(372, 42);
			this.chkBoxBillNoExtend.Name = "chkBoxBillNoExtend";
			this.chkBoxBillNoExtend.Size = new System.Drawing.Size(122, 24);
			this.chkBoxBillNoExtend.TabIndex = 49;
			this.chkBoxBillNoExtend.Text = "提运单扩展功能";
			// 
			// chkAllowConsignor_code
			// 
			this.chkAllowConsignor_code.Location = new System.Drawing.Point(218, 339);
			this.chkAllowConsignor_code.Name = "chkAllowConsignor_code";
			this.chkAllowConsignor_code.Size = new System.Drawing.Size(148, 24);
			this.chkAllowConsignor_code.TabIndex = 48;
			this.chkAllowConsignor_code.Text = "允许输入发货人代码";
			this.chkAllowConsignor_code.Visible = false;
			// 
			// chkAllowAttaBill
			// 
			this.chkAllowAttaBill.Location = new System.Drawing.Point(16, 341);
			this.chkAllowAttaBill.Name = "chkAllowAttaBill";
			this.chkAllowAttaBill.Size = new System.Drawing.Size(186, 24);
			this.chkAllowAttaBill.TabIndex = 47;
			this.chkAllowAttaBill.Text = "允许录入随附单据和需要证单";
			// 
			// chkIsEntryCiq
			// 
			this.chkIsEntryCiq.Location = new System.Drawing.Point(372, 317);
			this.chkIsEntryCiq.Name = "chkIsEntryCiq";
			this.chkIsEntryCiq.Size = new System.Drawing.Size(144, 24);
			this.chkIsEntryCiq.TabIndex = 46;
			this.chkIsEntryCiq.Text = "宁波非法检货物申报";
			// 
			// chkNewPrintContNo
			// 
			this.chkNewPrintContNo.Location = new System.Drawing.Point(376, 243);
			this.chkNewPrintContNo.Name = "chkNewPrintContNo";
			this.chkNewPrintContNo.Size = new System.Drawing.Size(150, 24);
			this.chkNewPrintContNo.TabIndex = 41;
			this.chkNewPrintContNo.Text = "使用集装箱打印附页";
			// 
			// chkAccessories
			// 
			this.chkAccessories.Location = new System.Drawing.Point(186, 243);
			this.chkAccessories.Name = "chkAccessories";
			this.chkAccessories.Size = new System.Drawing.Size(188, 24);
			this.chkAccessories.TabIndex = 40;
			this.chkAccessories.Text = "集装箱打印“详见附件”字样";
			// 
			// chkTianJinSystem
			// 
			this.chkTianJinSystem.Location = new System.Drawing.Point(204, 42);
			this.chkTianJinSystem.Name = "chkTianJinSystem";
			this.chkTianJinSystem.Size = new System.Drawing.Size(140, 24);
			this.chkTianJinSystem.TabIndex = 39;
			this.chkTianJinSystem.Text = "天津三集中系统";
			// 
			// chkIsHsLimit
			// 
			this.chkIsHsLimit.Location = new System.Drawing.Point(218, 317);
			this.chkIsHsLimit.Name = "chkIsHsLimit";
			this.chkIsHsLimit.Size = new System.Drawing.Size(148, 24);
			this.chkIsHsLimit.TabIndex = 33;
			this.chkIsHsLimit.Text = "HS编码不带出许可证";
			this.chkIsHsLimit.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkBoxPrintShip
			// 
			this.chkBoxPrintShip.Location = new System.Drawing.Point(372, 193);
			this.chkBoxPrintShip.Name = "chkBoxPrintShip";
			this.chkBoxPrintShip.Size = new System.Drawing.Size(160, 24);
			this.chkBoxPrintShip.TabIndex = 32;
			this.chkBoxPrintShip.Text = "集装箱报检单上打印船名";
			this.chkBoxPrintShip.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkSynAttc
			// 
			this.chkSynAttc.Location = new System.Drawing.Point(16, 317);
			this.chkSynAttc.Name = "chkSynAttc";
			this.chkSynAttc.Size = new System.Drawing.Size(136, 24);
			this.chkSynAttc.TabIndex = 28;
			this.chkSynAttc.Text = "同步随附单据数据";
			this.chkSynAttc.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(19, 300);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(80, 16);
			this.label23.TabIndex = 27;
			this.label23.Text = "其他控制选择";
			// 
			// tabControl4
			// 
			this.tabControl4.Location = new System.Drawing.Point(7, 304);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size = new System.Drawing.Size(538, 4);
			this.tabControl4.TabIndex = 26;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(14, 177);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(80, 16);
			this.label22.TabIndex = 25;
			this.label22.Text = "打印控制选择";
			// 
			// tabControl3
			// 
			this.tabControl3.Location = new System.Drawing.Point(4, 180);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(552, 3);
			this.tabControl3.TabIndex = 24;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(10, 93);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 16);
			this.label21.TabIndex = 23;
			this.label21.Text = "必输控制选择";
			// 
			// tabControl2
			// 
			this.tabControl2.Location = new System.Drawing.Point(4, 97);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(550, 3);
			this.tabControl2.TabIndex = 22;
			// 
			// cbPrintEndContrl
			// 
			this.cbPrintEndContrl.Location = new System.Drawing.Point(18, 193);
			this.cbPrintEndContrl.Name = "cbPrintEndContrl";
			this.cbPrintEndContrl.Size = new System.Drawing.Size(174, 24);
			this.cbPrintEndContrl.TabIndex = 12;
			this.cbPrintEndContrl.Text = "打印报检单附页以***结束";
			this.cbPrintEndContrl.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// cbxConsigneeRegMust
			// 
			this.cbxConsigneeRegMust.Location = new System.Drawing.Point(204, 109);
			this.cbxConsigneeRegMust.Name = "cbxConsigneeRegMust";
			this.cbxConsigneeRegMust.Size = new System.Drawing.Size(110, 24);
			this.cbxConsigneeRegMust.TabIndex = 11;
			this.cbxConsigneeRegMust.Text = "收货人代码必填";
			this.cbxConsigneeRegMust.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// cbxIdMust
			// 
			this.cbxIdMust.Location = new System.Drawing.Point(16, 109);
			this.cbxIdMust.Name = "cbxIdMust";
			this.cbxIdMust.Size = new System.Drawing.Size(116, 24);
			this.cbxIdMust.TabIndex = 10;
			this.cbxIdMust.Text = "报检员编码必填";
			this.cbxIdMust.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkControlMemory
			// 
			this.chkControlMemory.Location = new System.Drawing.Point(16, 44);
			this.chkControlMemory.Name = "chkControlMemory";
			this.chkControlMemory.Size = new System.Drawing.Size(184, 24);
			this.chkControlMemory.TabIndex = 8;
			this.chkControlMemory.Text = "是否开启控件信息记忆功能";
			this.chkControlMemory.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkNewFrm
			// 
			this.chkNewFrm.Location = new System.Drawing.Point(372, 17);
			this.chkNewFrm.Name = "chkNewFrm";
			this.chkNewFrm.Size = new System.Drawing.Size(112, 24);
			this.chkNewFrm.TabIndex = 6;
			this.chkNewFrm.Text = "使用新录入界面";
			this.chkNewFrm.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkTransBarCode
			// 
			this.chkTransBarCode.Location = new System.Drawing.Point(18, 217);
			this.chkTransBarCode.Name = "chkTransBarCode";
			this.chkTransBarCode.Size = new System.Drawing.Size(80, 24);
			this.chkTransBarCode.TabIndex = 3;
			this.chkTransBarCode.Text = "传送条码";
			this.chkTransBarCode.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(132, 223);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(77, 12);
			this.label18.TabIndex = 4;
			this.label18.Text = "条码生成方式";
			// 
			// combBarCodeType
			// 
			this.combBarCodeType.Items.AddRange(new object[] {
															  "前置",
															  "后置"});
			this.combBarCodeType.Location = new System.Drawing.Point(218, 221);
			this.combBarCodeType.Name = "combBarCodeType";
			this.combBarCodeType.Size = new System.Drawing.Size(121, 20);
			this.combBarCodeType.TabIndex = 5;
			this.combBarCodeType.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// cbxPrintBarCode
			// 
			this.cbxPrintBarCode.Location = new System.Drawing.Point(218, 193);
			this.cbxPrintBarCode.Name = "cbxPrintBarCode";
			this.cbxPrintBarCode.Size = new System.Drawing.Size(126, 24);
			this.cbxPrintBarCode.TabIndex = 2;
			this.cbxPrintBarCode.Text = "打印条码粘贴标志";
			this.cbxPrintBarCode.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkUseDefault
			// 
			this.chkUseDefault.Checked = true;
			this.chkUseDefault.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUseDefault.Location = new System.Drawing.Point(204, 22);
			this.chkUseDefault.Name = "chkUseDefault";
			this.chkUseDefault.Size = new System.Drawing.Size(152, 19);
			this.chkUseDefault.TabIndex = 1;
			this.chkUseDefault.Text = "新报检单使用默认信息";
			this.chkUseDefault.MouseEnter += new System.EventHandler(this.CheckInfo);
			this.chkUseDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// chkAutoInvNo
			// 
			this.chkAutoInvNo.Checked = true;
			this.chkAutoInvNo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoInvNo.Location = new System.Drawing.Point(16, 22);
			this.chkAutoInvNo.Name = "chkAutoInvNo";
			this.chkAutoInvNo.Size = new System.Drawing.Size(160, 19);
			this.chkAutoInvNo.TabIndex = 0;
			this.chkAutoInvNo.Text = "系统自动生成录入序号";
			this.chkAutoInvNo.MouseEnter += new System.EventHandler(this.CheckInfo);
			this.chkAutoInvNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctrl_KeyPress);
			// 
			// chkConveyance
			// 
			this.chkConveyance.Location = new System.Drawing.Point(18, 243);
			this.chkConveyance.Name = "chkConveyance";
			this.chkConveyance.Size = new System.Drawing.Size(154, 24);
			this.chkConveyance.TabIndex = 33;
			this.chkConveyance.Text = "运输工具及名称\"_\"分开";
			this.chkConveyance.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// chkDeclType
			// 
			this.chkDeclType.Location = new System.Drawing.Point(372,217);
			this.chkDeclType.Name = "chkDeclType";
			this.chkDeclType.Size = new System.Drawing.Size(160, 24);
			this.chkDeclType.TabIndex = 33;
			this.chkDeclType.Text = "打印监管条件时带上括号";
			this.chkDeclType.MouseEnter += new System.EventHandler(this.CheckInfo);
			// 
			// lbInfo
			// 
			this.lbInfo.ForeColor = System.Drawing.Color.Blue;
			this.lbInfo.Location = new System.Drawing.Point(18, 408);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(526, 32);
			this.lbInfo.TabIndex = 13;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(388, 480);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(83, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.TabStop = false;
			this.btnOk.Text = "确定(&O)";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(480, 480);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(83, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(-2, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(568, 470);
			this.tabControl1.TabIndex = 5;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(560, 445);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = " 单证默认信息 ";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.lbInfo);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(560, 445);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = " 单证控制信息 ";
			// 
			// DlgDefault
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(572, 514);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDefault";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "设置默认数据";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes without saving; nothing is written to the database.
			this.Close();
		}
		public virtual void setCtrlState()
		{
			//不能控制
			ClsLicense license = GlobalParam.getLicense();
			// A license of type "2" skips both restrictions, leaving the names editable.
			if(license != null && license.strType.Equals("2")) return;
			bool flag = true;
			// Both switches default to true, so a missing switch leaves the field editable.
			flag = GlobalFunc.getSwitchState("MODULE11","AllowModifyDeclName",true);
			if(!flag)  this.txtCorpCnName.Enabled = false;
			flag = GlobalFunc.getSwitchState("MODULE11","AllowModifyConsignee",true);
			if(!flag)  this.txtConsigneeCnName.Enabled = false;
		}
		public virtual void initRst()
		{
			//收发货人控制
			bool flag = true;
			ClsLicense license = GlobalParam.getLicense();
			// With a type "2" license the registration number stays editable; otherwise the stored
			// check info is loaded first.
			if(license != null && license.strType.Equals("2")) flag = false;			
			if(!flag)
			{
				this.txtRegNo.ReadOnly = false;
				this.txtRegNo.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
			}
			else 
			{
				DlgRstInfoCheck.load();
				// When CorpRegNo has no ':', the box is locked to that number, e.g. "1234567890"
				// is shown read-only on a grey background; otherwise the box is left in its
				// current state.
				if(DlgRstInfoCheck.CorpRegNo.IndexOf(":") < 0)
				{
					this.txtRegNo.ReadOnly = true;
					this.txtRegNo.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
					this.txtRegNo.Text = DlgRstInfoCheck.CorpRegNo;
				}
			}	
		}
		/// <summary>
		/// Only these five combo boxes get items here; the destination, inspection organisation and
		/// purpose organisation boxes get theirs when ctrl_Validating looks them up.
		/// </summary>
		public virtual void initComboBox()
		{
			//企业性质
			ClsCode.initComboBox(cbxCorpType,5);
			//报检类别
			ClsCode.initComboBox(cbxDeclType,6);
			//贸易方式
			ClsCode.initComboBox(cbxTradeType,7);
			//用途
			ClsCode.initComboBox(cbxPurpose,8);
			//运输工具
			ClsCode.initComboBox(cbxConvTool,9);

		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Saving runs outside the try, so a failure while writing leaves the dialog open; only
			// an AdoException from the backup is caught.
			setDataToSet();
			try
			{
				// The backup copy is made only when the switch is set on.
				if(GlobalFunc.getSwitchState("MODULE0","Autobackupe",false))
				{
					DataBackUpModule.clsDatabasehandle obj=new DataBackUpModule.clsDatabasehandle();
					obj.set_config_mid();
				}
			}
			catch (AdoException ex)
			{
				// A failed backup is only logged to the console, and the dialog still closes.
				System.Console.WriteLine(ex.ToString());
			}
			this.Close();
		}

		private void ctrl_Enter(object sender,EventArgs e)
		{

			// Any sender whose type name does not end in TEXTBOX is cast to ComboBox; only text
			// and combo boxes are wired to this handler. Selecting all lets typing replace the old
			// value.
			string s = sender.GetType().Name.ToUpper();
			if(s.EndsWith("TEXTBOX")) ((TextBox)sender).SelectAll();
			else ((ComboBox)sender).SelectAll();
		}

		private void ctrl_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter is marked handled and moves focus along a fixed chain: consignee names,
			// consignor names, declaration type, trade type, transport, purpose, destination,
			// goods place, the two organisations, company names, registration number, inspector
			// code, company type, contact, phone, the two check boxes, then back to the consignee.
			// Other keys pass through.
			if (e.KeyChar=='\r')
			{
				e.Handled=true;
                          	
				// cbxCorpType is tested twice further down; the first match wins, and both send
				// focus to txtLinkMan.
				if(sender.Equals(cbxConvTool))	cbxPurpose.Focus();
				else if(sender.Equals(cbxDeclType))  cbxTradeType.Focus();
				else if(sender.Equals(cbxDeclOrg))  cbxPurposeOrg.Focus();
				else if(sender.Equals(cbxPurposeOrg))
				{				
					// A disabled Chinese company name is skipped.
					if(this.txtCorpCnName.Enabled) txtCorpCnName.Focus();
					else txtCorpEnName.Focus();
				}
				else if(sender.Equals(cbxCorpType))  txtLinkMan.Focus();
				else if(sender.Equals(cbxTradeType))  cbxConvTool.Focus();
				else if(sender.Equals(cbxPurpose))  cbxArrivePlace.Focus();
				else if(sender.Equals(cbxArrivePlace))  txtGoodsPlace.Focus();
				else if(sender.Equals(txtGoodsPlace))  cbxDeclOrg.Focus();
				//报检登记号自动补全
				else if (sender.Equals(this.txtRegNo))
				{
					// Prefix completion. For example, typing "12" when the register holds
					// "1200000001" and "1234567890" gives "1200000001", because getEntName takes
					// the lowest matching number.
					StringBuffer name = new StringBuffer();
					string regno =txtRegNo.Text.Trim();
					StringBuffer sbRegNo = new StringBuffer(regno);
					string condition = "";
					// With this switch on, only register rows with REG_NO_LIMIT = '1' can match.
					if(GlobalFunc.getSwitchState("MODULE11","restAllowedRegNos",false))
						condition = " AND REG_NO_LIMIT = '1'";
					// The English name is not requested, so null is passed.
					getEntName(sbRegNo,name,null,condition);
					this.txtRegNo.Text = sbRegNo.ToString();
					// The Chinese name is replaced only when a match gave a non-empty name; with
					// no match the typed number is written back unchanged.
					if(!name.ToString().Equals("")) this.txtCorpCnName.Text = name.ToString();

					// A disabled inspector code box is skipped.
					if(this.txtDeclManNo.Enabled) txtDeclManNo.Focus();
					else cbxCorpType.Focus();			
				}

				else if(sender.Equals(txtDeclManNo))	cbxCorpType.Focus();
				else if(sender.Equals(cbxCorpType))	txtLinkMan.Focus();
				else if(sender.Equals(txtLinkMan))	txtLinkTel.Focus();
				else if(sender.Equals(txtLinkTel))	chkAutoInvNo.Focus();
				else if(sender.Equals(txtCorpCnName))	txtCorpEnName.Focus();
				else if(sender.Equals(txtCorpEnName))	txtRegNo.Focus();
				else if(sender.Equals(txtConsignorCnName))	txtConsignorEnName.Focus();
				else if(sender.Equals(txtConsignorEnName)) cbxDeclType.Focus(); 				
				else if(sender.Equals(txtConsigneeCnName))	txtConsigneeEnName.Focus();
				else if(sender.Equals(txtConsigneeEnName))	txtConsignorCnName.Focus();
				else if(sender.Equals(chkAutoInvNo))  chkUseDefault.Focus();
				else if(sender.Equals(chkUseDefault)) txtConsigneeCnName.Focus();
			}
		}
		private void ctrl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string s = sender.GetType().Name.ToUpper();
			if(s.EndsWith("COMBOBOX"))
			{
				System.Windows.Forms.ComboBox cbx = (System.Windows.Forms.ComboBox)sender;
				string s_cbx = cbx.Text.Trim();
				// An empty combo box always passes validation.
				if(s_cbx.Equals("")) return;
				// If getCodeOrName yields a non-empty result for index 0, the text is accepted
				// without a lookup.
				string s_code = GlobalFunc.getCodeOrName(s_cbx,0);
				if(!s_code.Equals("")) return;

				// Starts at 1, so a combo box with no branch below never cancels.
				int cnt = 1;

				if(sender.Equals(cbxConvTool))
					cnt = ClsCode.setExCombox(cbxConvTool,"X_CODE","X_NAME","X_ENAME","CiqS_C_Transport_Mode_Dev","order by X_CODE ASC","" );
				else if(sender.Equals(cbxDeclType))
					cnt = ClsCode.setExCombox(cbxDeclType,"X_CODE","X_NAME",null,"CiqS_C_Imp_Decl_Type","order by X_CODE ASC","" );
				else if(sender.Equals(cbxDeclOrg ))
					cnt = ClsCode.setCombox(cbxDeclOrg,"Org_Code","Org_Cname","Org_Ename","CiqS_T_Org_Info","order by Org_Code ASC","" );
				else if(sender.Equals(cbxPurposeOrg))
					cnt = ClsCode.setCombox(cbxPurposeOrg,"Org_Code","Org_Cname","Org_Ename","CiqS_T_Org_Info","order by Org_Code ASC","" );
				else if(sender.Equals(cbxCorpType))
					cnt = ClsCode.setExCombox(cbxCorpType,"X_CODE","X_NAME",null,"CiqS_C_Ent_Eco_Type","order by X_CODE ASC","" );
				else if(sender.Equals(cbxTradeType))
					cnt = ClsCode.setExCombox(cbxTradeType,"X_CODE","X_NAME",null,"CiqS_C_Trade_Mode","order by X_CODE ASC","" );
				else if(sender.Equals(cbxPurpose))
					cnt = ClsCode.setExCombox(cbxPurpose,"X_CODE","X_NAME",null,"CiqS_C_Usage","order by X_CODE ASC","" );
				else if(sender.Equals(cbxArrivePlace))
					cnt = ClsCode.setCombox(cbxArrivePlace,"X_CODE","X_CnNAME","X_ENAME","CiqS_C_Dom_Region","order by X_CODE ASC","" );
				// A lookup that finds no rows cancels validation, which keeps focus in the box.
				if (cnt==0)
					e.Cancel=true;
			}
			else
			{
				System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
				int max = txt.MaxLength;
				string s1 = txt.Text.Trim();
				// The trimmed text is written back before any limit check, so every text box loses
				// surrounding spaces.
				txt.Text = s1;
				// Limits outside 1 to 10000 skip truncation; the TextBox default of 32767 falls in
				// this case.
				if(max <= 0 || max > 10000) return;
				if(s1.Equals("")) return;
				// Length is counted in bytes of the system default code page, so each byte at or
				// above 128 in the encoded text counts against MaxLength, not just each character.
				byte[] b = Encoding.Default.GetBytes(s1);
				if(b.Length > max) 
				{

					// length is the index of the last byte kept: a byte below 128 advances it by
					// 1, any other by 2, and the stop step avoids splitting a pair. Trace with max
					// 5 and bytes A, then three 2-byte characters: 0 to 1, to 3, and then 5 is not
					// below 5, so length becomes 4 and 5 bytes are kept, giving A and two
					// characters. With max 4 the last step gives 5 > 4, so length drops to 2 and 3
					// bytes are kept, giving A and one character.
					int length = 0;
					while(true)
					{
						if (b[length] < 128) 
						{
							if(length+1 < max) length ++; else break;
						}
						else
						{
							if(length+2 < max) length += 2; else { if(length+2 > max) length--; else length++; break; }
						}
					}
					txt.Text = Encoding.Default.GetString(b,0,length+1);
				}
			}
		}
		private void KeyDownDel(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Swallows Delete; every other key passes through.
			if (e.KeyCode.Equals(System.Windows.Forms.Keys.Delete))
				e.Handled=true;
		}					
		/// <summary>
		/// Reads the flag saved for chkNewFrm. "1" gives true, and any other value or a missing row
		/// gives false; the recordset is closed on both paths.
		/// </summary>
		public virtual bool GetNewFrm()
		{
			string s1 = "Select X_Name,X_code from CiqS_In_DefaultInfo where x_code ='IsNewFrm'";
			stmt.setCommandText (s1);
			rtst = stmt.execute();
			if(!rtst.getEOF())
			{
				//默认代码
				string a = GlobalFunc.getCorrectValue(rtst.getField(0).getString());	
				rtst.close();
				if(a.Equals("1")) return true;
				else return false;
			}
			else
			{
				rtst.close();
				return false;
			}
		}
		/// <summary>
		/// Same pattern for the flag saved for chkControlMemory.
		/// </summary>
		public virtual bool GetIsControlMemory()
		{
			string s1 = "Select X_Name,X_code from CiqS_In_DefaultInfo where x_code ='is_Control_Memory'";
			stmt.setCommandText (s1);
			rtst = stmt.execute();
			if(!rtst.getEOF())
			{
				//默认代码
				string a = GlobalFunc.getCorrectValue(rtst.getField(0).getString());	
				rtst.close();
				if(a.Equals("1")) return true;
				else return false;
			}
			else
			{
				rtst.close();
				return false;
			}
		}

		/// <summary>
		/// Hover help. Senders with no branch below leave the buffer unchanged, so the label keeps
		/// showing the previous text.
		/// </summary>
		private void CheckInfo(object sender, EventArgs e)
		{
			if(sender.Equals(chkAutoInvNo)) SingleInfo("ControlInfo","chkAutoInvNo");	
			else if(sender.Equals(chkUseDefault)) SingleInfo("ControlInfo","chkUseDefault");
			else if(sender.Equals(cbxPrintBarCode)) SingleInfo("ControlInfo","cbxPrintBarCode");
			else if(sender.Equals(chkTransBarCode)) SingleInfo("ControlInfo","chkTransBarCode");
			else if(sender.Equals(combBarCodeType)) SingleInfo("ControlInfo","combBarCodeType");
			else if(sender.Equals(chkNewFrm)) SingleInfo("ControlInfo","chkNewFrm");
			else if(sender.Equals(chkControlMemory)) SingleInfo("ControlInfo","chkControlMemory");
			else if(sender.Equals(cbxIdMust)) SingleInfo("ControlInfo","cbxIdMust");
			else if(sender.Equals(cbxConsigneeRegMust)) SingleInfo("ControlInfo","cbxConsigneeRegMust");
			else if(sender.Equals(cbPrintEndContrl)) SingleInfo("ControlInfo","cbPrintEndContrl");
			else if(sender.Equals(this.chkSynAttc)) SingleInfo("ControlInfo","SynAttc");
			else if(sender.Equals(this.chkBoxPrintShip)) SingleInfo("ControlInfo","chkBoxPrintShip");
			else if(sender.Equals(this.chkIsHsLimit))
			{
				// Read from section ControleInfo, with built-in text used when that lookup leaves
				// the buffer empty.
				SingleInfo("ControleInfo","IsHsLimit");
				if(strPromptContent.ToString().Equals("")) strPromptContent =new StringBuffer("货物录入使用输出HS编码关联带出许可证！");
			}
			else if(sender.Equals(this.chkConveyance))	strPromptContent=new StringBuffer("运输工具和名称之间永\"_\"分隔！");
			else if (sender.Equals(this.chkDeclType))	strPromptContent=new StringBuffer("打印监管条件时带上括号！");
			
			this.lbInfo.Text = strPromptContent.ToString();
		}
		private void SingleInfo(string NodeName, string KeyName) // 将当前查看的内容换为另一个内容。
		   {
				// Fills the buffer with the key's value, or with "" when the key or the file is
				// missing.
				Kernel32.GetPrivateProfileString(NodeName,KeyName,"",strPromptContent,1024,strPromptFile);
		   }
		/// <summary>
		/// Returns "1" when no switch row exists; the name goes through getSqlString before it is
		/// concatenated into the SQL.
		/// </summary>
		public virtual string getSwitchFromDB(string SwitchName)
		{
			//默认代码
			string swf = "1";
			string sql ="";
			sql = "Select Switch_enable from Oris_Switch where switch_ename ='" + GlobalFunc.getSqlString(SwitchName) + "'";
			stmt.setCommandText (sql);
			rtst = stmt.execute();
			if(!rtst.getEOF()) swf = GlobalFunc.getCorrectValue(rtst.getField(0).getString());	
			rtst.close();
			return swf;
		}
		/// <summary>
		/// Returns "" when no row exists for the code.
		/// </summary>
		public virtual string getDefaultFromDB(string X_Code)
		{
			//默认代码
			string returnValue = "";
			string sql ="";
			sql = "Select X_NAME,X_CODE FROM CiqS_In_DefaultInfo where X_code = '"+ GlobalFunc.getSqlString(X_Code)+"'";
			stmt.setCommandText (sql);
			rtst = stmt.execute();
			if(!rtst.getEOF()) returnValue = GlobalFunc.getCorrectValue(rtst.getField(0).getString());
			rtst.close();
			return returnValue;
		}
		// The controls kept in CiqS_In_DefaultInfo, each under its name but for the two that
		// GetNewFrm and GetIsControlMemory read.
		private Control[] getSetControls()
		{
			// Load and save both walk this list, so adding a control here persists it under its
			// Name; renaming a control changes its key and orphans the stored value.
			return new Control[] {txtConsigneeCnName, txtConsigneeEnName, txtConsignorCnName, txtConsignorEnName,
				cbxDeclType, cbxTradeType, cbxPurpose, cbxConvTool, cbxArrivePlace, txtGoodsPlace, cbxDeclOrg, cbxPurposeOrg,
				txtCorpCnName, txtCorpEnName, txtRegNo, txtDeclManNo, cbxCorpType, txtLinkMan, txtLinkTel,
				chkAutoInvNo, chkUseDefault, cbxPrintBarCode, chkTransBarCode, combBarCodeType, chkNewFrm, chkControlMemory,
				cbxIdMust, cbxConsigneeRegMust, cbPrintEndContrl, chkSynAttc, chkBoxPrintShip, chkIsHsLimit, chkDeclType,
				chkConveyance, chkTianJinSystem, chkAccessories, chkNewPrintContNo, chkIsEntryCiq, chkAllowAttaBill,
				chkAllowConsignor_code, chkBoxBillNoExtend, chkPrintBerthPort, chkInPortMust, chkStartPortMust, chkToolsMust,
				chkIsAutoReturn, chkStartPlaceMust, chkPrintPic, chkPrintNull, chkForeignCorpCon, checkBoxCIQ, chSumNum,
				chkPurMovementMust, chkVerifyTermMust};
		}
		private string getSetKey(Control ctrl)
		{
			// These two keep the codes that GetNewFrm and GetIsControlMemory query.
			if(ctrl == chkNewFrm) return "IsNewFrm";
			if(ctrl == chkControlMemory) return "is_Control_Memory";
			return ctrl.Name;
		}
		public virtual void initData()
		{
			// Check boxes are stored as "1" or "0" and keep their designer state when nothing is
			// stored; combo boxes and text boxes take the stored text.
			foreach(Control ctrl in getSetControls())
			{
				// One query per control, each through the shared stmt.
				string value = getDefaultFromDB(getSetKey(ctrl));
				// Text is assigned even when empty, so a missing row clears text and combo boxes,
				// while check boxes keep their designer state.
				if(!(ctrl is CheckBox)) ctrl.Text = value;
				else if(!value.Equals("")) ((CheckBox)ctrl).Checked = value.Equals("1");
			}
		}
		public virtual void setDataToSet()
		{
			// Prepared once with two placeholders and run once per control, with the code from
			// getSetKey and the value.
			stmt.setCommandText("Insert or Replace into CiqS_In_DefaultInfo (X_CODE, X_NAME) values (?, ?)");
			foreach(Control ctrl in getSetControls())
			{
				// Check boxes are saved as "1" or "0" and text is trimmed; disabled or hidden
				// controls are saved too.
				string value = ctrl is CheckBox ? (((CheckBox)ctrl).Checked ? "1" : "0") : ctrl.Text.Trim();
				stmt.execute(getSetKey(ctrl), value);
			}
		}
		// Completes the typed registration number from the enterprise register (the first number
		// it starts, with the condition appended) and fills the names; nothing changes when no
		// enterprise matches.
		public virtual void getEntName(StringBuffer regNo, StringBuffer cnName, StringBuffer enName, string condition)
		{
			// The prefix is bound as a parameter, but condition is appended as raw SQL, so it must
			// be empty or a complete clause starting with AND. The ORDER BY makes the first row
			// the lowest matching number.
			stmt.setCommandText("Select Reg_No, Ent_Cname, Ent_Ename from CiqS_T_Ent_Info where Reg_No like ? || '%'" + condition + " order by Reg_No");
			rtst = stmt.execute(regNo.ToString());
			// With no match the caller's buffers are left untouched.
			if(rtst.getEOF()) { rtst.close(); return; }
			// The buffers act as output parameters shared with the caller, so each is cleared
			// before the new value is appended.
			regNo.setLength(0);
			regNo.append(GlobalFunc.getCorrectValue(rtst.getField(0).getString()));
			cnName.setLength(0);
			cnName.append(GlobalFunc.getCorrectValue(rtst.getField(1).getString()));
			// enName is optional; passing null skips the English name.
			if(enName != null)
			{
				enName.setLength(0);
				enName.append(GlobalFunc.getCorrectValue(rtst.getField(2).getString()));
			}
			rtst.close();
		}
	}
}
