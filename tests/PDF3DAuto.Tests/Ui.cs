using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PDF3DAuto;

namespace PDF3DAuto.Tests
{
    // Runs the tests' form work on one thread, each test with a new PDF3DForm built as Program builds it.
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static PDF3DForm form;
        public static string LastBox;

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<PDF3DForm> test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    if (form != null)
                    {
                        form.Dispose();
                    }
                    // The file table is static and the constructor adds its columns: a second form
                    // of one process needs it emptied, as a new process has it.
                    DataSet fileSet = Get<DataSet>(null, "fileSet");
                    fileSet.Clear();
                    fileSet.Tables["3dfile"].Columns.Clear();
                    Set(null, "numObjs", 0);
                    Set(null, "pdfTemplateFile", null);
                    form = new PDF3DForm();
                    form.Show();
                    test(form);
                }
                catch (Exception e)
                {
                    error = e;
                }
                done.Set();
            });
            done.Wait();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        // A new folder holding empty files of these names.
        public static string Folder(params string[] files)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(dir, file), "");
            }
            return dir;
        }

        static FieldInfo Field(string name)
        {
            return typeof(PDF3DForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
        }

        public static T Get<T>(PDF3DForm form, string name)
        {
            return (T)Field(name).GetValue(form);
        }

        public static void Set(PDF3DForm form, string name, object value)
        {
            Field(name).SetValue(form, value);
        }

        // Calls a private event handler of the form, as a click does.
        public static void Click(PDF3DForm form, string handler)
        {
            try
            {
                typeof(PDF3DForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T inner in Controls<T>(child))
                {
                    yield return inner;
                }
            }
        }

        // Answers the next modal box or file dialog of this thread: types fileName, when given,
        // into a file dialog's name box, then presses the button.
        public static void Answer(string button, string fileName = null)
        {
            LastBox = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (box == null)
                {
                    return;
                }
                timer.Dispose();
                LastBox = box.Text;
                if (fileName != null)
                {
                    Controls<ComboBox>(box).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = fileName;
                }
                Controls<Button>(box).First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        // Chooses dir/template.pdf and the files of dir, as the two buttons' dialogs do, with no
        // confirmation before a run.
        public static void Select(PDF3DForm form, string dir, params string[] files)
        {
            Set(null, "confDialog", 0);
            Choose(Path.Combine(dir, "template.pdf"));
            Click(form, "select_pdf_button_Click");
            Choose(files.Select(f => Path.Combine(dir, f)).ToArray());
            Click(form, "select_objs_button_Click");
        }

        // Chooses files in the next file dialog: one path, or several quoted as the dialog takes them.
        public static void Choose(params string[] paths)
        {
            Answer("Open", paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\"")));
        }
    }
}
