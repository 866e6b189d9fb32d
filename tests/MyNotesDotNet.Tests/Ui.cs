/*
 * Test helpers: starts FormMain as Program.Main builds it, with the steps Form1_Load takes before
 * its lock, reaches the form's private members, and answers the modal dialogs that a job opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using MyRtfTreeView;
using MyRtbExtended;

namespace MyNotesDotNet.Tests
{
    /// <summary>
    /// Base of the fixtures that open windows: closes them after each test.
    /// </summary>
    public abstract class FormTests
    {
        [TearDown]
        public void CloseWindows()
        {
            Ui.CloseAll();
        }
    }

    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// FormMain with default settings and a new notebook, as Form1_Load leaves it before its lock.
        /// </summary>
        public static FormMain Start()
        {
            FormMain form = Build();
            Call(form, "New_Method");
            return form;
        }

        /// <summary>
        /// FormMain built as Program.Main builds it and shown as Application.Run shows it, but with
        /// Form1_Load, whose last step is the lock, detached; its settings are applied as Form1_Load
        /// does. Shown, its controls are visible and the tree raises AfterSelect.
        /// </summary>
        public static FormMain Build()
        {
            Program.progSettings = new Settings();
            FormMain form = new FormMain();
            MethodInfo load = typeof(FormMain).GetMethod("Form1_Load", All);
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, load);
            form.Show();
            Call(form, "ApplySettings", Program.progSettings, true);
            return form;
        }

        /// <summary>
        /// Closes every open window, answering No where the main window asks to save.
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                Answering(DialogResult.No, form.Close);
                form.Dispose();
            }
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo method = type.GetMethods(All).Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler of the form, such as a menu item's Click.
        /// </summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, All) == null && type.GetProperty(name, All) == null)
            {
                type = type.BaseType;
            }
            FieldInfo field = type.GetField(name, All);
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, All).GetValue(target, null));
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null)
            {
                field.SetValue(target, value);
            }
            else
            {
                type.GetProperty(name, All).SetValue(target, value, null);
            }
        }

        /// <summary>
        /// A value of one of FormMain's private enums, e.g. Mode("LoadMode", "append").
        /// </summary>
        public static object Mode(string enumName, string value)
        {
            return Enum.Parse(typeof(FormMain).GetNestedType(enumName, All), value);
        }

        public static RtfTreeView Tree(FormMain form) { return Get<RtfTreeView>(form, "rtfTreeView"); }

        public static RtbExtended Editor(FormMain form) { return Get<RtbExtended>(form, "rtbExt"); }

        /// <summary>
        /// Runs the action; every modal dialog it opens is handed to onDialog (from a Windows Forms
        /// timer), which must close it.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> onDialog)
        {
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // a dialog shown again (the print dialog is) is handed on again
                handled.RemoveWhere(dialog => !dialog.Visible);
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (dialog.Modal && dialog.Visible && handled.Add(dialog))
                    {
                        onDialog(dialog);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the action, answers each message box it shows with answer and returns their texts;
        /// a file dialog gets fileName typed in and is accepted.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, string fileName = null)
        {
            List<string> messages = new List<string>();
            WithDialogs(action, dialog =>
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(dialog, "msgbox_text"));
                    dialog.DialogResult = answer;
                }
                else
                {
                    dialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox)
                        && box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            });
            return messages;
        }

        /// <summary>
        /// Adds a note where the selection says and types its text, then moves on as selecting
        /// another node would, so the text is stored in the note.
        /// </summary>
        public static TreeNode AddNote(FormMain form, string name, string text)
        {
            RtfTreeView tree = Tree(form);
            TreeNode note = tree.AddNode(RtfTreeView.NodeType.note, name);
            tree.SelectedNode = note;
            RichTextBox rtb = Editor(form).RichTextBox;
            rtb.Text = text;
            rtb.Modified = true;
            tree.ReadRtfIntoNode();
            return note;
        }

        public static TreeNode AddFolder(FormMain form, TreeNode parent, string name)
        {
            Tree(form).SelectedNode = parent;
            TreeNode folder = Tree(form).AddNode(RtfTreeView.NodeType.folder, name);
            Tree(form).SelectedNode = folder;
            return folder;
        }

        /// <summary>
        /// What a drop of the files from a file manager hands on.
        /// </summary>
        public static DragEventArgs Dropped(params string[] files)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, files);
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
        }

        public static string Status(FormMain form)
        {
            return Get<ToolStripStatusLabel>(form, "tsslNodesNumber").Text;
        }

        public static string RtfText(TreeNode note)
        {
            return Get<string>(note, "RtfText");
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mynotes-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Processes window messages until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }
    }
}
