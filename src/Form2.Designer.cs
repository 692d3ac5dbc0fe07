namespace LARA_Configurator
{
    public partial class Form2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox HelpPicture;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Button Close_button;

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
            this.HelpPicture = new System.Windows.Forms.PictureBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.Close_button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // HelpPicture
            // 
            this.HelpPicture.Image = global::LARA_Configurator.Properties.Resources.help_contents;
            this.HelpPicture.Location = new System.Drawing.Point(12, 12);
            this.HelpPicture.Name = "HelpPicture";
            this.HelpPicture.Size = new System.Drawing.Size(320, 240);
            this.HelpPicture.TabIndex = 0;
            this.HelpPicture.TabStop = false;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 266);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.TabIndex = 1;
            // 
            // Close_button
            // 
            this.Close_button.Location = new System.Drawing.Point(257, 260);
            this.Close_button.Name = "Close_button";
            this.Close_button.Size = new System.Drawing.Size(75, 25);
            this.Close_button.TabIndex = 2;
            this.Close_button.Text = "OK";
            this.Close_button.UseVisualStyleBackColor = true;
            this.Close_button.Click += new System.EventHandler(this.Close_button_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.Close_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 297);
            this.Controls.Add(this.HelpPicture);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.Close_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.HelpPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
