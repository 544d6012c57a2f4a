namespace Welvavo.formatki.a2c
{
    partial class a2c_msgOpis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_msgOpis));
            this.txtErrorMsg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtErrorMsg
            // 
            this.txtErrorMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorMsg.Location = new System.Drawing.Point(0, 0);
            this.txtErrorMsg.Multiline = true;
            this.txtErrorMsg.Name = "txtErrorMsg";
            this.txtErrorMsg.Size = new System.Drawing.Size(613, 343);
            this.txtErrorMsg.TabIndex = 1;
            // 
            // a2c_msgOpis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 343);
            this.Controls.Add(this.txtErrorMsg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_msgOpis";
            this.Text = "a2c_msgOpis";
            this.Load += new System.EventHandler(this.a2c_msgOpis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtErrorMsg;
    }
}
