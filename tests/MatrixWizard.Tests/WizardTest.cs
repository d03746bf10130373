/*
 * Gives each test a new temporary folder as current directory and a shown main window. Because a
 * wizard button blocks in ShowDialog, Open works from two WinForms timers that tick inside the
 * dialog's message loop: one closes any window that is not one of the three app forms and records
 * its title, the other runs the test action on the form owned by Main and then closes it. The
 * helpers reach controls by name, status items, the private error provider and the protected
 * double-click handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MatrixWizard.Tests
{
    /// <summary>
    /// Главное окно в новой временной текущей папке; мастера открываются его кнопками
    /// </summary>
    /// версия 1.0.0.0
    public abstract class WizardTest : IDisposable
    {
        readonly string oldDir = Environment.CurrentDirectory;
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly MainForm Main;
        /// <summary>Заголовки закрытых окон сообщений</summary>
        protected readonly List<string> Messages = new List<string>();

        protected WizardTest()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            Main = new MainForm();
            Main.Show();
        }

        public void Dispose()
        {
            Main.Dispose();
            Environment.CurrentDirectory = oldDir;
            // The previous directory is restored first, since a folder that is still the current
            // directory may not be deletable.
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Нажимает кнопку главного окна и выполняет act в открытом модальном мастере.
        /// Возвращает true, если мастер закрылся сам.
        /// </summary>
        /// версия 1.0.0.0
        protected bool Open(string button, Action<Form> act)
        {
            Exception error = null;
            var closed = false;
            var boxes = new Timer { Interval = 50 };
            boxes.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm || f is CntForm || f is PutiForm)).ToList())
                {
                    Messages.Add(box.Text);
                    box.Close();
                }
            };
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var wizard = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Owner == Main);
                if (wizard == null) return;
                // Stopped before the action so it runs once, even while message boxes raised by
                // the action pump messages and let timers tick.
                timer.Stop();
                wizard.FormClosing += (s2, e2) => closed = true;
                // An exception is kept rather than thrown so the wizard still closes and
                // PerformClick returns; it is rethrown with its original stack trace after the
                // dialog ends.
                try { act(wizard); }
                catch (Exception ex) { error = ex; }
                if (!closed) wizard.Close();
            };
            boxes.Start();
            timer.Start();
            Find<Button>(Main, button).PerformClick();
            boxes.Dispose();
            timer.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return closed;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when the recursive search finds no control or more than one with that
            // name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static ToolStripItem Item(Form wizard, string name)
        {
            return Find<StatusStrip>(wizard, "statusStrip1").Items[name];
        }

        protected static string Error(Form wizard, string control)
        {
            var prov = (ErrorProvider)wizard.GetType().GetField("ErrorProv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
            return prov.GetError(Find<Control>(wizard, control));
        }

        protected static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected string[] Table(string name)
        {
            return File.ReadAllLines(Path.Combine(Dir, name));
        }
    }
}
