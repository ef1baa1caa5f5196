using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BranoVio.Tests
{
    // Answers the dialogs that the program opens during a test, as a person at the screen would: every message box
    // gets the given button (its text is kept in Messages), any other form gets the first waiting answer that takes
    // it, each time it shows. It watches the open forms from a background thread; each answer runs on the dialog's
    // own thread.
    internal sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly DialogResult messageBoxButton;
        private volatile bool answering = true;

        public DialogAnswerer(DialogResult messageBoxButton)
        {
            this.messageBoxButton = messageBoxButton;
            new Thread(Watch) { IsBackground = true }.Start();
        }

        public void Answer(Func<Form, bool> which, Action<Form> act)
        {
            lock (answers) answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(which, act));
        }

        // The next file dialog (Mono's CommonDialog form) is turned to this file's folder, given its name and
        // accepted. It first looks in ~/Desktop, and while it looks in a folder that does not exist (a fresh home has
        // no Desktop) it refuses every file name with a message box and stays open.
        public void NextFile(string path)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            Answer(f => f.GetType().GetField("owner", any)?.GetValue(f) is FileDialog, f =>
            {
                var dialog = TestKit.Get<FileDialog>(f, "owner");
                object view = TestKit.Get<object>(dialog, "mwfFileView");
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) })
                    .Invoke(view, new object[] { null, System.IO.Path.GetDirectoryName(path) });
                TestKit.Get<Control>(dialog, "fileNameComboBox").Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", any).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
        }

        public void Dispose()
        {
            answering = false;
        }

        private void Watch()
        {
            // A dialog the program keeps is answered again each time it is shown again: it leaves this set when it hides.
            var seen = new HashSet<Form>();
            while (answering)
            {
                Thread.Sleep(50);
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                Form[] waiting;
                lock (seen) waiting = open.Where(f => !seen.Contains(f) && f.Visible && f.IsHandleCreated).ToArray();
                foreach (Form f in waiting)
                {
                    Action<Form> act;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        act = PressButton;
                    }
                    else
                    {
                        lock (answers)
                        {
                            int i = answers.FindIndex(a => a.Key(f));
                            if (i < 0) continue;
                            act = answers[i].Value;
                            answers.RemoveAt(i);
                        }
                    }
                    lock (seen) seen.Add(f);
                    try
                    {
                        f.BeginInvoke(new Action(() =>
                        {
                            EventHandler hidden = null;
                            hidden = (sender, e) =>
                            {
                                if (f.Visible) return;
                                f.VisibleChanged -= hidden;
                                lock (seen) seen.Remove(f);
                            };
                            f.VisibleChanged += hidden;
                            try { act(f); }
                            catch (Exception e) { lock (Messages) Messages.Add(e.ToString()); f.Close(); }
                        }));
                    }
                    catch (InvalidOperationException)
                    {
                        // The dialog closed in the meantime.
                    }
                }
            }
        }

        private void PressButton(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            lock (Messages) Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
            box.DialogResult = messageBoxButton;
        }
    }
}
