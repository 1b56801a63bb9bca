using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using com.ms.wfc.data;
using module0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests' own program folder: a temporary current directory holding ciq.db made from
/// db/schema.sql and module11/helpinfo.ini, as the start's folder holds them.
/// </summary>
public static class Support
{
    public static readonly string Repo;
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "module11-tests-" + Guid.NewGuid().ToString("N"));

    static Support()
    {
        Repo = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(Repo, "db", "schema.sql")))
            Repo = Path.GetDirectoryName(Repo);
        Directory.CreateDirectory(Path.Combine(Dir, "module11"));
        File.Copy(Path.Combine(Repo, "module11", "helpinfo.ini"), Path.Combine(Dir, "module11", "helpinfo.ini"));
        Directory.SetCurrentDirectory(Dir);
        Sql(File.ReadAllText(Path.Combine(Repo, "db", "schema.sql")));
    }

    /// <summary>Runs SQL on the program's database and returns the first column of each row.</summary>
    public static string Sql(string sql, params object[] values)
    {
        Command stmt = new Command();
        stmt.setActiveConnection(ClsDataBaseCheck.getConn());
        stmt.setCommandText(sql);
        Recordset rs = stmt.execute(values);
        string rows = "";
        for (; !rs.getEOF(); rs.moveNext())
            rows += (rows == "" ? "" : ",") + rs.getField(0).getString();
        return rows;
    }

    public static T Get<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
    }

    public static object Call(object target, string name, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
        catch (TargetInvocationException ex) { throw ex.InnerException; }
    }

    /// <summary>Clicks the form's button as a user would.</summary>
    public static void Click(Form form, string button)
    {
        Get<Button>(form, button).PerformClick();
        Application.DoEvents();
    }
}
