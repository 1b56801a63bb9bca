/*
 * Exercises the bill count dialog through its public fields, and through the reflection helpers in
 * Support for its private handlers. OK must hand back trimmed counts, Cancel must hand back zero
 * and hide the dialog, and key presses are filtered before they reach the text boxes.
 */
using module11;
using Xunit;

public class DlgEditBillTests
{
    [Fact]
    public void OkHandsBackTrimmedCountsWithBlankAsZero()
    {
        DlgEditBill dlg = new DlgEditBill("份数", "1", "2");
        dlg.Show();
        Assert.Equal("1", dlg.txtOri.Text);
        Assert.Equal("2", dlg.txtCopy.Text);
        // Padded text checks that the count is trimmed, and empty text checks that a blank count
        // is handed back as "0" rather than as an empty string.
        dlg.txtOri.Text = " 3 ";
        dlg.txtCopy.Text = "";
        Support.Click(dlg, "btnOk");
        Assert.Equal(1, dlg.nResult);
        Assert.Equal("3", dlg.strOri);
        Assert.Equal("0", dlg.strCopy);
    }

    [Fact]
    public void CancelHandsBackZero()
    {
        DlgEditBill dlg = new DlgEditBill("份数", "1", "2");
        dlg.Show();
        Support.Click(dlg, "btnCancel");
        Assert.Equal(0, dlg.nResult);
        Assert.False(dlg.Visible);
    }

    [Fact]
    public void OnlyDigitsAndBackspaceCanBeTyped()
    {
        DlgEditBill dlg = new DlgEditBill("份数", "1", "2");
        // The handler is called directly with txtOri as sender. A letter and a carriage return
        // must be swallowed, with Handled true, while a digit and backspace must pass through.
        foreach (char ch in "a\r")
        {
            var e = new System.Windows.Forms.KeyPressEventArgs(ch);
            Support.Call(dlg, "txt_KeyPress", dlg.txtOri, e);
            Assert.True(e.Handled);
        }
        foreach (char ch in "7\b")
        {
            var e = new System.Windows.Forms.KeyPressEventArgs(ch);
            Support.Call(dlg, "txt_KeyPress", dlg.txtOri, e);
            Assert.False(e.Handled);
        }
    }
}
