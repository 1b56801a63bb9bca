/*
 * Exercises DlgDefault against the database that Support reaches: opening, storing on OK and
 * Cancel, lookups when a control is left, completing a registration number on Enter, hover help
 * and the restriction switches. xUnit builds a new instance per test, so the constructor empties
 * and reseeds the tables before each one. Private controls are reached by name with Support.Get,
 * and private handlers are run with Support.Call, so renaming either breaks these tests.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using module0;
using module11;
using Xunit;

public class DlgDefaultTests
{
    public DlgDefaultTests()
    {
        // Oris_Switch is emptied too, so every switch is absent unless a test inserts it.
        Support.Sql("Delete from CiqS_In_DefaultInfo; Delete from CiqS_In_DefaultInfo_Mid; Delete from Oris_Switch;"
                    + " Delete from CiqS_T_Ent_Info; Delete from CiqS_C_Trade_Mode; Delete from CiqS_C_Dom_Region;");
        // Both trade codes start with "1", and only 3700000002 has REG_NO_LIMIT '1'; the lookup
        // and restriction tests depend on both facts.
        Support.Sql("Insert into CiqS_C_Trade_Mode values ('11', '一般贸易'), ('12', '来料加工');"
                    + " Insert into CiqS_C_Dom_Region values ('370100', '济南市', 'JINAN');"
                    + " Insert into CiqS_T_Ent_Info values ('3700000001', '甲公司', 'A CO', '0'), ('3700000002', '乙公司', 'B CO', '1');");
    }

    private static void Switch(string module, string name, string enable)
    {
        Support.Sql("Insert into Oris_Switch values (?, ?, ?)", module, name, enable);
    }

    [Fact]
    public void OpeningFillsCombosAndStoredValuesAndAppliesSwitches()
    {
        Support.Sql("Insert into CiqS_In_DefaultInfo values ('txtLinkMan', '张三'), ('cbxTradeType', '12|来料加工'),"
                    + " ('IsNewFrm', '1'), ('chkAutoInvNo', '0')");
        // Both fields end up disabled, so any stored value other than "1", such as "Y", counts as
        // off just like "0".
        Switch("MODULE11", "AllowModifyDeclName", "0");
        Switch("MODULE11", "AllowModifyConsignee", "Y");
        DlgDefault dlg = new DlgDefault();
        Assert.Equal(2, Support.Get<ComboBox>(dlg, "cbxTradeType").Items.Count);
        Assert.Equal("11|一般贸易", Support.Get<ComboBox>(dlg, "cbxTradeType").Items[0]);
        Assert.Equal("12|来料加工", Support.Get<ComboBox>(dlg, "cbxTradeType").Text);
        Assert.Equal("张三", Support.Get<TextBox>(dlg, "txtLinkMan").Text);
        Assert.True(Support.Get<CheckBox>(dlg, "chkNewFrm").Checked);
        Assert.False(Support.Get<CheckBox>(dlg, "chkAutoInvNo").Checked);
        Assert.True(Support.Get<CheckBox>(dlg, "chkUseDefault").Checked);
        Assert.False(Support.Get<TextBox>(dlg, "txtCorpCnName").Enabled);
        Assert.False(Support.Get<TextBox>(dlg, "txtConsigneeCnName").Enabled);
    }

    [Fact]
    public void MissingSwitchesLeaveFieldsEditable()
    {
        DlgDefault dlg = new DlgDefault();
        Assert.True(Support.Get<TextBox>(dlg, "txtCorpCnName").Enabled);
        Assert.True(Support.Get<TextBox>(dlg, "txtConsigneeCnName").Enabled);
    }

    /// <summary>
    /// With no Autobackupe row, or with "0", nothing is copied to CiqS_In_DefaultInfo_Mid. Only "1"
    /// copies the stored txtLinkMan row there, and Support.Sql gives "" when no row is found.
    /// </summary>
    [Theory]
    [InlineData(null, "")]
    [InlineData("0", "")]
    [InlineData("1", "txtLinkMan")]
    public void OkStoresEveryControlAndBacksUpOnlyWithTheSwitchOn(string autoBackup, string backedUp)
    {
        if (autoBackup != null)
            Switch("MODULE0", "Autobackupe", autoBackup);
        DlgDefault dlg = new DlgDefault();
        dlg.Show();
        Support.Get<TextBox>(dlg, "txtLinkMan").Text = "李四";
        Support.Get<CheckBox>(dlg, "chkControlMemory").Checked = true;
        Support.Get<CheckBox>(dlg, "chkUseDefault").Checked = false;
        Support.Click(dlg, "btnOk");
        Assert.False(dlg.Visible);
        Assert.Equal("李四", dlg.getDefaultFromDB("txtLinkMan"));
        Assert.True(dlg.GetIsControlMemory());
        Assert.False(dlg.GetNewFrm());
        Assert.Equal("0", dlg.getDefaultFromDB("chkUseDefault"));
        Assert.Equal(backedUp, Support.Sql("Select X_CODE from CiqS_In_DefaultInfo_Mid where X_CODE = 'txtLinkMan'"));
    }

    [Fact]
    public void CancelClosesWithoutStoring()
    {
        DlgDefault dlg = new DlgDefault();
        dlg.Show();
        Support.Get<TextBox>(dlg, "txtLinkMan").Text = "李四";
        Support.Click(dlg, "btnCancel");
        Assert.False(dlg.Visible);
        Assert.Equal("", Support.Sql("Select X_NAME from CiqS_In_DefaultInfo"));
    }

    /// <summary>
    /// Sets the text, then runs the dialog's validating handler with a fresh CancelEventArgs; true
    /// means the handler did not cancel.
    /// </summary>
    private static bool Validate(DlgDefault dlg, Control ctrl, string text)
    {
        ctrl.Text = text;
        CancelEventArgs e = new CancelEventArgs();
        Support.Call(dlg, "ctrl_Validating", ctrl, e);
        return !e.Cancel;
    }

    [Fact]
    public void LeavingAComboLooksTheTextUp()
    {
        DlgDefault dlg = new DlgDefault();
        ComboBox trade = Support.Get<ComboBox>(dlg, "cbxTradeType");
        // "来料" matches part of one name, so that single entry is put into the box.
        Assert.True(Validate(dlg, trade, "来料"));
        Assert.Equal("12|来料加工", trade.Text);
        // "1" is a prefix of both codes, giving two items and no cancel. "99" matches nothing and
        // cancels, while "" and text already in CODE|NAME form pass.
        Assert.True(Validate(dlg, trade, "1"));
        Assert.Equal(2, trade.Items.Count);
        Assert.False(Validate(dlg, trade, "99"));
        Assert.True(Validate(dlg, trade, ""));
        Assert.True(Validate(dlg, trade, "99|别的"));
        ComboBox region = Support.Get<ComboBox>(dlg, "cbxArrivePlace");
        // The region is found through its English name, and SQLite's LIKE ignores ASCII case, so
        // "jinan" matches JINAN.
        Assert.True(Validate(dlg, region, "jinan"));
        Assert.Equal("370100|济南市", region.Text);
    }

    [Fact]
    public void LeavingATextBoxTrimsItAndCutsItToMaxLengthAnsiBytes()
    {
        DlgDefault dlg = new DlgDefault();
        TextBox linkMan = Support.Get<TextBox>(dlg, "txtLinkMan");
        // txtLinkMan keeps 8 bytes. With a double-byte code page "A" is 1 byte and each Chinese
        // character 2, so "A" plus three characters is 7 bytes and a fourth would make 9.
        // txtGoodsPlace keeps all ten characters, 20 bytes.
        Assert.True(Validate(dlg, linkMan, "  A一二三四五 "));
        Assert.Equal("A一二三", linkMan.Text);
        Assert.True(Validate(dlg, linkMan, " ABCDEFGHIJ "));
        Assert.Equal("ABCDEFGH", linkMan.Text);
        TextBox place = Support.Get<TextBox>(dlg, "txtGoodsPlace");
        Assert.True(Validate(dlg, place, " 一二三四五六七八九十 "));
        Assert.Equal("一二三四五六七八九十", place.Text);
    }

    [Theory]
    [InlineData(null, "3700000001", "甲公司")]
    [InlineData("1", "3700000002", "乙公司")]
    public void EnterInTheRegistrationNumberCompletesItAndTheName(string restrict, string regNo, string name)
    {
        if (restrict != null)
            Switch("MODULE11", "restAllowedRegNos", restrict);
        DlgDefault dlg = new DlgDefault();
        TextBox txtRegNo = Support.Get<TextBox>(dlg, "txtRegNo");
        txtRegNo.Text = "37";
        // Enter completes "37" to the first matching number, or, with restAllowedRegNos "1", to
        // the restricted 3700000002. It also fills the name, and the handler marks the key
        // handled.
        KeyPressEventArgs e = new KeyPressEventArgs('\r');
        Support.Call(dlg, "ctrl_KeyPress", txtRegNo, e);
        Assert.True(e.Handled);
        Assert.Equal(regNo, txtRegNo.Text);
        Assert.Equal(name, Support.Get<TextBox>(dlg, "txtCorpCnName").Text);
        // A prefix with no match leaves both the typed text and the earlier name unchanged.
        txtRegNo.Text = "99";
        Support.Call(dlg, "ctrl_KeyPress", txtRegNo, e);
        Assert.Equal("99", txtRegNo.Text);
        Assert.Equal(name, Support.Get<TextBox>(dlg, "txtCorpCnName").Text);
    }

    [Fact]
    public void HoveringAnOptionShowsItsHelpText()
    {
        DlgDefault dlg = new DlgDefault();
        Label lbInfo = Support.Get<Label>(dlg, "lbInfo");
        // OnMouseEnter is protected, so it is called through reflection to raise MouseEnter.
        MethodInfo mouseEnter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
        mouseEnter.Invoke(Support.Get<CheckBox>(dlg, "chkNewFrm"), new object[] {System.EventArgs.Empty});
        Assert.Equal("报检单录入使用新界面。", lbInfo.Text);
        mouseEnter.Invoke(Support.Get<CheckBox>(dlg, "chkConveyance"), new object[] {System.EventArgs.Empty});
        Assert.Equal("运输工具和名称之间永\"_\"分隔！", lbInfo.Text);
    }

    [Fact]
    public void SwitchFromDbIsOneWhenMissing()
    {
        DlgDefault dlg = new DlgDefault();
        Assert.Equal("1", dlg.getSwitchFromDB("restAllowedRegNos"));
        // The stored value comes back trimmed; with no row the result is "1".
        Switch("MODULE11", "restAllowedRegNos", " 0 ");
        Assert.Equal("0", dlg.getSwitchFromDB("restAllowedRegNos"));
    }

    [Fact]
    public void InitRstLocksASingleRestrictedNumberOnly()
    {
        DlgDefault dlg = new DlgDefault();
        TextBox txtRegNo = Support.Get<TextBox>(dlg, "txtRegNo");
        // With one restricted number, the box is filled with it and made read-only. With two,
        // CorpRegNo joins them in Reg_No order with ":" and the box stays editable.
        dlg.initRst();
        Assert.True(txtRegNo.ReadOnly);
        Assert.Equal("3700000002", txtRegNo.Text);
        Support.Sql("Update CiqS_T_Ent_Info set REG_NO_LIMIT = '1'");
        dlg = new DlgDefault();
        dlg.initRst();
        Assert.Equal("3700000001:3700000002", DlgRstInfoCheck.CorpRegNo);
        Assert.False(Support.Get<TextBox>(dlg, "txtRegNo").ReadOnly);
    }
}

