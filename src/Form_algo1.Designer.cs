namespace GSM
{
    partial class Form_algo1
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CB_co_canal = new System.Windows.Forms.CheckBox();
            this.CB_co_canal_in = new System.Windows.Forms.CheckBox();
            this.CB_inter_des_inter = new System.Windows.Forms.CheckBox();
            this.BT_verif_algo1 = new System.Windows.Forms.Button();
            this.BT_export_algo1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CB_co_canal
            // 
            this.CB_co_canal.AutoSize = true;
            this.CB_co_canal.Location = new System.Drawing.Point(71, 44);
            this.CB_co_canal.Name = "CB_co_canal";
            this.CB_co_canal.Size = new System.Drawing.Size(69, 17);
            this.CB_co_canal.TabIndex = 0;
            this.CB_co_canal.Text = "Co-Canal";
            this.CB_co_canal.UseVisualStyleBackColor = true;
            // 
            // CB_co_canal_in
            // 
            this.CB_co_canal_in.AutoSize = true;
            this.CB_co_canal_in.Location = new System.Drawing.Point(71, 87);
            this.CB_co_canal_in.Name = "CB_co_canal_in";
            this.CB_co_canal_in.Size = new System.Drawing.Size(106, 17);
            this.CB_co_canal_in.TabIndex = 1;
            this.CB_co_canal_in.Text = "Co-Calan inverse";
            this.CB_co_canal_in.UseVisualStyleBackColor = true;
            // 
            // CB_inter_des_inter
            // 
            this.CB_inter_des_inter.AutoSize = true;
            this.CB_inter_des_inter.Location = new System.Drawing.Point(71, 126);
            this.CB_inter_des_inter.Name = "CB_inter_des_inter";
            this.CB_inter_des_inter.Size = new System.Drawing.Size(165, 17);
            this.CB_inter_des_inter.TabIndex = 2;
            this.CB_inter_des_inter.Text = "Intersection des interferances";
            this.CB_inter_des_inter.UseVisualStyleBackColor = true;
            // 
            // BT_verif_algo1
            // 
            this.BT_verif_algo1.Location = new System.Drawing.Point(58, 199);
            this.BT_verif_algo1.Name = "BT_verif_algo1";
            this.BT_verif_algo1.Size = new System.Drawing.Size(75, 23);
            this.BT_verif_algo1.TabIndex = 3;
            this.BT_verif_algo1.Text = "Vérifier";
            this.BT_verif_algo1.UseVisualStyleBackColor = true;
            // 
            // BT_export_algo1
            // 
            this.BT_export_algo1.Location = new System.Drawing.Point(272, 199);
            this.BT_export_algo1.Name = "BT_export_algo1";
            this.BT_export_algo1.Size = new System.Drawing.Size(75, 23);
            this.BT_export_algo1.TabIndex = 4;
            this.BT_export_algo1.Text = "Exporter";
            this.BT_export_algo1.UseVisualStyleBackColor = true;
            // 
            // Form_algo1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 249);
            this.Controls.Add(this.BT_export_algo1);
            this.Controls.Add(this.BT_verif_algo1);
            this.Controls.Add(this.CB_inter_des_inter);
            this.Controls.Add(this.CB_co_canal_in);
            this.Controls.Add(this.CB_co_canal);
            this.Name = "Form_algo1";
            this.Text = "Résolution de multiple matching à single matching";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox CB_co_canal;
        private System.Windows.Forms.CheckBox CB_co_canal_in;
        private System.Windows.Forms.CheckBox CB_inter_des_inter;
        private System.Windows.Forms.Button BT_verif_algo1;
        private System.Windows.Forms.Button BT_export_algo1;
    }
}
