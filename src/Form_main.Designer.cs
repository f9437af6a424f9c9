namespace GSM
{
    partial class Form_main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.BT_algo1 = new System.Windows.Forms.Button();
            this.BT_algo2 = new System.Windows.Forms.Button();
            this.BT_algo3 = new System.Windows.Forms.Button();
            this.BT_algo4 = new System.Windows.Forms.Button();
            this.BT_algo5 = new System.Windows.Forms.Button();
            this.MS_main = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LB_lst1 = new System.Windows.Forms.ListBox();
            this.BT_add1 = new System.Windows.Forms.Button();
            this.LB_lst2 = new System.Windows.Forms.ListBox();
            this.BT_add2 = new System.Windows.Forms.Button();
            this.MS_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // BT_algo1
            // 
            this.BT_algo1.Location = new System.Drawing.Point(44, 46);
            this.BT_algo1.Name = "BT_algo1";
            this.BT_algo1.Size = new System.Drawing.Size(75, 23);
            this.BT_algo1.TabIndex = 0;
            this.BT_algo1.Text = "Algorithme 1";
            this.BT_algo1.UseVisualStyleBackColor = true;
            this.BT_algo1.Click += new System.EventHandler(this.BT_algo1_Click);
            // 
            // BT_algo2
            // 
            this.BT_algo2.Location = new System.Drawing.Point(44, 83);
            this.BT_algo2.Name = "BT_algo2";
            this.BT_algo2.Size = new System.Drawing.Size(75, 23);
            this.BT_algo2.TabIndex = 1;
            this.BT_algo2.Text = "Algorithme 2";
            this.BT_algo2.UseVisualStyleBackColor = true;
            // 
            // BT_algo3
            // 
            this.BT_algo3.Location = new System.Drawing.Point(44, 120);
            this.BT_algo3.Name = "BT_algo3";
            this.BT_algo3.Size = new System.Drawing.Size(75, 23);
            this.BT_algo3.TabIndex = 2;
            this.BT_algo3.Text = "Algorithme 3";
            this.BT_algo3.UseVisualStyleBackColor = true;
            // 
            // BT_algo4
            // 
            this.BT_algo4.Location = new System.Drawing.Point(44, 157);
            this.BT_algo4.Name = "BT_algo4";
            this.BT_algo4.Size = new System.Drawing.Size(75, 23);
            this.BT_algo4.TabIndex = 3;
            this.BT_algo4.Text = "Algorithme 4";
            this.BT_algo4.UseVisualStyleBackColor = true;
            // 
            // BT_algo5
            // 
            this.BT_algo5.Location = new System.Drawing.Point(44, 194);
            this.BT_algo5.Name = "BT_algo5";
            this.BT_algo5.Size = new System.Drawing.Size(75, 23);
            this.BT_algo5.TabIndex = 4;
            this.BT_algo5.Text = "Algorithme 5";
            this.BT_algo5.UseVisualStyleBackColor = true;
            // 
            // MS_main
            // 
            this.MS_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.MS_main.Location = new System.Drawing.Point(0, 0);
            this.MS_main.Name = "MS_main";
            this.MS_main.Size = new System.Drawing.Size(958, 24);
            this.MS_main.TabIndex = 5;
            this.MS_main.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file1ToolStripMenuItem,
            this.file2ToolStripMenuItem});
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // file1ToolStripMenuItem
            // 
            this.file1ToolStripMenuItem.Name = "file1ToolStripMenuItem";
            this.file1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.file1ToolStripMenuItem.Text = "File 1";
            this.file1ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            // 
            // file2ToolStripMenuItem
            // 
            this.file2ToolStripMenuItem.Name = "file2ToolStripMenuItem";
            this.file2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.file2ToolStripMenuItem.Text = "File 2";
            this.file2ToolStripMenuItem.Click += new System.EventHandler(this.file2ToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // LB_lst1
            // 
            this.LB_lst1.FormattingEnabled = true;
            this.LB_lst1.Location = new System.Drawing.Point(261, 46);
            this.LB_lst1.Name = "LB_lst1";
            this.LB_lst1.Size = new System.Drawing.Size(240, 173);
            this.LB_lst1.TabIndex = 6;
            // 
            // BT_add1
            // 
            this.BT_add1.Location = new System.Drawing.Point(339, 241);
            this.BT_add1.Name = "BT_add1";
            this.BT_add1.Size = new System.Drawing.Size(75, 23);
            this.BT_add1.TabIndex = 7;
            this.BT_add1.Text = "Ajouter";
            this.BT_add1.UseVisualStyleBackColor = true;
            this.BT_add1.Click += new System.EventHandler(this.BT_add1_Click);
            // 
            // LB_lst2
            // 
            this.LB_lst2.FormattingEnabled = true;
            this.LB_lst2.Location = new System.Drawing.Point(604, 46);
            this.LB_lst2.Name = "LB_lst2";
            this.LB_lst2.Size = new System.Drawing.Size(235, 173);
            this.LB_lst2.TabIndex = 8;
            // 
            // BT_add2
            // 
            this.BT_add2.Location = new System.Drawing.Point(699, 241);
            this.BT_add2.Name = "BT_add2";
            this.BT_add2.Size = new System.Drawing.Size(75, 23);
            this.BT_add2.TabIndex = 9;
            this.BT_add2.Text = "Ajouter";
            this.BT_add2.UseVisualStyleBackColor = true;
            this.BT_add2.Click += new System.EventHandler(this.BT_add2_Click);
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 296);
            this.Controls.Add(this.BT_add2);
            this.Controls.Add(this.LB_lst2);
            this.Controls.Add(this.BT_add1);
            this.Controls.Add(this.LB_lst1);
            this.Controls.Add(this.BT_algo5);
            this.Controls.Add(this.BT_algo4);
            this.Controls.Add(this.BT_algo3);
            this.Controls.Add(this.BT_algo2);
            this.Controls.Add(this.BT_algo1);
            this.Controls.Add(this.MS_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MS_main;
            this.Name = "Form_main";
            this.Text = "Optimisation du Plan de  Fréquance";
            this.MS_main.ResumeLayout(false);
            this.MS_main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BT_algo1;
        private System.Windows.Forms.Button BT_algo2;
        private System.Windows.Forms.Button BT_algo3;
        private System.Windows.Forms.Button BT_algo4;
        private System.Windows.Forms.Button BT_algo5;
        private System.Windows.Forms.MenuStrip MS_main;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem file2ToolStripMenuItem;
        private System.Windows.Forms.ListBox LB_lst1;
        private System.Windows.Forms.Button BT_add1;
        private System.Windows.Forms.ListBox LB_lst2;
        private System.Windows.Forms.Button BT_add2;
    }
}
