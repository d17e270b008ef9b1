/*
 * Loads a text description of form objects and shows each object's properties in a read-only grid,
 * inside a borderless window that the user drags by its picture title bar. Opening a file expands
 * the window and reads every line into FormatedStr. Names from the objects= line go into
 * ObjectsList, and each propsN block becomes one semicolon-joined string in selectedObjProps, in
 * file order. Choosing an entry in ObjectsList rebuilds the grid from the string at the same
 * index. Closing the file clears all lists and the grid and collapses the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BuilderIdea
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        #region MyVars

        /// <summary>
        /// Cursor position within titleBar when the button was pressed; dragging measures movement
        /// from it.
        /// </summary>
        Point firstPoint;
        bool isDrag = false;
        bool isFileOpen = false;
        /// <summary>
        /// Expanded height, set to 460 in Form1_Load; AnimateMyForm compares against it to tell
        /// whether the window is open or collapsed.
        /// </summary>
        int initHeight = 0;

        List<string> FormatedStr = new List<string>();
        List<string> MyObjects = new List<string>();
        List<string> Properties = new List<string>();
        /// <summary>
        /// One entry per propsN block, index-aligned with ObjectsList: entry k holds the lines of
        /// block k+1, each followed by ';'.
        /// </summary>
        List<string> selectedObjProps = new List<string>();
        #endregion

        #region Algos

        void GetInfoFromStream(StreamReader sr)
        {
            string tempLine = "";
            int totalProps = 1, objCount = 0;
            bool isMain = false;
            List<string> tmpList = new List<string>();

            while ((tempLine = sr.ReadLine()) != null)
            {
                FormatedStr.Add(tempLine);
            }
            // The file's second line is shown in the title, so a file with fewer than two lines
            // throws here.
            FormName.Text = " >> ON WORK [ "+ FormatedStr[1] +" ]";
            tempLine = string.Empty;

            for (int i = 0; i < FormatedStr.Count; i++)
            {
                // Only a line whose text before the first '=' is exactly objects feeds the list;
                // its value is split on commas, so objects=a,b adds a and b.
                string[] split = FormatedStr[i].Split('=');
                if (split[0] == "objects")
                {
                    split = split[1].Split(',');
                    foreach (string item in split)
                    {
                         ObjectsList.Items.Add(item);
                         objCount++;
                     }
                }
                // A line equal to props plus the expected number opens a block; numbering starts
                // at 1 and advances only when a block is stored.
                if (FormatedStr[i] == "props" + totalProps)
                    isMain = true;

                // While a block is open, each non-blank line other than its own header or the next
                // header is appended with ';'. Example: props1, w=10, h=5, blank gives w=10;h=5;.
                if (FormatedStr[i] != ("props" + (totalProps + 1))
                    && isMain && FormatedStr[i] != ("props" + totalProps)
                    && FormatedStr[i] != "")
                {
                    tempLine = tempLine + FormatedStr[i] + ";";
                }
                else
                {
                    // Any blank line stores the gathered text and advances the number, even with
                    // no block open, in which case an empty entry is stored and later blocks shift
                    // by one position.
                    if ((FormatedStr[i] == "" || FormatedStr[i] == null))
                    {
                        isMain = false;

                        selectedObjProps.Add(tempLine);
                        totalProps++;
                        tempLine = string.Empty;
                    }
                }
            }
            // Stores the last block when the file ends without a trailing blank line.
            if (isMain)
            {
                selectedObjProps.Add(tempLine);
            }

            // This raises SelectedIndexChanged and builds the grid, so it must come after
            // selectedObjProps is filled. A file with no objects leaves the list empty.
            if (ObjectsList.Items.Count > 0)
                ObjectsList.SelectedIndex = 0;
            sr.Close();
        }

        void ClearAndReset()
        {
            FormatedStr.Clear();
            MyObjects.Clear();
            Properties.Clear();
            selectedObjProps.Clear();
            ObjectsList.Items.Clear();

            // The grid is found by the Name given in ObjectsList_SelectedIndexChanged; disposing
            // it also removes it from MainPanel.
            if (MainPanel.Controls["mainDgv"] != null)
            {
                MainPanel.Controls["mainDgv"].Dispose();
            }

            ObjectsList.Text = "";
            ObjectsList.Enabled = false;

            this.Refresh();
        }

        void AnimateMyForm()
        {
            // At full height the window shrinks in 10-pixel steps with 10 ms pauses; from 460 the
            // loop stops at 60, since the next step would be 50. Otherwise it grows from the
            // current height to 460, the last value below initHeight + 10. The pauses block the UI
            // thread for about 0.4 s.
            if (this.Height == initHeight)
            {
                for (int i = initHeight; i > 50; i -= 10)
                {
                    this.Height = i;
                    System.Threading.Thread.Sleep(10);
                }
            }
            else
            {
                for (int i = Height; i < initHeight + 10; i += 10)
                {
                    this.Height = i;
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        #endregion
        #region MyEvents
        private void Form1_Load(object sender, EventArgs e)
        {
            ObjectsList.Enabled = false;
            // With titleBar as parent, the transparent back color shows the title image behind the
            // label.
            FormName.Parent = titleBar;
            FormName.BackColor = Color.Transparent;

            initHeight = 460;
            FileCloseBtn.Enabled = false;

            // Each control fills its 20% column of topOptions.
            foreach (Control item in topOptions.Controls)
            {
                item.Dock = DockStyle.Fill;
            }

            // Starts collapsed at 60 pixels, so the first AnimateMyForm call expands the window.
            this.Height = 60;
        }

        private void titleBar_MouseDown(object sender, MouseEventArgs e)
        {
            isDrag = true;
            firstPoint = e.Location;
        }

        private void titleBar_MouseUp(object sender, MouseEventArgs e)
        {
            isDrag = false;
        }

        private void titleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDrag)
            {
                // Moves the form by the cursor's offset from the press point, keeping the grabbed
                // spot under the cursor: pressed at (100,10) and now at (105,12), the form moves 5
                // right and 2 down.
                int xdiff = firstPoint.X - e.Location.X;
                int ydiff = firstPoint.Y - e.Location.Y;

                int x = this.Location.X - xdiff;
                int y = this.Location.Y - ydiff;

                this.Location = new Point(x, y);
            }
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            DialogResult d = MessageBox.Show("You sure wanna Exit ?", "[ Confirm Exit ]", MessageBoxButtons.YesNo);
            // Environment.Exit ends the whole process immediately.
            if (d == System.Windows.Forms.DialogResult.Yes)
                System.Environment.Exit(0);
        }

        private void MinBtn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        #endregion

        private void openBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            // The window expands before the dialog appears and collapses again if the dialog is
            // cancelled; after a successful open it stays expanded until FileCloseBtn_Click
            // collapses it.
            AnimateMyForm();

            d.DefaultExt = ".fo";
            d.AddExtension = true;
            d.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            d.CheckFileExists = true;
            d.Filter = "fo Files (*.fo)|*.fo";

            if (d.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(d.FileName))
                {
                    isFileOpen = true;
                    FileCloseBtn.Enabled = true;
                    // Open stays disabled while a file is loaded, so a second file cannot add to
                    // the lists before ClearAndReset empties them.
                    FileOpenBtn.Enabled = false;
                    ObjectsList.Enabled = true;
                    using (StreamReader sr = new StreamReader(d.FileName))
                        GetInfoFromStream(sr);
                }
            }
            else
            {
                AnimateMyForm();
            }
        }

        private void FileCloseBtn_Click(object sender, EventArgs e)
        {
            FileOpenBtn.Enabled = true;
            isFileOpen = false;
            FileCloseBtn.Enabled = false;

            FormName.Text = "SAD BUILD v0.1";
            ClearAndReset();
            // Called at full height, so this collapses the window back to 60 pixels.
            AnimateMyForm();
        }
        //мои события
        private void ObjectsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainPanel.Controls["mainDgv"] != null)
            {
                MainPanel.Controls["mainDgv"].Dispose();
            }

            // The selected index picks the block in the same position, so a file needs at least as
            // many props blocks as listed objects.
            string[] props = selectedObjProps[ObjectsList.SelectedIndex].Split(';');

            DataGridView mainDgv = new DataGridView();
            mainDgv.Parent = MainPanel;
            mainDgv.Dock = DockStyle.Fill;
            mainDgv.ColumnCount = 2;
            mainDgv.Columns[0].HeaderText = "Property";
            mainDgv.Columns[1].HeaderText = "Value";
            mainDgv.GridColor = Color.Gray;
            mainDgv.CancelEdit();
            mainDgv.Name = "mainDgv";
            mainDgv.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            mainDgv.AllowUserToAddRows = false;
            mainDgv.AllowUserToDeleteRows = false;
            mainDgv.AllowUserToResizeRows = false;
            mainDgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            mainDgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            mainDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            mainDgv.Columns[0].Width = 100;
            mainDgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mainDgv.Font = new Font("Tahoma", 8.5F, FontStyle.Regular);
            foreach (string prop in props)
            {
                if (prop != string.Empty)
                {
                    // Splitting with a limit of 2 keeps later '=' in the value: text=a=b gives
                    // Property text and Value a=b; a line without '=' fills only the first cell.
                    mainDgv.Rows.Add(prop.Split(new[] { '=' }, 2));
                }
            }
            // Every column is made read-only, so the grid only displays the loaded values.
            foreach (var item in mainDgv.Columns)
            {
                ((DataGridViewColumn)item).ReadOnly = true;
            }
            mainDgv.Show();
        }
    }
}
