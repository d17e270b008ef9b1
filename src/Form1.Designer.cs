namespace BuilderIdea
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.titleBar = new System.Windows.Forms.PictureBox();
            this.CloseBtn = new System.Windows.Forms.Label();
            this.MinBtn = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.topOptions = new System.Windows.Forms.TableLayoutPanel();
            this.FileCloseBtn = new System.Windows.Forms.Button();
            this.FileSaveBtn = new System.Windows.Forms.Button();
            this.FileNewBtn = new System.Windows.Forms.Button();
            this.FileOpenBtn = new System.Windows.Forms.Button();
            this.ObjectsList = new System.Windows.Forms.ComboBox();
            this.FormName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.titleBar)).BeginInit();
            this.topOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleBar
            // 
            this.titleBar.Image = ((System.Drawing.Image)(resources.GetObject("titleBar.Image")));
            this.titleBar.Location = new System.Drawing.Point(0, -1);
            this.titleBar.Name = "titleBar";
            this.titleBar.Size = new System.Drawing.Size(579, 25);
            this.titleBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.titleBar.TabIndex = 0;
            this.titleBar.TabStop = false;
            this.titleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseDown);
            this.titleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseMove);
            this.titleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.titleBar_MouseUp);
            // 
            // CloseBtn
            // 
            this.CloseBtn.AutoSize = true;
            this.CloseBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseBtn.Location = new System.Drawing.Point(562, 2);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(14, 17);
            this.CloseBtn.TabIndex = 1;
            this.CloseBtn.Text = "x";
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // MinBtn
            // 
            this.MinBtn.AutoSize = true;
            this.MinBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinBtn.Location = new System.Drawing.Point(543, 2);
            this.MinBtn.Name = "MinBtn";
            this.MinBtn.Size = new System.Drawing.Size(13, 17);
            this.MinBtn.TabIndex = 2;
            this.MinBtn.Text = "-";
            this.MinBtn.Click += new System.EventHandler(this.MinBtn_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Location = new System.Drawing.Point(0, 63);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(579, 397);
            this.MainPanel.TabIndex = 3;
            // 
            // topOptions
            // 
            this.topOptions.ColumnCount = 5;
            this.topOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.topOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.topOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.topOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.topOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.topOptions.Controls.Add(this.FileCloseBtn, 3, 0);
            this.topOptions.Controls.Add(this.FileSaveBtn, 2, 0);
            this.topOptions.Controls.Add(this.FileNewBtn, 0, 0);
            this.topOptions.Controls.Add(this.FileOpenBtn, 1, 0);
            this.topOptions.Controls.Add(this.ObjectsList, 4, 0);
            this.topOptions.Location = new System.Drawing.Point(0, 22);
            this.topOptions.Name = "topOptions";
            this.topOptions.RowCount = 1;
            this.topOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.topOptions.Size = new System.Drawing.Size(579, 35);
            this.topOptions.TabIndex = 4;
            // 
            // FileCloseBtn
            // 
            this.FileCloseBtn.Location = new System.Drawing.Point(348, 3);
            this.FileCloseBtn.Name = "FileCloseBtn";
            this.FileCloseBtn.Size = new System.Drawing.Size(75, 29);
            this.FileCloseBtn.TabIndex = 3;
            this.FileCloseBtn.Text = "C L O S E";
            this.FileCloseBtn.UseVisualStyleBackColor = true;
            this.FileCloseBtn.Click += new System.EventHandler(this.FileCloseBtn_Click);
            // 
            // FileSaveBtn
            // 
            this.FileSaveBtn.Location = new System.Drawing.Point(233, 3);
            this.FileSaveBtn.Name = "FileSaveBtn";
            this.FileSaveBtn.Size = new System.Drawing.Size(75, 29);
            this.FileSaveBtn.TabIndex = 2;
            this.FileSaveBtn.Text = "S A V E";
            this.FileSaveBtn.UseVisualStyleBackColor = true;
            // 
            // FileNewBtn
            // 
            this.FileNewBtn.Location = new System.Drawing.Point(3, 3);
            this.FileNewBtn.Name = "FileNewBtn";
            this.FileNewBtn.Size = new System.Drawing.Size(75, 29);
            this.FileNewBtn.TabIndex = 0;
            this.FileNewBtn.Text = "N E W";
            this.FileNewBtn.UseVisualStyleBackColor = true;
            // 
            // FileOpenBtn
            // 
            this.FileOpenBtn.Location = new System.Drawing.Point(118, 3);
            this.FileOpenBtn.Name = "FileOpenBtn";
            this.FileOpenBtn.Size = new System.Drawing.Size(75, 29);
            this.FileOpenBtn.TabIndex = 1;
            this.FileOpenBtn.Text = "O P E N";
            this.FileOpenBtn.UseVisualStyleBackColor = true;
            this.FileOpenBtn.Click += new System.EventHandler(this.openBtn_Click);
            // 
            // ObjectsList
            // 
            this.ObjectsList.FormattingEnabled = true;
            this.ObjectsList.Location = new System.Drawing.Point(463, 3);
            this.ObjectsList.Name = "ObjectsList";
            this.ObjectsList.Size = new System.Drawing.Size(113, 21);
            this.ObjectsList.TabIndex = 4;
            this.ObjectsList.SelectedIndexChanged += new System.EventHandler(this.ObjectsList_SelectedIndexChanged);
            // 
            // FormName
            // 
            this.FormName.AutoSize = true;
            this.FormName.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormName.ForeColor = System.Drawing.Color.White;
            this.FormName.Location = new System.Drawing.Point(7, 5);
            this.FormName.Name = "FormName";
            this.FormName.Size = new System.Drawing.Size(88, 13);
            this.FormName.TabIndex = 5;
            this.FormName.Text = "SAD BUILD v0.1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 459);
            this.Controls.Add(this.FormName);
            this.Controls.Add(this.topOptions);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.MinBtn);
            this.Controls.Add(this.CloseBtn);
            this.Controls.Add(this.titleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.titleBar)).EndInit();
            this.topOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox titleBar;
        private System.Windows.Forms.Label CloseBtn;
        private System.Windows.Forms.Label MinBtn;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TableLayoutPanel topOptions;
        private System.Windows.Forms.Button FileCloseBtn;
        private System.Windows.Forms.Button FileSaveBtn;
        private System.Windows.Forms.Button FileNewBtn;
        private System.Windows.Forms.Button FileOpenBtn;
        private System.Windows.Forms.ComboBox ObjectsList;
        private System.Windows.Forms.Label FormName;
    }
}
