/*
 * Drives Form1 through xUnit facts by showing a real instance, finding its controls by name and
 * calling its private handlers through reflection. OpenSample writes text to a temporary file and
 * replays the form's post-dialog steps, so later facts start from an opened state. GridRows reads
 * the grid inside the main panel as key and value string pairs. Each fact disposes its form in a
 * using block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BuilderIdea.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The header line comes first, then the window name and an objects line listing names in
        /// order. Each propsN block holds key=value lines and ends at a blank line, and the facts
        /// expect block N to belong to the Nth listed object: index 2, textBox1, maps to props3.
        /// </summary>
        const string SampleFile =
            "FORM\n" +
            "MainWindow\n" +
            "objects=button1,label1,textBox1\n" +
            "props1\n" +
            "Text=OK\n" +
            "Width=75\n" +
            "\n" +
            "props2\n" +
            "Text=Name\n" +
            "\n" +
            "props3\n" +
            "Text=hello\n" +
            "Multiline=true";

        /// <summary>
        /// Show creates the window handle and raises Load, so whatever the form sets up there is in
        /// place before a fact asserts.
        /// </summary>
        static Form1 StartForm()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name is missing or matches twice,
        /// and the cast throws on a type mismatch.
        /// </summary>
        static T Find<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// GetMethod returns null for an unknown name, so a renamed handler fails here with
        /// NullReferenceException, and exceptions thrown inside arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(Form1 form, string method, params object[] args)
        {
            typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        // What O P E N does once its dialog returns a file.
        static void OpenSample(Form1 form, string content = SampleFile)
        {
            // A GUID name keeps parallel runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fo");
            File.WriteAllText(path, content);
            Call(form, "AnimateMyForm");
            Find<Button>(form, "FileCloseBtn").Enabled = true;
            Find<Button>(form, "FileOpenBtn").Enabled = false;
            Find<ComboBox>(form, "ObjectsList").Enabled = true;
            // The form receives the reader, and the delete that follows succeeds only if the form
            // has disposed it by then.
            Call(form, "GetInfoFromStream", new StreamReader(path));
            File.Delete(path);
        }

        static string[][] GridRows(Form1 form)
        {
            // Requires exactly one grid directly inside MainPanel; a non-string cell value makes
            // the casts below throw.
            DataGridView grid = Find<Panel>(form, "MainPanel").Controls.OfType<DataGridView>().Single();
            Assert.Equal("mainDgv", grid.Name);
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => new[] { (string)row.Cells[0].Value, (string)row.Cells[1].Value })
                .ToArray();
        }

        [Fact]
        public void StartShowsFoldedWindowWithTitle()
        {
            using (Form1 form = StartForm())
            {
                // Folded height is 60; opening a file raises it to 460.
                Assert.Equal(60, form.Height);
                Assert.Equal("SAD BUILD v0.1", Find<Label>(form, "FormName").Text);
                Assert.False(Find<Button>(form, "FileCloseBtn").Enabled);
                Assert.False(Find<ComboBox>(form, "ObjectsList").Enabled);
                Assert.NotNull(Find<PictureBox>(form, "titleBar").Image);
            }
        }

        [Fact]
        public void OpenUnfoldsAndShowsFirstObject()
        {
            using (Form1 form = StartForm())
            {
                OpenSample(form);

                Assert.Equal(460, form.Height);
                Assert.Equal(new object[] { "button1", "label1", "textBox1" },
                    Find<ComboBox>(form, "ObjectsList").Items.Cast<object>().ToArray());
                Assert.Equal(" >> ON WORK [ MainWindow ]", Find<Label>(form, "FormName").Text);
                // With no object picked, the grid shows props1, the first block.
                Assert.Equal(new[] { new[] { "Text", "OK" }, new[] { "Width", "75" } }, GridRows(form));
                DataGridView grid = Find<DataGridView>(form, "mainDgv");
                Assert.All(grid.Columns.Cast<DataGridViewColumn>(), column => Assert.True(column.ReadOnly));
            }

            // A file with no objects line opens with an empty list.
            using (Form1 form = StartForm())
            {
                OpenSample(form, "FORM\nEmpty\nprops1\nText=OK");

                Assert.Empty(Find<ComboBox>(form, "ObjectsList").Items);
                Assert.Equal(" >> ON WORK [ Empty ]", Find<Label>(form, "FormName").Text);
            }
        }

        [Fact]
        public void PickingAnObjectShowsItsBlock()
        {
            using (Form1 form = StartForm())
            {
                OpenSample(form);

                // Setting SelectedIndex raises the selection-change event; index 2 selects
                // textBox1, so props3 should fill the grid.
                Find<ComboBox>(form, "ObjectsList").SelectedIndex = 2;

                Assert.Equal(new[] { new[] { "Text", "hello" }, new[] { "Multiline", "true" } }, GridRows(form));
            }
        }

        [Fact]
        public void CloseResetsAndFolds()
        {
            using (Form1 form = StartForm())
            {
                OpenSample(form);

                // PerformClick does nothing on a disabled button, so this relies on OpenSample
                // having enabled it.
                Find<Button>(form, "FileCloseBtn").PerformClick();

                ComboBox objects = Find<ComboBox>(form, "ObjectsList");
                Assert.Empty(objects.Items);
                Assert.False(objects.Enabled);
                Assert.Empty(Find<Panel>(form, "MainPanel").Controls);
                Assert.Equal("SAD BUILD v0.1", Find<Label>(form, "FormName").Text);
                Assert.True(Find<Button>(form, "FileOpenBtn").Enabled);
                Assert.False(Find<Button>(form, "FileCloseBtn").Enabled);
                Assert.Equal(60, form.Height);
            }
        }

        [Fact]
        public void DraggingTitleBarMovesWindowUntilRelease()
        {
            using (Form1 form = StartForm())
            {
                PictureBox titleBar = Find<PictureBox>(form, "titleBar");
                Point start = form.Location;

                // Pressing at (10,10) and moving to (30,25) gives an offset of 20 and 15, and the
                // window must shift by exactly that.
                Call(form, "titleBar_MouseDown", titleBar, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Call(form, "titleBar_MouseMove", titleBar, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);

                Call(form, "titleBar_MouseUp", titleBar, new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
                // After release, a move with no button held must leave the location unchanged.
                Call(form, "titleBar_MouseMove", titleBar, new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
                Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);
            }
        }
    }
}
