using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace PMT
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		internal System.Windows.Forms.CheckBox chkYear;
		internal System.Windows.Forms.Button cmdListe;
		internal System.Windows.Forms.Label lblAvdrag;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.RadioButton RadioButton2;
		internal System.Windows.Forms.RadioButton RadioButton1;
		internal System.Windows.Forms.TextBox txtMnd;
		internal System.Windows.Forms.TextBox txtRente;
		internal System.Windows.Forms.TextBox txtLan;
		internal System.Windows.Forms.Button cmdRegn;
		internal System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblTotal;
		internal System.Windows.Forms.MenuStrip MenuStrip1;
		internal System.Windows.Forms.ToolStripMenuItem mnuFil;
		internal System.Windows.Forms.ToolStripMenuItem mnuFilAvslutt;
		internal System.Windows.Forms.ToolStripMenuItem mnuSprak;
		internal System.Windows.Forms.ToolStripMenuItem mnuSprakNorsk;
		internal System.Windows.Forms.ToolStripMenuItem mnuSprakEngelsk;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm1;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm2;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm3;
		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm4;
		internal System.Windows.Forms.ToolStripMenuItem mnuOm5;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.chkYear = new System.Windows.Forms.CheckBox();
			this.cmdListe = new System.Windows.Forms.Button();
			this.lblAvdrag = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.txtMnd = new System.Windows.Forms.TextBox();
			this.txtRente = new System.Windows.Forms.TextBox();
			this.txtLan = new System.Windows.Forms.TextBox();
			this.cmdRegn = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mnuFil = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuFilAvslutt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSprak = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSprakNorsk = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSprakEngelsk = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOm = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOm1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOm2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOm3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuOm4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOm5 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//chkYear
			//
			this.chkYear.AutoSize = true;
			this.chkYear.Location = new System.Drawing.Point(189, 162);
			this.chkYear.Name = "chkYear";
			this.chkYear.Size = new System.Drawing.Size(36, 17);
			this.chkYear.TabIndex = 4;
			this.chkYear.Text = "År";
			this.chkYear.UseVisualStyleBackColor = true;
			this.chkYear.CheckedChanged += new System.EventHandler(this.chkYear_CheckedChanged);
			//
			//cmdListe
			//
			this.cmdListe.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdListe.Location = new System.Drawing.Point(197, 60);
			this.cmdListe.Name = "cmdListe";
			this.cmdListe.Size = new System.Drawing.Size(83, 22);
			this.cmdListe.TabIndex = 8;
			this.cmdListe.Text = "Betalingsplan";
			this.cmdListe.UseVisualStyleBackColor = true;
			this.cmdListe.Click += new System.EventHandler(this.cmdListe_Click);
			//
			//lblAvdrag
			//
			this.lblAvdrag.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lblAvdrag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvdrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblAvdrag.Location = new System.Drawing.Point(12, 40);
			this.lblAvdrag.Name = "lblAvdrag";
			this.lblAvdrag.Size = new System.Drawing.Size(171, 34);
			this.lblAvdrag.TabIndex = 24;
			this.lblAvdrag.Text = "0";
			this.lblAvdrag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(11, 24);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(82, 13);
			this.Label4.TabIndex = 23;
			this.Label4.Text = "Avdrag pr. mnd.";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(10, 162);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(59, 13);
			this.Label3.TabIndex = 22;
			this.Label3.Text = "Antall mnd.";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(10, 136);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(44, 13);
			this.Label2.TabIndex = 21;
			this.Label2.Text = "Rente%";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(10, 110);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(50, 13);
			this.Label1.TabIndex = 20;
			this.Label1.Text = "Lånesum";
			//
			//RadioButton2
			//
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Location = new System.Drawing.Point(36, 221);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(162, 17);
			this.RadioButton2.TabIndex = 6;
			this.RadioButton2.Text = "Forfall i begynnelsen av mnd.";
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//RadioButton1
			//
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(36, 198);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(133, 17);
			this.RadioButton1.TabIndex = 5;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "Forfall i slutten av mnd.";
			this.RadioButton1.UseVisualStyleBackColor = true;
			//
			//txtMnd
			//
			this.txtMnd.Location = new System.Drawing.Point(103, 159);
			this.txtMnd.MaxLength = 3;
			this.txtMnd.Name = "txtMnd";
			this.txtMnd.Size = new System.Drawing.Size(79, 20);
			this.txtMnd.TabIndex = 3;
			this.txtMnd.Text = "300";
			this.txtMnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMnd_KeyPress);
			//
			//txtRente
			//
			this.txtRente.Location = new System.Drawing.Point(103, 133);
			this.txtRente.MaxLength = 5;
			this.txtRente.Name = "txtRente";
			this.txtRente.Size = new System.Drawing.Size(79, 20);
			this.txtRente.TabIndex = 2;
			this.txtRente.Text = "3";
			this.txtRente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRente_KeyPress);
			//
			//txtLan
			//
			this.txtLan.Location = new System.Drawing.Point(103, 107);
			this.txtLan.MaxLength = 10;
			this.txtLan.Name = "txtLan";
			this.txtLan.Size = new System.Drawing.Size(79, 20);
			this.txtLan.TabIndex = 1;
			this.txtLan.Text = "700000";
			this.txtLan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLan_KeyPress);
			//
			//cmdRegn
			//
			this.cmdRegn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRegn.Location = new System.Drawing.Point(197, 31);
			this.cmdRegn.Name = "cmdRegn";
			this.cmdRegn.Size = new System.Drawing.Size(83, 23);
			this.cmdRegn.TabIndex = 7;
			this.cmdRegn.Text = "Regn ut";
			this.cmdRegn.UseVisualStyleBackColor = true;
			this.cmdRegn.Click += new System.EventHandler(this.cmdRegn_Click);
			//
			//label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(31, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Total";
			//
			//lblTotal
			//
			this.lblTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotal.Location = new System.Drawing.Point(104, 83);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(79, 18);
			this.lblTotal.TabIndex = 27;
			this.lblTotal.Text = "0";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFil,
				this.mnuSprak,
				this.mnuOm
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(292, 24);
			this.MenuStrip1.TabIndex = 31;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//mnuFil
			//
			this.mnuFil.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuFilAvslutt });
			this.mnuFil.Name = "mnuFil";
			this.mnuFil.Size = new System.Drawing.Size(31, 20);
			this.mnuFil.Text = "&Fil";
			//
			//mnuFilAvslutt
			//
			this.mnuFilAvslutt.Name = "mnuFilAvslutt";
			this.mnuFilAvslutt.Size = new System.Drawing.Size(180, 22);
			this.mnuFilAvslutt.Text = "Avslutt";
			this.mnuFilAvslutt.Click += new System.EventHandler(this.mnuFilAvslutt_Click);
			//
			//mnuSprak
			//
			this.mnuSprak.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuSprakNorsk,
				this.mnuSprakEngelsk
			});
			this.mnuSprak.Name = "mnuSprak";
			this.mnuSprak.Size = new System.Drawing.Size(48, 20);
			this.mnuSprak.Text = "&Språk";
			//
			//mnuSprakNorsk
			//
			this.mnuSprakNorsk.Name = "mnuSprakNorsk";
			this.mnuSprakNorsk.Size = new System.Drawing.Size(180, 22);
			this.mnuSprakNorsk.Text = "Norsk";
			this.mnuSprakNorsk.Click += new System.EventHandler(this.mnuSprakNorsk_Click);
			//
			//mnuSprakEngelsk
			//
			this.mnuSprakEngelsk.Name = "mnuSprakEngelsk";
			this.mnuSprakEngelsk.Size = new System.Drawing.Size(180, 22);
			this.mnuSprakEngelsk.Text = "Engelsk";
			this.mnuSprakEngelsk.Click += new System.EventHandler(this.mnuSprakEngelsk_Click);
			//
			//mnuOm
			//
			this.mnuOm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuOm1,
				this.mnuOm2,
				this.mnuOm3,
				this.ToolStripSeparator1,
				this.mnuOm4,
				this.mnuOm5
			});
			this.mnuOm.Name = "mnuOm";
			this.mnuOm.Size = new System.Drawing.Size(39, 20);
			this.mnuOm.Text = "&Om";
			//
			//mnuOm1
			//
			this.mnuOm1.Enabled = false;
			this.mnuOm1.Name = "mnuOm1";
			this.mnuOm1.Size = new System.Drawing.Size(173, 22);
			this.mnuOm1.Text = "Versjon x";
			//
			//mnuOm2
			//
			this.mnuOm2.Enabled = false;
			this.mnuOm2.Name = "mnuOm2";
			this.mnuOm2.Size = new System.Drawing.Size(173, 22);
			this.mnuOm2.Text = "Laget av x";
			//
			//mnuOm3
			//
			this.mnuOm3.Enabled = false;
			this.mnuOm3.Name = "mnuOm3";
			this.mnuOm3.Size = new System.Drawing.Size(173, 22);
			this.mnuOm3.Text = "Copyright© x";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(170, 6);
			//
			//mnuOm4
			//
			this.mnuOm4.Name = "mnuOm4";
			this.mnuOm4.Size = new System.Drawing.Size(173, 22);
			this.mnuOm4.Text = "Send epost x";
			this.mnuOm4.Click += new System.EventHandler(this.mnuOm4_Click);
			//
			//mnuOm5
			//
			this.mnuOm5.Image = (System.Drawing.Image)resources.GetObject("mnuOm5.Image");
			this.mnuOm5.Name = "mnuOm5";
			this.mnuOm5.Size = new System.Drawing.Size(173, 22);
			this.mnuOm5.Text = "Besøk JJ Software x";
			this.mnuOm5.Click += new System.EventHandler(this.mnuOm5_Click);
			//
			//Form1
			//
			this.AcceptButton = this.cmdRegn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(292, 248);
			this.Controls.Add(this.MenuStrip1);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.chkYear);
			this.Controls.Add(this.cmdListe);
			this.Controls.Add(this.lblAvdrag);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.RadioButton2);
			this.Controls.Add(this.RadioButton1);
			this.Controls.Add(this.txtMnd);
			this.Controls.Add(this.txtRente);
			this.Controls.Add(this.txtLan);
			this.Controls.Add(this.cmdRegn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Annuitetslån kalkulator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
