/*
 * Checks the HS code lookup dialog against a CiqS_C_HS_Code table that is reset to four rows
 * before each test. Each dialog is built from a search text and an organisation code. The tests
 * then read the listed codes, the message label and the code handed back.
 */
using System.Windows.Forms;
using module11;
using Xunit;

public class DlgHsCodeTests
{
    public DlgHsCodeTests()
    {
        // The third column covers a padded pipe-separated list, a single code, NULL and an empty
        // string, so the organisation filter meets each form.
        Support.Sql("Delete from CiqS_C_HS_Code");
        Support.Sql("Insert into CiqS_C_HS_Code values ('0101100010', '改良种用马', 'A01| B02 |', 'AB', 'M.P/N.Q', '0'),"
                    + " ('0101900010', '非改良种用马', 'C03', 'AB', 'M/N', '1'), ('0102100000', '改良种用牛', NULL, 'A', 'P', '0'),"
                    + " ('0201000000', '鲜冷牛肉', '', 'AB', 'P.R/Q.S', '0')");
    }

    /// <summary>
    /// Joins the texts of the private listView's items with single spaces, so an empty list yields
    /// an empty string.
    /// </summary>
    private static string Codes(DlgHsCode dlg)
    {
        string codes = "";
        foreach (ListViewItem item in Support.Get<ListView>(dlg, "listView").Items)
            codes += item.Text + " ";
        return codes.Trim();
    }

    [Fact]
    public void ListsTheAdmittedCodesShowsTheirInformationAndHandsOneBack()
    {
        DlgHsCode dlg = new DlgHsCode("01", "B02");
        dlg.Show();
        // "01" matches by code prefix: 0201000000 also contains "01" but is absent. B02 admits the
        // first row through its padded list and the third row through its NULL list, while the
        // C03-only row is left out.
        Assert.Equal("0101100010 0102100000", Codes(dlg));
        ListView list = Support.Get<ListView>(dlg, "listView");
        list.Items[0].Selected = true;
        // Selecting the item alone fills strDisused and the message label from that row, before OK
        // is clicked.
        Assert.Equal("0", dlg.strDisused);
        Assert.Contains("改良种用马", Support.Get<Label>(dlg, "lbMsg").Text);
        Assert.Contains("M.P/N.Q", Support.Get<Label>(dlg, "lbMsg").Text);
        Support.Click(dlg, "btnOk");
        Assert.Equal(1, dlg.nResult);
        Assert.Equal("0101100010", dlg.strHscode);
    }

    [Fact]
    public void OrgRestrictionAdmitsListedOrBlankCodesOnly()
    {
        // Each search matches names. An empty organisation admits all three matches, "C03" drops
        // only the row listing A01 and B02, and a single space admits the NULL row and the empty
        // row.
        Assert.Equal("0101100010 0101900010 0102100000", Codes(new DlgHsCode("种用", "")));
        Assert.Equal("0101900010 0102100000", Codes(new DlgHsCode("种用", "C03")));
        Assert.Equal("0102100000 0201000000", Codes(new DlgHsCode("牛", " ")));
    }

    [Fact]
    public void EnterHandsBackTheSelectionAndCancelHandsBackZero()
    {
        DlgHsCode dlg = new DlgHsCode("0102", "");
        dlg.Show();
        Support.Get<ListView>(dlg, "listView").Items[0].Selected = true;
        // Enter in the list acts as OK; the handler is called directly with a null sender.
        Support.Call(dlg, "listView_KeyPress", null, new KeyPressEventArgs('\r'));
        Assert.Equal(1, dlg.nResult);
        Assert.Equal("0102100000", dlg.strHscode);
        dlg = new DlgHsCode("0102", "");
        dlg.Show();
        Support.Click(dlg, "btnCancel");
        Assert.Equal(0, dlg.nResult);
    }
}
