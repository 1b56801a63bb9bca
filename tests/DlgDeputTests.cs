/*
 * Tests DlgDeput on a deputy folder under Support.Dir, which is removed before each test so no
 * test sees another's files. Documents are named with an "I"-prefixed id, "_", a 12-digit stamp
 * and ".xml". The list shows the id as the item text and the stamp as the second column, and names
 * of other shapes are left out.
 */
using System.IO;
using System.Windows.Forms;
using module11;
using Xunit;

public class DlgDeputTests
{
    private const string First = "I20261201000001_202612011030.xml";
    private const string Second = "I20261202000002_202612021145.xml";
    private readonly string folder = Path.Combine(Support.Dir, "deputy");

    public DlgDeputTests()
    {
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    private void MakeDocuments(params string[] names)
    {
        Directory.CreateDirectory(folder);
        foreach (string name in names)
            File.WriteAllText(Path.Combine(folder, name), "<xml/>");
    }

    private static ListView List(DlgDeput dlg)
    {
        return Support.Get<ListView>(dlg, "lstData");
    }

    private static ListViewItem Row(DlgDeput dlg, string id)
    {
        foreach (ListViewItem item in List(dlg).Items)
            if (item.Text == id)
                return item;
        return null;
    }

    [Fact]
    public void ListsTheDocumentsSkipsOtherNamesAndRefreshReadsTheFolderAgain()
    {
        DlgDeput dlg = new DlgDeput();
        // With no folder yet the list is empty. After the files are written, btnSx reads the
        // folder again and lists only the one well-formed name.
        Assert.Empty(List(dlg).Items);
        MakeDocuments(First, "other.txt", "Ishort.xml");
        dlg.Show();
        Support.Click(dlg, "btnSx");
        Assert.Single(List(dlg).Items);
        Assert.Equal("202612011030", Row(dlg, "I20261201000001").SubItems[1].Text);
    }

    [Fact]
    public void OpenHandsBackTheSelectedPathAndCloseHandsBackZero()
    {
        MakeDocuments(First, Second);
        DlgDeput dlg = new DlgDeput();
        dlg.Show();
        Row(dlg, "I20261202000002").Selected = true;
        Support.Click(dlg, "btnOpen");
        Assert.Equal(1, dlg.nResult);
        // Deleting through the returned path proves it names the real file; Close then hands back
        // 0 and hides the dialog.
        Assert.True(new java.io.File(dlg.strFileName).delete());
        Assert.False(File.Exists(Path.Combine(folder, Second)));
        dlg = new DlgDeput();
        dlg.Show();
        Support.Click(dlg, "btnOk");
        Assert.Equal(0, dlg.nResult);
        Assert.False(dlg.Visible);
    }

    [Theory]
    [InlineData(DialogResult.Yes, 1)]
    [InlineData(DialogResult.No, 2)]
    public void DeleteRemovesTheSelectedDocumentsAfterAYes(DialogResult answer, int left)
    {
        MakeDocuments(First, Second);
        DlgDeput dlg = new DlgDeput();
        dlg.Show();
        Row(dlg, "I20261201000001").Selected = true;
        // Clicking Delete blocks in a modal confirmation, so this Windows Forms timer answers it,
        // since its ticks run inside that modal loop. Yes deletes the selected file and No keeps
        // both, with the list matching the folder either way.
        Timer timer = new Timer {Interval = 200};
        timer.Tick += delegate {
            foreach (Form form in Application.OpenForms)
                if (form.Modal) {
                    timer.Stop();
                    form.DialogResult = answer;
                    return;
                }
        };
        timer.Start();
        Support.Click(dlg, "btnDele");
        Assert.Equal(left, Directory.GetFiles(folder).Length);
        Assert.Equal(left, List(dlg).Items.Count);
        Assert.Equal(left == 2, File.Exists(Path.Combine(folder, First)));
    }
}
