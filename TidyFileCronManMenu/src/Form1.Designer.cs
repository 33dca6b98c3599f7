namespace TidyFileCronManMenu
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
this.labelInfo = new System.Windows.Forms.Label();
this.labelFile = new System.Windows.Forms.Label();
this.buttonCancel = new System.Windows.Forms.Button();
this.buttonOK = new System.Windows.Forms.Button();
this.labelDate = new System.Windows.Forms.Label();
this.linkLabelP1d = new System.Windows.Forms.LinkLabel();
this.linkLabelP1w = new System.Windows.Forms.LinkLabel();
this.linkLabelP1m = new System.Windows.Forms.LinkLabel();
this.linkLabelM1m = new System.Windows.Forms.LinkLabel();
this.linkLabelM1w = new System.Windows.Forms.LinkLabel();
this.linkLabelM1d = new System.Windows.Forms.LinkLabel();
this.linkLabelToday = new System.Windows.Forms.LinkLabel();
this.buttonCronMan = new System.Windows.Forms.Button();
this.buttonRemove = new System.Windows.Forms.Button();
this.SuspendLayout();
// 
// labelInfo
// 
this.labelInfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
this.labelInfo.Location = new System.Drawing.Point(12, 9);
this.labelInfo.Name = "labelInfo";
this.labelInfo.Size = new System.Drawing.Size(467, 25);
this.labelInfo.TabIndex = 0;
this.labelInfo.Text = "Add file for auto delete ?\r\n\r\n";
// 
// labelFile
// 
this.labelFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelFile.Location = new System.Drawing.Point(14, 34);
this.labelFile.Name = "labelFile";
this.labelFile.Size = new System.Drawing.Size(467, 100);
this.labelFile.TabIndex = 1;
this.labelFile.Text = "file:";
// 
// buttonCancel
// 
this.buttonCancel.ForeColor = System.Drawing.Color.Black;
this.buttonCancel.Location = new System.Drawing.Point(14, 219);
this.buttonCancel.Name = "buttonCancel";
this.buttonCancel.Size = new System.Drawing.Size(75, 23);
this.buttonCancel.TabIndex = 2;
this.buttonCancel.Text = "Cancel";
this.buttonCancel.UseVisualStyleBackColor = true;
this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
// 
// buttonOK
// 
this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
this.buttonOK.ForeColor = System.Drawing.Color.Green;
this.buttonOK.Location = new System.Drawing.Point(404, 219);
this.buttonOK.Name = "buttonOK";
this.buttonOK.Size = new System.Drawing.Size(75, 23);
this.buttonOK.TabIndex = 3;
this.buttonOK.Text = "OK";
this.buttonOK.UseVisualStyleBackColor = false;
this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
// 
// labelDate
// 
this.labelDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
this.labelDate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
this.labelDate.Location = new System.Drawing.Point(146, 149);
this.labelDate.Name = "labelDate";
this.labelDate.Size = new System.Drawing.Size(199, 21);
this.labelDate.TabIndex = 5;
this.labelDate.Text = "2023-03-19";
this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.labelDate.Click += new System.EventHandler(this.labelDate_Click);
// 
// linkLabelP1d
// 
this.linkLabelP1d.AutoSize = true;
this.linkLabelP1d.Location = new System.Drawing.Point(322, 192);
this.linkLabelP1d.Name = "linkLabelP1d";
this.linkLabelP1d.Size = new System.Drawing.Size(40, 15);
this.linkLabelP1d.TabIndex = 6;
this.linkLabelP1d.TabStop = true;
this.linkLabelP1d.Text = "+1day";
this.linkLabelP1d.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelP1d_LinkClicked);
// 
// linkLabelP1w
// 
this.linkLabelP1w.AutoSize = true;
this.linkLabelP1w.Location = new System.Drawing.Point(368, 191);
this.linkLabelP1w.Name = "linkLabelP1w";
this.linkLabelP1w.Size = new System.Drawing.Size(48, 15);
this.linkLabelP1w.TabIndex = 7;
this.linkLabelP1w.TabStop = true;
this.linkLabelP1w.Text = "+1week";
this.linkLabelP1w.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelP1w_LinkClicked);
// 
// linkLabelP1m
// 
this.linkLabelP1m.AutoSize = true;
this.linkLabelP1m.Location = new System.Drawing.Point(422, 191);
this.linkLabelP1m.Name = "linkLabelP1m";
this.linkLabelP1m.Size = new System.Drawing.Size(57, 15);
this.linkLabelP1m.TabIndex = 8;
this.linkLabelP1m.TabStop = true;
this.linkLabelP1m.Text = "+1month";
this.linkLabelP1m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelP1m_LinkClicked);
// 
// linkLabelM1m
// 
this.linkLabelM1m.AutoSize = true;
this.linkLabelM1m.Location = new System.Drawing.Point(12, 192);
this.linkLabelM1m.Name = "linkLabelM1m";
this.linkLabelM1m.Size = new System.Drawing.Size(54, 15);
this.linkLabelM1m.TabIndex = 11;
this.linkLabelM1m.TabStop = true;
this.linkLabelM1m.Text = "-1month";
this.linkLabelM1m.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelM1m_LinkClicked);
// 
// linkLabelM1w
// 
this.linkLabelM1w.AutoSize = true;
this.linkLabelM1w.Location = new System.Drawing.Point(72, 192);
this.linkLabelM1w.Name = "linkLabelM1w";
this.linkLabelM1w.Size = new System.Drawing.Size(45, 15);
this.linkLabelM1w.TabIndex = 10;
this.linkLabelM1w.TabStop = true;
this.linkLabelM1w.Text = "-1week";
this.linkLabelM1w.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelM1w_LinkClicked);
// 
// linkLabelM1d
// 
this.linkLabelM1d.AutoSize = true;
this.linkLabelM1d.Location = new System.Drawing.Point(123, 192);
this.linkLabelM1d.Name = "linkLabelM1d";
this.linkLabelM1d.Size = new System.Drawing.Size(37, 15);
this.linkLabelM1d.TabIndex = 9;
this.linkLabelM1d.TabStop = true;
this.linkLabelM1d.Text = "-1day";
this.linkLabelM1d.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelM1d_LinkClicked);
// 
// linkLabelToday
// 
this.linkLabelToday.AutoSize = true;
this.linkLabelToday.Location = new System.Drawing.Point(213, 192);
this.linkLabelToday.Name = "linkLabelToday";
this.linkLabelToday.Size = new System.Drawing.Size(38, 15);
this.linkLabelToday.TabIndex = 12;
this.linkLabelToday.TabStop = true;
this.linkLabelToday.Text = "Today";
this.linkLabelToday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelToday_LinkClicked);
// 
// buttonCronMan
// 
this.buttonCronMan.BackColor = System.Drawing.Color.Blue;
this.buttonCronMan.ForeColor = System.Drawing.Color.White;
this.buttonCronMan.Location = new System.Drawing.Point(113, 219);
this.buttonCronMan.Name = "buttonCronMan";
this.buttonCronMan.Size = new System.Drawing.Size(75, 23);
this.buttonCronMan.TabIndex = 13;
this.buttonCronMan.Text = "Cron List...";
this.buttonCronMan.UseVisualStyleBackColor = false;
this.buttonCronMan.Click += new System.EventHandler(this.buttonCronMan_Click);
// 
// buttonRemove
// 
this.buttonRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
this.buttonRemove.ForeColor = System.Drawing.Color.Maroon;
this.buttonRemove.Location = new System.Drawing.Point(309, 219);
this.buttonRemove.Name = "buttonRemove";
this.buttonRemove.Size = new System.Drawing.Size(75, 23);
this.buttonRemove.TabIndex = 14;
this.buttonRemove.Text = "Remove";
this.buttonRemove.UseVisualStyleBackColor = false;
this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
// 
// Form1
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.PaleGoldenrod;
this.CausesValidation = false;
this.ClientSize = new System.Drawing.Size(491, 254);
this.Controls.Add(this.buttonRemove);
this.Controls.Add(this.buttonCronMan);
this.Controls.Add(this.linkLabelToday);
this.Controls.Add(this.linkLabelM1m);
this.Controls.Add(this.linkLabelM1w);
this.Controls.Add(this.linkLabelM1d);
this.Controls.Add(this.linkLabelP1m);
this.Controls.Add(this.linkLabelP1w);
this.Controls.Add(this.linkLabelP1d);
this.Controls.Add(this.labelDate);
this.Controls.Add(this.buttonOK);
this.Controls.Add(this.buttonCancel);
this.Controls.Add(this.labelFile);
this.Controls.Add(this.labelInfo);
this.DoubleBuffered = true;
this.ForeColor = System.Drawing.Color.Blue;
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
this.Name = "Form1";
this.ShowInTaskbar = false;
this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = "Tidy File Cron Man by ZALRITRA";
this.Load += new System.EventHandler(this.Form1_Load);
this.ResumeLayout(false);
this.PerformLayout();

        }
         #endregion

			private System.Windows.Forms.Label labelInfo;
			private System.Windows.Forms.Label labelFile;
			private System.Windows.Forms.Button buttonCancel;
			private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.LinkLabel linkLabelP1d;
        private System.Windows.Forms.LinkLabel linkLabelP1w;
        private System.Windows.Forms.LinkLabel linkLabelP1m;
        private System.Windows.Forms.LinkLabel linkLabelM1m;
        private System.Windows.Forms.LinkLabel linkLabelM1w;
        private System.Windows.Forms.LinkLabel linkLabelM1d;
        private System.Windows.Forms.LinkLabel linkLabelToday;
        private System.Windows.Forms.Button buttonCronMan;
        private System.Windows.Forms.Button buttonRemove;

	}
}
