using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TsuQuest.Tests
{
    // Drives Form1 as the program builds it: the form is shown, its parts are reached by name,
    // and the modal dialogs it opens are answered in order.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, Any);
                if (fi != null) return fi;
            }
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name) { return (T)Field(o.GetType(), name).GetValue(o); }

        public static void Set(object o, string name, object value) { Field(o.GetType(), name).SetValue(o, value); }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        // Shows a new Form1; the answers go to the dialogs that its Load opens.
        public static Form1 Open(params object[] answers)
        {
            Form1 f = new Form1();
            Dialogs(f, () => f.Show(), answers);
            Pump(300);
            return f;
        }

        // Clicks the named button of f on its own tab page, as a user does.
        public static List<string> Click(Form1 f, string button, params object[] answers)
        {
            Button b = Get<Button>(f, button);
            Get<TabControl>(f, "tabControlMain").SelectedTab = (TabPage)b.Parent;
            Pump(100);
            return Dialogs(f, () => b.PerformClick(), answers);
        }

        // Runs act and answers each modal dialog it opens with the next answer: a DialogResult for a
        // message box, a file name (null: Cancel) for a file dialog of f. Returns the messages shown.
        public static List<string> Dialogs(Form1 f, Action act, params object[] answers)
        {
            List<string> shown = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            int next = 0;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!d.Modal || !d.Visible || done.Contains(d)) continue;
                    done.Add(d);
                    object answer = next < answers.Length ? answers[next] : DialogResult.Cancel;
                    next++;
                    if (answer is DialogResult)
                    {
                        shown.Add(Get<string>(d, "msgbox_text"));
                        d.DialogResult = (DialogResult)answer;
                        continue;
                    }
                    foreach (string name in new[] { "openFileDialogAccount", "saveFileDialogAccount" })
                    {
                        FileDialog fd = Get<FileDialog>(f, name);
                        if (Get<Form>(fd, "form") != d) continue;
                        Get<ComboBox>(fd, "fileNameComboBox").Text = (string)answer;
                        Get<Button>(fd, answer == null ? "cancelButton" : "openSaveButton").PerformClick();
                    }
                }
            };
            t.Start();
            try { act(); Pump(200); }
            finally { t.Dispose(); }
            Assert.Equal(answers.Length, next);
            return shown;
        }

        // Pumps messages until cond holds, for ten seconds at most.
        public static bool Until(Func<bool> cond)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Pump(50))
            {
                if (cond()) return true;
            }
            return false;
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
