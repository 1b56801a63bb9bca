/*
 * Drives the certificate flag dialog against three outside sources. The first is a separate ECIQ
 * database named in eciq.ini. The second is the program's own CiqS_InspCert_Flag table, which the
 * query refills. The third is a Python portal script on a loopback port, reached through the
 * default web proxy. A last test pins the MD5 helper.
 */
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using com.ms.wfc.data;
using module11;
using Xunit;

public class DlgInspCertFlagSelectTests
{
    [Fact]
    public void QueryShowsTheStatusRowsAndKeepsThemReplacingEarlierOnes()
    {
        // Points the ECIQ DataSource at eciq-test.db, which is then built from stubs/eciq.sql plus
        // three flag rows, one with a doubled quote in its remark.
        File.WriteAllText(Path.Combine(Support.Dir, "eciq.ini"), "[ECIQ]\r\nDataSource=eciq-test.db\r\n");
        Command eciqDb = new Command();
        eciqDb.setActiveConnection(new Connection(Path.Combine(Support.Dir, "eciq-test.db")));
        eciqDb.setCommandText(File.ReadAllText(Path.Combine(Support.Repo, "stubs", "eciq.sql"))
                              + "Insert into ECIQ_CERT_FLAG values ('C1', 2, 'I', '已核销', '海关', '2026-12-02', '已使用', 'O''Neil'),"
                              + " ('C1', 1, 'I', '审单通过', '放行', '2026-12-01', '未使用', NULL), ('C2', 1, 'E', '', '', '', '', '');");
        eciqDb.execute();
        // A stale C1 row with sequence 9 must be gone after the query, which shows that fetched
        // rows replace earlier ones instead of being appended.
        Support.Sql("Delete from CiqS_InspCert_Flag; Insert into CiqS_InspCert_Flag values ('C1', '9', 'E', '旧', '', '', '', '')");
        DlgInspCertFlagSelect dlg = new DlgInspCertFlagSelect();
        dlg.Show();
        // The padded number must be trimmed to find the two C1 rows, and the C2 row must not
        // appear.
        Support.Get<TextBox>(dlg, "textBox1").Text = " C1 ";
        Support.Click(dlg, "button1");
        ListView rows = Support.Get<ListView>(dlg, "lvRsp");
        Assert.Equal(2, rows.Items.Count);
        // Sequence 1 comes first although it was inserted second, and its NULL remark shows as an
        // empty subitem.
        Assert.Equal(new[] {"C1", "1", "I", "审单通过", "放行", "2026-12-01", "未使用", ""},
                     new[] {0, 1, 2, 3, 4, 5, 6, 7}.Select(i => rows.Items[0].SubItems[i].Text));
        Assert.Equal("O'Neil", rows.Items[1].SubItems[7].Text);
        // Support.Sql joins values with commas, so "1,2" means exactly the two fetched rows were
        // stored. The remark is stored with its single apostrophe.
        Assert.Equal("1,2", Support.Sql("Select Seq_No from CiqS_InspCert_Flag where Cert_No = 'C1' order by Seq_No"));
        Assert.Equal("O'Neil", Support.Sql("Select Remark from CiqS_InspCert_Flag where Seq_No = '2'"));
    }

    [Fact]
    public void NumberQueryAsksThePortalForTheDeclarationsCertificateNumber()
    {
        // Binding to port 0 lets the system pick a free port, which is released at once for the
        // portal script to take.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // Keys are RegNum, "E" and Inv_no. With RegNum 3700000001 and Inv_no 0002, the key
        // 3700000001E0002 selects the second line's number.
        File.WriteAllText(Path.Combine(Support.Dir, "portal.txt"), "3700000001E0001=370100210000001000\n3700000001E0002=370100210000002000\n");
        Process portal = Process.Start(new ProcessStartInfo("python3", Path.Combine(Support.Repo, "stubs", "portal.py") + " " + port + " portal.txt")
                                       {UseShellExecute = false});
        try
        {
            // Makes up to 50 connection attempts 100 ms apart, about five seconds, until the
            // script is listening.
            for (int i = 0; i < 50; i++)
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            // The default proxy sends the dialog's web requests to the script whatever host they
            // name.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            DlgInspCertFlagSelect dlg = new DlgInspCertFlagSelect {RegNum = "3700000001", Inv_no = "0002", In_apl_no = "A1"};
            dlg.Show();
            Support.Click(dlg, "btnQueryNum");
            Assert.Equal("370100210000002000", Support.Get<TextBox>(dlg, "textBox1").Text);
        }
        finally { portal.Kill(); }
        // With AutoQueryNum false, the number query button must be hidden once the dialog is
        // shown.
        DlgInspCertFlagSelect hidden = new DlgInspCertFlagSelect {AutoQueryNum = false};
        hidden.Show();
        Assert.False(Support.Get<Button>(hidden, "btnQueryNum").Visible);
    }

    [Fact]
    public void BillIdHashIsTheMd5HexOfItsArgument()
    {
        // The expected value is the lowercase hex MD5 digest of "abc".
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", new DlgInspCertFlagSelect().getMD5("abc"));
    }
}
