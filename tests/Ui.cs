using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace torlalio.Tests
{
    /// <summary>
    /// Drives the program as its user would: the main window as Program.Main makes it, its menus,
    /// the forms' fields and buttons, and the message boxes they show.
    /// </summary>
    public class Ui : IDisposable
    {
        public static string SaveAs;

        public readonly MainMenu Main;

        public Ui()
        {
            MainMenu.standard = "MLA";
            MainMenu.entries.Clear();
            MainMenu.isModified = false;
            MainMenu.docIsOpen = false;
            Program.myForm = this.Main = new MainMenu();
            this.Main.Show();
        }

        public void Dispose()
        {
            MainMenu.isModified = false;
            this.Main.Dispose();
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }

            throw new ArgumentException(name);
        }

        public string Menu(string name, DialogResult answer = DialogResult.OK)
        {
            return Answer(() => Get<ToolStripMenuItem>(this.Main, name).PerformClick(), answer);
        }

        /// <summary>Opens a form from the Cite menu: artItem, proquestItem, webadItem or bookItem.</summary>
        public Form Open(string item)
        {
            Form[] before = this.Main.MdiChildren;
            this.Menu(item);
            Form form = this.Main.MdiChildren.Except(before).Single();

            // Mono's RichTextBox misplaces a character where a form's own loop, writing one
            // character at a time, wraps a line: the previews keep each entry on one line.
            foreach (RichTextBox preview in form.Controls.Find("preview", true))
            {
                preview.WordWrap = false;
            }

            return form;
        }

        /// <summary>Opens a book form from Cite > Book... and the link of the given name.</summary>
        public Form Book(string link)
        {
            Form menu = this.Open("bookItem");
            Form[] before = this.Main.MdiChildren;
            LinkLabel label = Get<LinkLabel>(menu, link);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
            Form book = this.Main.MdiChildren.Except(before).Single();
            Assert.Equal(label.Text, book.Text);
            return book;
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Fills fields as "name=value" pairs.</summary>
        public static void Fill(Form form, params string[] fields)
        {
            foreach (string field in fields)
            {
                string[] pair = field.Split(new[] { '=' }, 2);
                Control control = Find(form, pair[0]);
                if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedItem = pair[1];
                }
                else
                {
                    control.Text = pair[1];
                }
            }
        }

        /// <summary>Clicks a button and returns the caption of the message box it shows, or null.</summary>
        public static string Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            return Answer(() => ((Button)Find(form, button)).PerformClick(), answer);
        }

        public static RichTextBox Preview(Form form)
        {
            return (RichTextBox)Find(form, "preview");
        }

        /// <summary>
        /// Runs an action and answers the message boxes that it shows, and the save dialog with the
        /// path in SaveAs. Returns the caption of the first message box, or null.
        /// </summary>
        public static string Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            string caption = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    caption = caption ?? box.Text;
                    box.DialogResult = answer;
                }

                SaveFileDialog dialog = Get<SaveFileDialog>(Program.myForm, "saveFileDialog1");
                Button save = Get<Button>(dialog, "openSaveButton");
                if (save.Visible)
                {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = SaveAs;
                    save.PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }

            return caption;
        }
    }
}
