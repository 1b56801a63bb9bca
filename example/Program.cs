/*
 * Stands in for the host program. The first argument names one of five module11 dialogs, and the
 * remaining arguments go to its constructor or properties. The dialog is shown modally, and once
 * it closes the values it hands back are printed to the console. A missing or unknown name prints
 * the usage and exits with 2; every handled dialog exits with 0.
 */
namespace Example
{
    using System;
    using System.Windows.Forms;
    using module11;

    /// <summary>
    /// The example start: does the host program's part and no more. It creates the dialog named on
    /// the command line with the arguments the host would pass, shows it, and prints what it hands
    /// back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args) {
            // With no arguments the name is "", which matches no case and ends at the usage
            // message.
            string name = args.Length > 0 ? args[0] : "";
            switch (name) {
                case "DlgDefault": {
                    DlgDefault dlg = new DlgDefault();
                    dlg.ShowDialog();
                    // These are read after ShowDialog returns, so they show what the dialog kept
                    // when it closed.
                    Console.WriteLine("GetNewFrm=" + dlg.GetNewFrm() + " GetIsControlMemory=" + dlg.GetIsControlMemory());
                    return 0;
                }
                case "DlgDeput": {
                    DlgDeput dlg = new DlgDeput();
                    dlg.ShowDialog();
                    Console.WriteLine("nResult=" + dlg.nResult + " strFileName=" + dlg.strFileName);
                    return 0;
                }
                case "DlgEditBill": {
                    DlgEditBill dlg = new DlgEditBill(args[1], args[2], args[3]);
                    dlg.ShowDialog();
                    Console.WriteLine("nResult=" + dlg.nResult + " strOri=" + dlg.strOri + " strCopy=" + dlg.strCopy);
                    return 0;
                }
                case "DlgHsCode": {
                    DlgHsCode dlg = new DlgHsCode(args[1], args[2]);
                    dlg.ShowDialog();
                    Console.WriteLine("nResult=" + dlg.nResult + " strHscode=" + dlg.strHscode + " strDisused=" + dlg.strDisused);
                    return 0;
                }
                case "DlgInspCertFlagSelect": {
                    DlgInspCertFlagSelect dlg = new DlgInspCertFlagSelect();
                    // These are set before ShowDialog, and nothing is printed for this dialog
                    // afterwards.
                    dlg.RegNum = args[1];
                    dlg.Inv_no = args[2];
                    dlg.In_apl_no = args[3];
                    dlg.ShowDialog();
                    return 0;
                }
            }
            Console.Error.WriteLine("usage: Example.exe DlgDefault | DlgDeput | DlgEditBill caption ori copy"
                                    + " | DlgHsCode cond orgCode | DlgInspCertFlagSelect regNum invNo aplNo");
            return 2;
        }
    }
}
