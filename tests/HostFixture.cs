using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RepetierHost.model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Tests
{
    /// <summary>Starts the host stand-in on a fresh printer of its own, with the given plug-in assemblies.</summary>
    public static class HostFixture
    {
        /// <summary>Runs when the test assembly loads, before any test touches the registry.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseTestRegistry()
        {
            RegMemoryFolder.BasePath = @"Software\PluginHostTests";
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(RegMemoryFolder.BasePath, false);
        }

        /// <summary>The repository's root, three folders above tests/bin/Debug.</summary>
        public static readonly string RepoRoot = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(HostFixture).Assembly.Location), "../../.."));

        /// <summary>Copies a file of the built program (bin/...) to the same place beside the test host, where the
        /// parts look for it (Application.StartupPath is the test host's folder).</summary>
        public static void BesideHost(string path)
        {
            string target = Path.Combine(Application.StartupPath, path);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(Path.Combine(RepoRoot, "bin", path), target, true);
        }

        /// <summary>Writes a text file (and a closing newline) under dir, making its folders.</summary>
        public static void WriteFile(string dir, string file, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
            File.WriteAllText(Path.Combine(dir, file), text + "\n");
        }

        /// <summary>Writes an executable shell script under dir and gives its path.</summary>
        public static string WriteScript(string dir, string file, string script)
        {
            WriteFile(dir, file, "#!/bin/sh\n" + script);
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, file)).WaitForExit();
            return Path.Combine(dir, file);
        }

        /// <summary>Runs an action with PATH set to the value, then sets it back.</summary>
        public static void WithPath(string value, Action a)
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", value);
            try { a(); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        public static string NewPrinter(int extruders = 1)
        {
            string name = "Test-" + Guid.NewGuid();
            RegMemoryFolder.Root.Sub("printer").Sub(name).SetString("NumberOfExtruders", extruders.ToString());
            RegMemoryFolder.Root.SetString("activePrinter", name);
            return name;
        }

        public static Main Start(params Assembly[] plugins)
        {
            Main main = new Main(new string[0]);
            main.LoadPlugins(plugins);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Raises a control's Validating event, as leaving it does.</summary>
        public static void Validate(Control c) =>
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new CancelEventArgs() });

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

        /// <summary>Runs an action that opens a dialog or message box and answers it: the dialog's text box, if it has
        /// one, takes the text, then the button whose text or name is given is clicked, or with none given the accept
        /// button of the dialog; a disabled button cancels the dialog.</summary>
        public static void Answer(string button, Action a, string text = null)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal);
                IButtonControl b = button == null ? f?.AcceptButton : Application.OpenForms.Cast<Form>().ToList().SelectMany(All)
                    .OfType<Button>().FirstOrDefault(o => o.Text.Replace("&", "") == button || o.Name == button);
                if (b == null) return;
                t.Stop();
                if (text != null) All(((Control)b).FindForm()).OfType<TextBox>().First().Text = text;
                (((Control)b).Enabled ? b : ((Control)b).FindForm().CancelButton).PerformClick();
            };
            t.Start();
            a();
            t.Dispose();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Clears static fields a plug-in keeps across host windows, so each test starts anew.</summary>
        public static void ResetStatics(Type type, params string[] fields)
        {
            foreach (string f in fields)
                type.GetField(f, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>Loads the cube and slices it with the active slicer instance; gives the G-code of the editor.</summary>
        public static string SliceCube(Main main)
        {
            main.LoadModel(Path.Combine(RepoRoot, "tests/data/cube.stl"));
            main.editor.setContent("");
            main.slicerPanel.buttonSlice.PerformClick();
            Assert.True(WaitFor(() => main.editor.getContent().Length > 0 && main.slicerPanel.buttonSlice.Enabled), "slicing did not finish");
            return main.editor.getContent();
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];
    }
}
