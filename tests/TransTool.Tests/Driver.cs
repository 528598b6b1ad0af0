using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using 汉化导入导出工具_120727;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TransTool.Tests
{
    /// <summary>
    /// Opens the main form as the program does and works its controls as a user would. Message
    /// boxes are recorded and closed, and file dialogs are answered with NextFile, from a
    /// WinForms timer that ticks inside their modal loops.
    /// </summary>
    sealed class Driver : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public static readonly string Dictionary = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionary");
        // A two-byte code table: halfwidth and fullwidth space, A to D and three Chinese characters.
        public const string Table = "8120= \r\n8140=　\r\n8241=A\r\n8242=B\r\n8243=C\r\n8244=D\r\n8341=中\r\n8342=文\r\n8343=字\r\n";

        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public string NextFile;
        public readonly int TableAtStart;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "transtool-" + Guid.NewGuid().ToString("N"));
        readonly Timer timer = new Timer { Interval = 100 };

        public Driver(string controlTable = null)
        {
            Directory.CreateDirectory(Dir);
            WriteText(Path.Combine(Dictionary, "t2.tbl"), Table);
            foreach (string ctl in Directory.GetFiles(Dictionary, "*.ctl")) File.Delete(ctl);
            if (controlTable != null) WriteText(Path.Combine(Dictionary, "t2.ctl"), controlTable);
            Form = new MainForm();
            // Mono's file dialogs otherwise start in the folder they last used, or ~/Desktop, and
            // where neither exists, their Open click shows a message box inside the timer's tick.
            Get<FileDialog>("openFileDialog1").InitialDirectory = Dir;
            Get<FileDialog>("saveFileDialog1").InitialDirectory = Dir;
            timer.Tick += Answer;
            timer.Start();
            Form.Show();
            TableAtStart = Get<ComboBox>("cmbBoxSelectDictionary").SelectedIndex;
            Get<ComboBox>("cmbBoxSelectDictionary").SelectedItem = "t2";
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (open == Form) continue;
                FieldInfo owner = open.GetType().GetField("owner", Private);
                if (owner == null)
                {
                    Messages.Add((string)open.GetType().GetField("msgbox_text", Private).GetValue(open));
                    open.Close();
                }
                else if (owner.GetValue(open) is FileDialog dialog)
                {
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = NextFile;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                }
                else
                    open.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }
        }

        public T Get<T>(string name) => (T)typeof(MainForm).GetField(name, Private).GetValue(Form);

        public string Status => Get<Label>("labelTipsInfo").Text;

        /// <summary>Brings the control's tab pages to the front and clicks it.</summary>
        public void Press(string name)
        {
            Control control = Get<Control>(name);
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            if (control is Button button) button.PerformClick();
            else ((RadioButton)control).PerformClick();
        }

        public void Check(string name, bool on = true)
        {
            if (Get<Control>(name) is CheckBox box) box.Checked = on;
            else Get<RadioButton>(name).Checked = on;
        }

        public void Set(string textBox, string text) => Get<Control>(textBox).Text = text;

        public string Path2(params string[] parts) => Path.Combine(new[] { Dir }.Concat(parts).ToArray());

        public static void WriteText(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, Encoding.Unicode);
        }

        public static string ReadText(string path) => File.ReadAllText(path, Encoding.Unicode);

        public static void WriteBytes(string path, params byte[] bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }

        public void Dispose()
        {
            timer.Stop();
            Form.Dispose();
            foreach (string ctl in Directory.GetFiles(Dictionary, "*.ctl")) File.Delete(ctl);
            Directory.Delete(Dir, true);
        }
    }
}
