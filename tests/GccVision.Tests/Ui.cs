using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Translator;
using Xunit;

// Windows Forms under Mono keeps one message loop: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GccVision.Tests
{
    /// <summary>
    /// Drives the screens as a user does: reads and fills their controls, calls their own event
    /// handlers, and answers the modal dialogs and message boxes that they open.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private readonly Timer timer = new Timer { Interval = 30 };
        private readonly Queue<KeyValuePair<Type, Action<Form>>> dialogs = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private Exception failure;

        /// <summary>
        /// The texts of the message boxes closed so far, in order.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public Ui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>
        /// Answers the next modal dialog of type T, once it shows, with the given action.
        /// </summary>
        public void When<T>(Action<T> Action) where T : Form
        {
            dialogs.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => Action((T)f)));
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || handled.Contains(f))
                {
                    continue;
                }
                if (f.Controls.ContainsKey("labelText"))
                {
                    handled.Add(f);
                    Messages.Add(f.Controls["labelText"].Text);
                    f.DialogResult = DialogResult.OK;
                }
                else if (dialogs.Count > 0 && dialogs.Peek().Key.IsInstanceOfType(f))
                {
                    handled.Add(f);
                    Action<Form> action = dialogs.Dequeue().Value;
                    // Run from the message loop, so that boxes the action opens are answered too.
                    // A failed action closes its dialog and fails the test at Dispose.
                    f.BeginInvoke((Action)(() =>
                    {
                        try { action(f); }
                        catch (Exception ex) { failure = failure ?? ex; f.DialogResult = DialogResult.Abort; }
                    }));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (failure != null)
            {
                throw new Exception("A dialog's action failed", failure);
            }
        }

        public static T Get<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, Any).GetValue(Owner);
        }

        /// <summary>
        /// Calls the owner's own handler, e.g. buttonOk_Click, as a click does.
        /// </summary>
        public static void Click(object Owner, string Handler)
        {
            Owner.GetType().GetMethod(Handler, Any).Invoke(Owner, new object[] { Owner, EventArgs.Empty });
        }

        public static TranslatorPool Pool()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translator.xml");
            using (Stream s = File.OpenRead(file))
            {
                return (TranslatorPool)new XmlSerializer(typeof(TranslatorPool)).Deserialize(s);
            }
        }

        /// <summary>
        /// Deletes the folder Path and what lies below it. Under Mono on Linux a path with
        /// backslashes names files beside it, so every entry whose name starts with it goes too.
        /// </summary>
        public static void DeleteAll(string Path)
        {
            string full = System.IO.Path.GetFullPath(Path);
            string folder = System.IO.Path.GetDirectoryName(full);
            string start = System.IO.Path.GetFileName(full);
            foreach (string entry in Directory.GetFileSystemEntries(folder, start + "*"))
            {
                if (Directory.Exists(entry)) Directory.Delete(entry, true);
                else File.Delete(entry);
            }
        }

        /// <summary>
        /// A folder name of its own for each test run.
        /// </summary>
        public static string Unique(string Prefix)
        {
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
