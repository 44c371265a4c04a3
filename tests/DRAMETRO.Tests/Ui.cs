using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using DRAMETRO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAMETRO.Tests
{
    /// <summary>
    /// Test helpers: private members by reflection, modal dialogs closed while they wait, and the
    /// main window made behind the licence check (the licence stand-in always refuses).
    /// </summary>
    internal static class Ui
    {
        public const string DemoFolder = "/opt/DRAMETRO/demo";
        public const string DemoConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DemoFolder + "/demo_geo.mdb";
        public static readonly List<string> Dismissed = new List<string>();

        public static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o is Type ? null : o);
            }
            throw new MissingFieldException(name);
        }

        public static void Set(object o, string name, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try
            {
                return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Closes every modal dialog as soon as its message loop idles, keeping its texts.</summary>
        public static void CloseDialogs()
        {
            Application.Idle -= OnIdle;
            Application.Idle += OnIdle;
        }

        private static void OnIdle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                Dismissed.Add(f.Text + " | " + string.Join(" | ", All(f).Select(c => c.Text)));
                f.Close();
            }
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++) Application.DoEvents();
        }

        /// <summary>
        /// Makes the main window without its constructor, runs the constructor's steps after the
        /// licence check and shows it on the sample catalogue, so that Fenestra_Load runs.
        /// </summary>
        public static Fenestra OpenMainWindow(Action<object> configure = null)
        {
            CloseDialogs();
            Fenestra f = (Fenestra)FormatterServices.GetUninitializedObject(typeof(Fenestra));
            typeof(KryptonForm).GetConstructor(Type.EmptyTypes).Invoke(f, null);
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ExampleVendor\\SoltaDor2";
            string user = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ExampleVendor\\SoltaDor2";
            Directory.CreateDirectory(common);
            Directory.CreateDirectory(user);
            Set(f, "commonAppPath", common);
            Set(f, "userAppPath", user);
            Set(f, "DRAMETRO_Var_DB", new DRAMETRO_Var_DB());
            Set(f, "DRAMETRO_DB", new DRAMETRO_DB());
            Set(f, "prev", new PreView());
            Set(f, "sp", new Splash());
            Global.firstInstance = true;
            Global.starting = true;
            Call(f, "Fenestra_Config");
            object conf = Get<object>(f, "conf");
            Conf(conf, "s_ConnectionString", DemoConnection);
            Conf(conf, "s_updateCheckOnStart", false);
            configure?.Invoke(conf);
            Call(f, "InitializeComponent");
            Call(f, "kdgvSetImageCol");
            f.Show();
            Pump();
            return f;
        }

        public static void Conf(object conf, string name, object value)
        {
            conf.GetType().GetProperty(name).SetValue(conf, value);
        }

        /// <summary>Deletes the saved settings so that each main window starts from the defaults.</summary>
        public static void ResetSettings()
        {
            string user = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ExampleVendor\\SoltaDor2";
            File.Delete(user + "\\roaming.conf");
            File.Delete(user + "\\local.conf");
        }
    }
}
