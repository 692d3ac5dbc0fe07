namespace LARA_Configurator
{
    public partial class Form3
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView DeviceList;
        private System.Windows.Forms.ColumnHeader IPColumn;
        private System.Windows.Forms.ColumnHeader NameColumn;
        private System.Windows.Forms.ColumnHeader MACColumn;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.Button Select_button;
        private System.Windows.Forms.Timer RefreshTimer;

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
            this.components = new System.ComponentModel.Container();
            this.DeviceList = new System.Windows.Forms.ListView();
            this.IPColumn = new System.Windows.Forms.ColumnHeader();
            this.NameColumn = new System.Windows.Forms.ColumnHeader();
            this.MACColumn = new System.Windows.Forms.ColumnHeader();
            this.CountLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.Select_button = new System.Windows.Forms.Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // DeviceList
            // 
            this.DeviceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.IPColumn,
            this.NameColumn,
            this.MACColumn});
            this.DeviceList.FullRowSelect = true;
            this.DeviceList.HideSelection = false;
            this.DeviceList.Location = new System.Drawing.Point(12, 12);
            this.DeviceList.MultiSelect = false;
            this.DeviceList.Name = "DeviceList";
            this.DeviceList.Size = new System.Drawing.Size(420, 180);
            this.DeviceList.TabIndex = 0;
            this.DeviceList.UseCompatibleStateImageBehavior = false;
            this.DeviceList.View = System.Windows.Forms.View.Details;
            this.DeviceList.DoubleClick += new System.EventHandler(this.Select_button_Click);
            // 
            // IPColumn
            // 
            this.IPColumn.Width = 110;
            // 
            // NameColumn
            // 
            this.NameColumn.Width = 160;
            // 
            // MACColumn
            // 
            this.MACColumn.Width = 130;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(12, 202);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.TabIndex = 1;
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.Location = new System.Drawing.Point(12, 222);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.TabIndex = 2;
            // 
            // Select_button
            // 
            this.Select_button.Location = new System.Drawing.Point(342, 204);
            this.Select_button.Name = "Select_button";
            this.Select_button.Size = new System.Drawing.Size(90, 28);
            this.Select_button.TabIndex = 3;
            this.Select_button.UseVisualStyleBackColor = true;
            this.Select_button.Click += new System.EventHandler(this.Select_button_Click);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 200;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 244);
            this.Controls.Add(this.DeviceList);
            this.Controls.Add(this.CountLabel);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.Select_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
