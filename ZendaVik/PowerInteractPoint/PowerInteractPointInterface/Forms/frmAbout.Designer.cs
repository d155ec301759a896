namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Forms
{
    partial class frmAbout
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.lblTrialVersion = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCpyRht = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // picAbout
            // 
            this.picAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAbout.Image = global::ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources.About_Dialog_Image;
            this.picAbout.InitialImage = null;
            this.picAbout.Location = new System.Drawing.Point(6, 6);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(378, 66);
            this.picAbout.TabIndex = 0;
            this.picAbout.TabStop = false;
            // 
            // lblTrialVersion
            // 
            this.lblTrialVersion.AutoSize = true;
            this.lblTrialVersion.Location = new System.Drawing.Point(157, 81);
            this.lblTrialVersion.Name = "lblTrialVersion";
            this.lblTrialVersion.Size = new System.Drawing.Size(70, 13);
            this.lblTrialVersion.TabIndex = 3;
            this.lblTrialVersion.Text = "(Trial version)";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 81);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(127, 21);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "PowerInteractPoint  v2.0";
            // 
            // lblCpyRht
            // 
            this.lblCpyRht.Location = new System.Drawing.Point(12, 116);
            this.lblCpyRht.Name = "lblCpyRht";
            this.lblCpyRht.Size = new System.Drawing.Size(312, 32);
            this.lblCpyRht.TabIndex = 4;
            this.lblCpyRht.Text = "Copyright©2010 ZendaVik, Inc. All rights reserved.";
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine.Location = new System.Drawing.Point(18, 180);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(359, 1);
            this.lblLine.TabIndex = 6;
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(29, 195);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(330, 73);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(302, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 311);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.lblCpyRht);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblTrialVersion);
            this.Controls.Add(this.picAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PowerInteractPoint";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.Label lblTrialVersion;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCpyRht;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Button btnOK;
    }
}
