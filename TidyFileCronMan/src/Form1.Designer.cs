namespace TidyFileCronMan
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            refreshListToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            removeEntryToolStripMenuItem = new ToolStripMenuItem();
            deleteFileToolStripMenuItem = new ToolStripMenuItem();
            openLocationToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            onlineHelpToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            dataGridViewCron = new DataGridView();
            Date1 = new DataGridViewTextBoxColumn();
            Action1 = new DataGridViewTextBoxColumn();
            File1 = new DataGridViewTextBoxColumn();
            buttonDelete = new Button();
            buttonRemove = new Button();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewCron).BeginInit();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.AutoSize = false;
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 441);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(800, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.AutoSize = false;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(118, 17);
            toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(800, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { refreshListToolStripMenuItem, toolStripMenuItem2, removeEntryToolStripMenuItem, deleteFileToolStripMenuItem, openLocationToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(37, 20);
            fileToolStripMenuItem.Text = "&File";
            // 
            // refreshListToolStripMenuItem
            // 
            refreshListToolStripMenuItem.Name = "refreshListToolStripMenuItem";
            refreshListToolStripMenuItem.ShortcutKeys = Keys.F5;
            refreshListToolStripMenuItem.Size = new Size(209, 22);
            refreshListToolStripMenuItem.Text = "Refresh list";
            refreshListToolStripMenuItem.Click += refreshListToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(206, 6);
            // 
            // removeEntryToolStripMenuItem
            // 
            removeEntryToolStripMenuItem.Name = "removeEntryToolStripMenuItem";
            removeEntryToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Delete;
            removeEntryToolStripMenuItem.Size = new Size(209, 22);
            removeEntryToolStripMenuItem.Text = "Remove entry";
            removeEntryToolStripMenuItem.Click += removeEntryToolStripMenuItem_Click;
            // 
            // deleteFileToolStripMenuItem
            // 
            deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            deleteFileToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Delete;
            deleteFileToolStripMenuItem.Size = new Size(209, 22);
            deleteFileToolStripMenuItem.Text = "Delete file";
            deleteFileToolStripMenuItem.Click += deleteFileToolStripMenuItem_Click;
            // 
            // openLocationToolStripMenuItem
            // 
            openLocationToolStripMenuItem.Name = "openLocationToolStripMenuItem";
            openLocationToolStripMenuItem.ShortcutKeys = Keys.F2;
            openLocationToolStripMenuItem.Size = new Size(209, 22);
            openLocationToolStripMenuItem.Text = "Open Location...";
            openLocationToolStripMenuItem.Click += openLocationToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(206, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            exitToolStripMenuItem.Size = new Size(209, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { onlineHelpToolStripMenuItem, toolStripMenuItem3, aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(44, 20);
            helpToolStripMenuItem.Text = "&Help";
            // 
            // onlineHelpToolStripMenuItem
            // 
            onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            onlineHelpToolStripMenuItem.ShortcutKeys = Keys.F1;
            onlineHelpToolStripMenuItem.Size = new Size(165, 22);
            onlineHelpToolStripMenuItem.Text = "Online Help...";
            onlineHelpToolStripMenuItem.Click += onlineHelpToolStripMenuItem_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(162, 6);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new Size(165, 22);
            aboutToolStripMenuItem.Text = "About...";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // dataGridViewCron
            // 
            dataGridViewCron.AllowDrop = true;
            dataGridViewCron.AllowUserToAddRows = false;
            dataGridViewCron.AllowUserToOrderColumns = true;
            dataGridViewCron.AllowUserToResizeColumns = false;
            dataGridViewCron.AllowUserToResizeRows = false;
            dataGridViewCron.CausesValidation = false;
            dataGridViewCron.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCron.Columns.AddRange(new DataGridViewColumn[] { Date1, Action1, File1 });
            dataGridViewCron.Location = new Point(12, 67);
            dataGridViewCron.MultiSelect = false;
            dataGridViewCron.Name = "dataGridViewCron";
            dataGridViewCron.RowTemplate.Height = 25;
            dataGridViewCron.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewCron.Size = new Size(776, 331);
            dataGridViewCron.TabIndex = 2;
            dataGridViewCron.MouseDoubleClick += dataGridViewCron_MouseDoubleClick;
            // 
            // Date1
            // 
            Date1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Date1.DividerWidth = 1;
            Date1.HeaderText = "YYYY-MM-DD";
            Date1.MaxInputLength = 10;
            Date1.Name = "Date1";
            Date1.ReadOnly = true;
            Date1.Resizable = DataGridViewTriState.False;
            // 
            // Action1
            // 
            Action1.DividerWidth = 1;
            Action1.HeaderText = "Action";
            Action1.MaxInputLength = 8;
            Action1.Name = "Action1";
            Action1.ReadOnly = true;
            Action1.Resizable = DataGridViewTriState.False;
            Action1.Width = 50;
            // 
            // File1
            // 
            File1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            File1.DividerWidth = 1;
            File1.HeaderText = "File";
            File1.MaxInputLength = 256;
            File1.MinimumWidth = 800;
            File1.Name = "File1";
            File1.ReadOnly = true;
            File1.Resizable = DataGridViewTriState.False;
            File1.Width = 800;
            // 
            // buttonDelete
            // 
            buttonDelete.Location = new Point(356, 407);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new Size(75, 23);
            buttonDelete.TabIndex = 3;
            buttonDelete.Text = "Delete";
            buttonDelete.UseVisualStyleBackColor = true;
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonRemove
            // 
            buttonRemove.Location = new Point(713, 407);
            buttonRemove.Name = "buttonRemove";
            buttonRemove.Size = new Size(75, 23);
            buttonRemove.TabIndex = 4;
            buttonRemove.Text = "Remove";
            buttonRemove.UseVisualStyleBackColor = true;
            buttonRemove.Click += buttonRemove_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 463);
            Controls.Add(buttonRemove);
            Controls.Add(buttonDelete);
            Controls.Add(dataGridViewCron);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            MaximumSize = new Size(816, 502);
            MinimumSize = new Size(816, 502);
            Name = "Form1";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Tidy File Cron Man";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewCron).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private DataGridView dataGridViewCron;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Button buttonDelete;
        private Button buttonRemove;
        private DataGridViewTextBoxColumn Date1;
        private DataGridViewTextBoxColumn Action1;
        private DataGridViewTextBoxColumn File1;
        private ToolStripMenuItem refreshListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem removeEntryToolStripMenuItem;
        private ToolStripMenuItem deleteFileToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem onlineHelpToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem openLocationToolStripMenuItem;
    }
}
