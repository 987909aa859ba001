using System;
using System.IO;
using System.Reflection;
using DorsaVan;
using OptionsApp;

// Shared by the test classes: a new user folder holding copies of the template databases,
// opened and upgraded as frmMain does, and reflection onto the screens' private handlers.
static class TestDatabase
{
    public static GlobalControler OpenFresh(out string dir)
    {
        dir = NewUserFolder();
        return Open(dir);
    }

    public static GlobalControler OpenFresh()
    {
        string dir;
        return OpenFresh(out dir);
    }

    public static string NewUserFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "tj-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(dir + "Data");
        foreach (string db in new[] { "OptionsApp.mdb", "RetireApp.mdb" })
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, db), dir + db);
        return dir;
    }

    public static GlobalControler Open(string dir)
    {
        var global = new GlobalControler(new DbLocation(dir, dir, dir + "Backup" + Path.DirectorySeparatorChar, dir + "Data" + Path.DirectorySeparatorChar));
        new DBUpgrade(global.ConOptionsApp, false);
        global.LoadSettings();
        global.LoadData();
        return global;
    }

    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Any).GetValue(o);
    }

    // Calls a private event handler as the control's own event would.
    public static void Click(object o, string handler)
    {
        o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty });
    }
}
