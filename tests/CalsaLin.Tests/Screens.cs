using System;
using System.Reflection;
using System.Windows.Forms;

namespace CalsaLin.Tests
{
    /// <summary>
    /// Opens screens as the program does: a menu item's handler is called on frmMain as the menu
    /// calls it, and the screen frmMain then shows is read from its currentControl. A screen's
    /// designer fields are read by name.
    /// </summary>
    static class Screens
    {
        private const BindingFlags any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>frmMain's screen panel, which the tests put on a shown form.</summary>
        public static Panel mainPanel { get { return (Panel)typeof(frmMain).GetField("mainPanel", any).GetValue(null); } }

        public static UserControl current { get { return (UserControl)typeof(frmMain).GetField("currentControl", any).GetValue(null); } }

        public static UserControl menu(frmMain main, string handler)
        {
            typeof(frmMain).GetMethod(handler, any).Invoke(main, new object[] { null, EventArgs.Empty });
            return current;
        }

        public static object field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, any | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }
    }
}
