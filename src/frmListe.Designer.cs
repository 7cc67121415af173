namespace PMT
{
    partial class frmListe
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListe));
            this.cmdSkriv = new System.Windows.Forms.Button();
            this.lblTop = new System.Windows.Forms.Label();
            this.List1 = new System.Windows.Forms.ListBox();
            this.cmdLukk = new System.Windows.Forms.Button();
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // cmdSkriv
            // 
            this.cmdSkriv.Location = new System.Drawing.Point(357, 374);
            this.cmdSkriv.Name = "cmdSkriv";
            this.cmdSkriv.Size = new System.Drawing.Size(75, 23);
            this.cmdSkriv.TabIndex = 7;
            this.cmdSkriv.Text = "Skriv ut";
            this.cmdSkriv.UseVisualStyleBackColor = true;
            this.cmdSkriv.Click += new System.EventHandler(this.cmdSkriv_Click);
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new System.Drawing.Point(13, 11);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(39, 13);
            this.lblTop.TabIndex = 6;
            this.lblTop.Text = "Label1";
            // 
            // List1
            // 
            this.List1.ForeColor = System.Drawing.Color.DimGray;
            this.List1.FormattingEnabled = true;
            this.List1.HorizontalScrollbar = true;
            this.List1.Location = new System.Drawing.Point(17, 27);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(508, 329);
            this.List1.TabIndex = 5;
            // 
            // cmdLukk
            // 
            this.cmdLukk.Location = new System.Drawing.Point(438, 374);
            this.cmdLukk.Name = "cmdLukk";
            this.cmdLukk.Size = new System.Drawing.Size(75, 23);
            this.cmdLukk.TabIndex = 4;
            this.cmdLukk.Text = "Lukk";
            this.cmdLukk.UseVisualStyleBackColor = true;
            this.cmdLukk.Click += new System.EventHandler(this.cmdLukk_Click);
            // 
            // PrintDialog1
            // 
            this.PrintDialog1.UseEXDialog = true;
            // 
            // PrintDocument1
            // 
            this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // frmListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 410);
            this.Controls.Add(this.cmdSkriv);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.cmdLukk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Nedbetalingsplan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListe_FormClosing);
            this.Load += new System.EventHandler(this.frmListe_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Button cmdSkriv;
        internal System.Windows.Forms.Label lblTop;
        internal System.Windows.Forms.ListBox List1;
        internal System.Windows.Forms.Button cmdLukk;
        internal System.Windows.Forms.PrintDialog PrintDialog1;
        internal System.Drawing.Printing.PrintDocument PrintDocument1;
    }
}
