/*
 * A loan payment calculator: it reads the loan amount, annual rate and term from three text boxes,
 * computes the level monthly payment with Financial.Pmt, and shows that payment and the total
 * paid. KeyPress handlers filter typed keys, and FeltUtfylt must pass before either a calculation
 * or the payment list runs. The chosen language is kept in mActiveLang, and FormsLanguage takes
 * every caption from a pair of resource strings. Window position and language are read from the
 * registry at Load and written back on FormClosing.
 */
using System;
using System.Windows.Forms;
using PMT.Properties;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace PMT
{
    public partial class Form1 : System.Windows.Forms.Form
    {
    
    	public Form1() : base()
    	{
    
    		//This call is required by the designer.
    		InitializeComponent();
    	}
    
    	/// <summary>
    	/// 0 selects the first resource of each pair and any other value selects the second,
    	/// because Convert.ToBoolean maps every nonzero int to true.
    	/// </summary>
    	private int mActiveLang;
    
    	/// <summary>
    	/// Only 0 and 1 set the menu check marks; any other value leaves the checks as they were
    	/// but still selects the second resource strings.
    	/// </summary>
    	private void FormsLanguage(int language)
    	{
    		mActiveLang = language;
    		switch (language)
    		{
    			case 0: //Norsk
    				mnuSprakNorsk.Checked = true;
    				mnuSprakEngelsk.Checked = false;
    				break;
    			case 1:
    				mnuSprakNorsk.Checked = false;
    				mnuSprakEngelsk.Checked = true;
    				break;
    		}
    
    		//Navn på form ovenfor
    		Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n101 : Resources.n1001;
    
    		//Meny Fil
    		mnuFil.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n115 : Resources.n1015;
    		mnuFilAvslutt.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n116 : Resources.n1016;
    
    		//Meny Språk
    		mnuSprak.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n117 : Resources.n1017;
    		mnuSprakNorsk.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n118 : Resources.n1018;
    		mnuSprakEngelsk.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n119 : Resources.n1019;
    
    		//Meny Om
    		mnuOm.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n120 : Resources.n1020;
    		mnuOm1.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n121 : Resources.n1021;
    		// This must follow the assignment above, because += appends the version to the
    		// translated prefix.
    		mnuOm1.Text += Application.ProductVersion; //Henter versjons nr fra assemblyinfo.vb
    		mnuOm2.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n122 : Resources.n1022;
    		mnuOm2.Text += Application.CompanyName; //Henter  firmanavn fra assemblyinfo.vb
    		mnuOm3.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n123 : Resources.n1023;
    		mnuOm4.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n124 : Resources.n1024;
    		mnuOm5.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n125 : Resources.n1025;
    
    
    		//Resten av formundividuelle forms kontroller
    		Label4.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n102 : Resources.n1002;
    		Label1.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n105 : Resources.n1005;
    		Label2.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n106 : Resources.n1006;
    		// Label3 names the unit currently in txtMnd, so it follows chkYear.
    		if ((!chkYear.Checked))
    		{
    			Label3.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n107 : Resources.n1007;
    		}
    		else
    		{
    			Label3.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n108 : Resources.n1008;
    		}
    		cmdRegn.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n104 : Resources.n1004;
    		cmdListe.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n113 : Resources.n1013;
    		chkYear.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n109 : Resources.n1009;
    		RadioButton1.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n110 : Resources.n1010;
    		RadioButton2.Text = (!Convert.ToBoolean(mActiveLang)) ? Resources.n111 : Resources.n1011;
    
    
    	}
    
    	/// <summary>
    	/// With the defaults 700000, 3 and 300 months, the monthly rate is 0.0025 and the payment
    	/// is about 3,319, giving about 995,800 in total.
    	/// </summary>
    	private void Kalkuler()
    	{
    		double mPv, mNper, mRente;
    		double mPmt = 0;
    		double mFv = 0;
    		DueDate mType;
    		string lString = "{0:C0}";
    		mPv = Convert.ToDouble(txtLan.Text);
    		mRente = Convert.ToDouble(txtRente.Text) / 100;
    		// When chkYear is checked, txtMnd holds years, so the number of periods is always
    		// counted in months.
    		if ((!chkYear.Checked))
    		{
    			mNper = Convert.ToDouble(txtMnd.Text);
    		}
    		else
    		{
    			mNper = Convert.ToDouble(txtMnd.Text) * 12;
    		}
    		// RadioButton1 checked means payment at the end of each month; otherwise at the start.
    		if ((!RadioButton1.Checked))
    		{
    			mType = DueDate.BegOfPeriod;
    		}
    		else
    		{
    			mType = DueDate.EndOfPeriod;
    		}
    
    		// The present value is negated so that Pmt returns a positive payment, and the annual
    		// rate is split into twelve monthly rates.
    		mPmt = Financial.Pmt(mRente / 12, mNper, -(mPv), mFv, mType);
    
    		lblAvdrag.Text = string.Format(lString, mPmt);
    		// The total is the payment times the number of months, interest included; C0 formats
    		// currency with no decimals in the current culture.
    		lblTotal.Text = string.Format(lString, mPmt * mNper);
    	}
    
    	/// <summary>
    	/// Setting Handled discards the key; control keys such as backspace still pass.
    	/// </summary>
    	private void txtLan_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    	{
    		//Stopper alt annet enn tall
    		e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
    	}
    
    	private void txtMnd_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    	{
    		//Stopper alt annet enn tall
    		e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
    	}
    
    	/// <summary>
    	/// Digits, control keys and a comma are let through here; the check below can still reject
    	/// the comma.
    	/// </summary>
    	private void txtRente_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    	{
    		//Stopper alt annet enn tall
    		if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != ','))
    		{
    			e.Handled = true;
    		}
    
    
    		//Komma kan ikke være her mer enn en plass
    		TextBox lTxb = (TextBox)sender;
    		// The test looks at the whole current text, so a second comma is refused even if the
    		// first is selected.
    		if ((e.KeyChar == ',') && lTxb.Text.IndexOf(",") > -1)
    		{
    			// only allowed one decimal
    			e.Handled = true;
    		}
    	}
    
    	private void cmdRegn_Click(object sender, System.EventArgs e)
    	{
    		if (FeltUtfylt())
    		{
    			Kalkuler();
    		}
    	}
    
    	/// <summary>
    	/// True when the loan and rate hold numbers and the period a number above 0; an empty field
    	/// or a period of 0 can be neither calculated nor listed.
    	/// </summary>
    	private bool FeltUtfylt()
    	{
    		return double.TryParse(txtLan.Text, out _) && double.TryParse(txtRente.Text, out _) && short.TryParse(txtMnd.Text, out short mMnd) && mMnd > 0;
    	}
    
    	/// <summary>
    	/// Example: 300 months becomes 25 years and back to 300; 31 months becomes 2 years through
    	/// integer division and returns as 24.
    	/// </summary>
    	private void chkYear_CheckedChanged(object sender, System.EventArgs e)
    	{
    		//konverter år til måneder eller omnvendt
    		short.TryParse(txtMnd.Text, out short mMd);
    		if ((!chkYear.Checked))
    		{
    			mMd = (short)(mMd * 12);
    			// Same choice as in FormsLanguage, written with the condition inverted.
    			Label3.Text = (Convert.ToBoolean(mActiveLang)) ? Resources.n1007 : Resources.n107;
    		}
    		else
    		{
    			mMd = (short)(mMd / 12);
    			Label3.Text = (Convert.ToBoolean(mActiveLang)) ? Resources.n1008 : Resources.n108;
    		}
    		// An empty field stays empty.
    		txtMnd.Text = (txtMnd.Text == "") ? "" : Convert.ToString(mMd);
    	}
    
    	private void mnuOm5_Click(object sender, System.EventArgs e)
    	{
    		// Process.Start hands the address to the system's default handler.
    		System.Diagnostics.Process.Start("https://www.velrenor.example");
    	}
    
    	private void mnuOm4_Click(object sender, System.EventArgs e)
    	{
    		System.Diagnostics.Process.Start("mailto:post@velrenor.example?subject=Melding fra PMT bruker");
    	}
    
    	private void cmdListe_Click(object sender, System.EventArgs e)
    	{
    		if (!FeltUtfylt())
    		{
    			return;
    		}
    		//Laster minnet med verdier som skal sendes videre til payment listing
    		frmListe.ListeDto mListeDto = new frmListe.ListeDto(Convert.ToInt32(txtLan.Text), Convert.ToDouble(txtRente.Text), Convert.ToInt16(txtMnd.Text), mActiveLang, chkYear.Checked, RadioButton1.Checked);
    
    
    		// The unconverted term goes with the chkYear flag, so the listing gets the unit as
    		// well.
    		frmListe.ShowListe(this, mListeDto);
    	}
    
    
    	private string mRegisterSted = Resources.RegisterSted;
    
    	private void Form1_Load(object sender, System.EventArgs e)
    	{
    		// GetValue returns null when the value or key is absent, so the first start places the
    		// form at 150,150.
    		Left = Convert.ToInt16(Registry.GetValue(mRegisterSted, "Left", null) ?? Convert.ToInt16(150));
    		Top = Convert.ToInt16(Registry.GetValue(mRegisterSted, "Top", null) ?? Convert.ToInt16(150));
    
    		// When no language is stored, Norwegian is the default.
    		mActiveLang = Convert.ToInt16(Registry.GetValue(mRegisterSted, "Lang", Globals.MyLanguage.lNorwegian));
    		FormsLanguage(mActiveLang);
    	}
    
    	private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    	{
    		// Lagrer form potesjon i registry for neste gang det startes
    		if (WindowState == System.Windows.Forms.FormWindowState.Normal)
    		{
    			Registry.SetValue(mRegisterSted, "Left", Convert.ToInt16(Left));
    			Registry.SetValue(mRegisterSted, "Top", Convert.ToInt16(Top));
    		}
    		Registry.SetValue(mRegisterSted, "Lang", Convert.ToInt16(mActiveLang));
    
    	}
    
    	private void mnuSprakNorsk_Click(object sender, System.EventArgs e)
    	{
    		// The enum member is converted to the int index that FormsLanguage expects.
    		mActiveLang = Convert.ToInt16(Globals.MyLanguage.lNorwegian);
    		FormsLanguage(mActiveLang);
    	}
    
    	private void mnuSprakEngelsk_Click(object sender, System.EventArgs e)
    	{
    		mActiveLang = Convert.ToInt16(Globals.MyLanguage.lEnglish);
    		FormsLanguage(mActiveLang);
    	}
    
    	private void mnuFilAvslutt_Click(object sender, System.EventArgs e)
    	{
    		// Application.Exit raises FormClosing on the open forms, so the settings are still
    		// saved.
    		Application.Exit();
    	}
    }
}
