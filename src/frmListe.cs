/*
 * Shows a loan repayment schedule for the values in listeDto and can print it. ShowListe hands the
 * DTO to a new form and shows it modally. On load the form picks its texts by language, restores
 * its saved position from the registry and fills List1 with one row per payment, a subtotal block
 * after every 12 rows and a final total. Printing copies the list rows into printList, and each
 * PrintPage call draws a header and as many rows as fit, removing the drawn rows so the next page
 * continues. Closing the form writes its position back to the registry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static PMT.Globals;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.Drawing.Printing;

namespace PMT
{
    public partial class frmListe : Form
    {
        string mTopText;
        /// <summary>
        /// Prefix for each yearly subtotal row; set from resources in FormsLanguage.
        /// </summary>
        string mYearText;
        /// <summary>
        /// Registry key path used as keyName for Registry.GetValue and SetValue; the window
        /// position is kept under it as Left2 and Top2.
        /// </summary>
        private string mRegisterSted = PMT.Properties.Resources.RegisterSted;
        private string mPrintText;
        /// <summary>
        /// Rows still waiting to be printed; filled in cmdSkriv_Click and shortened by
        /// PrintDocument1_PrintPage as pages are drawn.
        /// </summary>
        private List<string> printList;
        /// <summary>
        /// Must be set before the form loads, since frmListe_Load and the print handler read it
        /// directly; ShowListe sets it.
        /// </summary>
        public ListeDto listeDto;

        public frmListe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The switch sets header texts only for 0 and 1, while the resource choices below treat
        /// any nonzero value as English.
        /// </summary>
        void FormsLanguage(int language)
        {
            switch (language)
            {
                case (int)MyLanguage.lNorwegian:
                    {
                        mTopText = "Periode-år" + sSpace(16) + "Å betale" + sSpace(18) + "Avdrag" + sSpace(23) + "Renter" + sSpace(20) + "Restgjeld";
                        // mPrintText is the column header for the printout and is spaced
                        // separately from mTopText, which goes in the on-screen label.
                        mPrintText = "Periode-år" + sSpace(13) + "Å betale" + sSpace(14) + "Avdrag" + sSpace(17) + "Renter" + sSpace(16) + "Restgjeld";
                        this.Text = "Nedbetalingsplan";
                        break;
                    }

                case (int)MyLanguage.lEnglish:
                    {
                        mTopText = "Period-year" + sSpace(13) + "Monthly" + sSpace(23) + "Pay" + sSpace(25) + "Interest" + sSpace(20) + "Rest";
                        mPrintText = "Period-year" + sSpace(12) + "Monthly" + sSpace(15) + "Pay" + sSpace(21) + "Interest" + sSpace(15) + "Rest";
                        this.Text = "Periods";
                        break;
                    }
            }
            // Convert.ToBoolean maps 0 to false, so language 0 takes the first resource of each
            // pair and any other value the second.
            cmdSkriv.Text = (!Convert.ToBoolean(language)) ? PMT.Properties.Resources.n126 : PMT.Properties.Resources.n1026;
            cmdLukk.Text = (!Convert.ToBoolean(language)) ? PMT.Properties.Resources.n114 : PMT.Properties.Resources.n1014;
            mYearText = (!Convert.ToBoolean(language)) ? PMT.Properties.Resources.n109 : PMT.Properties.Resources.n1009;
        }

        /// <summary>
        /// Appends one space per loop pass; zero or a negative count returns an empty string.
        /// </summary>
        string sSpace(int SpaceCount)
        {

            // lagrer antall space i en string
            string myString = "";
            for (int j = 0; j < SpaceCount; j++)
            {
                myString = myString + " ";
            }

            return myString;
        }

        void frmListe_Load(object sender, EventArgs e)
        {
            string tabAfterTotal = "";
            double nper, monthlyPay, thisPayment, interest;
            int tall, cnt = 0;
            double accumInterest = 0, accumPayment = 0, accumTot = 0;
            double totInterest, totPayment, totMonthly;
            string numberFormat;
            numberFormat = "{0:N0}";

            string mTabList = "\t\t";

            var sum = listeDto.Sum;
            // Local copy: it is turned from percent into a fraction below, while listeDto.Rente
            // keeps the percent for the printout.
            var rente = listeDto.Rente;
            FormsLanguage(listeDto.Lang);
            // Registry.GetValue returns null when the key or value is missing, so the form falls
            // back to 150, 150.
            this.Left = Convert.ToInt16(Registry.GetValue(mRegisterSted, "Left2", null) ?? Convert.ToInt16(150));
            this.Top = Convert.ToInt16(Registry.GetValue(mRegisterSted, "Top2", null) ?? Convert.ToInt16(150));

            tall = 1;
            lblTop.Text = mTopText;

            totInterest = 0;
            rente = rente / 100;
            // tar ikke hensyn til noen parametere i mnd
            if ((listeDto.CalcYear == false))
            {
                nper = listeDto.Mnd;
            }
            else
            {
                // With CalcYear, Mnd counts years, so 2 gives nper = 24 monthly payments.
                nper = listeDto.Mnd * 12;
            }
            totPayment = 0;

            // A false EndPeriod switches to BegOfPeriod, which for a positive rate gives a smaller
            // fixed payment because the first one is made before interest accrues.
            var usedDueDate = DueDate.EndOfPeriod;

            if (listeDto.EndPeriod == false)
            {
                usedDueDate = DueDate.BegOfPeriod;
            }

            // Pmt at monthly rate rente/12 is negative for a positive loan, hence Math.Abs; the
            // amount stays unrounded and is reused for every row. With rente 0, sum 120000 and
            // nper 120 it is 1000.
            monthlyPay = Math.Abs(Financial.Pmt(rente / 12, nper, sum, 0, usedDueDate));
            totMonthly = 0;
            // With nper 0 no rows are added and only a zero Total line follows.
            for (int i = 1; i <= nper; i++)
            {
                // Principal part of payment i, which runs from 1 to nper; the loan is passed
                // negative so the result comes out positive.
                thisPayment = Financial.PPmt(rente / 12, i, nper, -sum, 0, usedDueDate);
                // Rounds to whole cents, half up: 12.344 gives floor(1234.9)/100 = 12.34, and
                // 12.346 gives floor(1235.1)/100 = 12.35.
                thisPayment = Math.Floor((thisPayment + 0.005) * 100) / 100;
                // Interest is the unrounded payment minus the rounded principal, so the two parts
                // always add back to monthlyPay before interest is rounded.
                interest = monthlyPay - thisPayment;
                interest = Math.Floor((interest + 0.005) * 100) / 100;

                // totPayment sums the rounded principal parts; sum minus it is the remaining
                // balance in each row's last column.
                totPayment = totPayment + thisPayment;
                totMonthly = totMonthly + monthlyPay;
                totInterest = totInterest + interest;

                // The accum values cover the current year only and are cleared after each
                // subtotal; the tot values run over the whole loan.
                accumInterest = accumInterest + interest;
                accumPayment = accumPayment + thisPayment;
                accumTot = accumTot + monthlyPay;
                // Both tab strings are reset to two tabs each pass; a yearly total above 1,000,000
                // gets only one tab after it in the subtotal row.
                tabAfterTotal = mTabList = "\t\t";
                if (accumTot > 1000000)
                {
                    tabAfterTotal = "\t";
                }

                // cnt is the month within the year and tall the year number, so labels run 01-1 to
                // 12-1, then 01-2.
                cnt = cnt + 1;

                List1.Items.Add(cnt.ToString("D2") + "-" + tall + mTabList + string.Format(numberFormat, monthlyPay) + mTabList + string.Format(numberFormat, thisPayment) + mTabList + string.Format(numberFormat, interest) + mTabList + string.Format(numberFormat, sum - totPayment));
                // A last part year of fewer than 12 rows gets no subtotal; its amounts appear only
                // in the Total line.
                if (cnt == 12)
                {
                    List1.Items.Add("———————————————————————————————————————————————————————————————————————");
                    List1.Items.Add(mYearText + " " + tall + mTabList + string.Format(numberFormat, accumTot) + tabAfterTotal + string.Format(numberFormat, accumPayment) + mTabList + string.Format(numberFormat, accumInterest));
                    List1.Items.Add("———————————————————————————————————————————————————————————————————————");
                    tall = tall + 1;
                    accumPayment = 0;
                    accumInterest = 0;
                    accumTot = 0;
                    cnt = 0;
                }

            }

            // tabAfterTotal still holds the last pass's value, so the Total line uses one tab if
            // the final year total or the grand total exceeds 1,000,000; with nper 0 it is empty.
            if (totMonthly > 1000000)
            {
                tabAfterTotal = "\t";
            }

            List1.Items.Add("Total " + mTabList + string.Format(numberFormat, totMonthly) + tabAfterTotal + string.Format(numberFormat, totPayment) + mTabList + string.Format(numberFormat, totInterest));
            List1.Items.Add("———————————————————————————————————————————————————————————————————————");


        }
        private void frmListe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Position is saved only in the Normal state, so a minimized or maximized window
            // leaves the stored values unchanged; Convert.ToInt16 throws for coordinates outside
            // the Int16 range.
            if (this.WindowState == FormWindowState.Normal)
            {
                Registry.SetValue(mRegisterSted, "Left2", Convert.ToInt16(this.Left));
                Registry.SetValue(mRegisterSted, "Top2", Convert.ToInt16(this.Top));
            }
        }
        private void cmdLukk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdSkriv_Click(object sender, EventArgs e)
        {
            PrintDialog1.Document = PrintDocument1;
            PrintDialog1.UseEXDialog = true;
            // Copied on every click because PrintPage removes rows from printList as pages are
            // drawn.
            printList = List1.Items.Cast<string>().ToList();

            if (PrintDialog1.ShowDialog(this) == DialogResult.OK)
            {
                PrintDocument1.Print();
            }
        }

        /// <summary>
        /// ShowDialog blocks until the form closes; a form shown modally is not disposed on close,
        /// so it is disposed here.
        /// </summary>
        public static void ShowListe(Form owner, ListeDto liste)
        {
            var form = new frmListe() { listeDto = liste };
            form.ShowDialog(owner);
            form.Dispose();

        }
        void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int lmargin, topmargin;
            Font printFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            lmargin = PrintDocument1.DefaultPageSettings.Margins.Left;
            topmargin = PrintDocument1.DefaultPageSettings.Margins.Top;
            // PaperSize dimensions are in hundredths of an inch, so this page is 8.5 by 11 inches.
            e.PageSettings.PaperSize = new PaperSize("A4", 850, 1100);
            string tSum = (!Convert.ToBoolean(listeDto.Lang)) ? PMT.Properties.Resources.n105 : PMT.Properties.Resources.n1005;
            string tRente = (!Convert.ToBoolean(listeDto.Lang)) ? PMT.Properties.Resources.n106 : PMT.Properties.Resources.n1006;
            // With CalcYear, Mnd counts years, so the period is labelled in years.
            string tPeriode = (!Convert.ToBoolean(listeDto.Lang)) ? (listeDto.CalcYear ? PMT.Properties.Resources.n108 : PMT.Properties.Resources.n107) : (listeDto.CalcYear ? PMT.Properties.Resources.n1008 : PMT.Properties.Resources.n1007);

            string sumLine, renteLine, periodeLine;
            // C0 shows the loan with the current culture's currency symbol and no decimals; the
            // rate line prints the percent value from the DTO.
            sumLine = tSum + ": \t" + string.Format("{0:C0}", listeDto.Sum) + "\r\n";
            renteLine = tRente + ": \t" + Convert.ToString(listeDto.Rente) + "\r\n";
            periodeLine = tPeriode + ": \t" + Convert.ToString(listeDto.Mnd) + "\r\n";
            // Every page repeats these summary lines and the column header; topmargin moves down
            // one font height per line, and two after the short rule.
            e.Graphics.DrawString(sumLine + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height;
            e.Graphics.DrawString(renteLine + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height;
            e.Graphics.DrawString(periodeLine + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height;
            e.Graphics.DrawString("——————————————————————————————" + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height * 2;
            e.Graphics.DrawString(mPrintText + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height;
            e.Graphics.DrawString("———————————————————————————————————————————————————————————————————————" + "\r\n", printFont, Brushes.Black, lmargin, topmargin);
            topmargin = topmargin + printFont.Height;

            // On later pages printList holds only the rows not yet printed, so drawing always
            // starts at index 0.
            for (int i = 0; i < printList.Count; i++)
            {
                e.Graphics.DrawString(printList[i], printFont, Brushes.Black, lmargin, topmargin);
                topmargin = topmargin + printFont.Height;
                // When a row passes the bottom margin, another page is requested and rows up to
                // and including index i are dropped so the next call continues after it.
                if (topmargin > e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    printList.RemoveRange(0, i + 1);
                    break;
                }
            }
            printFont.Dispose();
        }

        /// <summary>
        /// Carries the loan inputs into the form: Rente in percent, Mnd in months or, with
        /// CalcYear, years, Lang 0 for Norwegian and otherwise English, and EndPeriod choosing
        /// end-of-period payments.
        /// </summary>
        public class ListeDto
        {

            public int Sum { get; set; }
            public double Rente { get; set; }

            public int Mnd { get; set; }
            public int Lang { get; set; }
            public bool CalcYear { get; set; }
            public bool EndPeriod { get; set; }


            public ListeDto(int Sum, double Rente, int Mnd, int Lang, bool CalcYear, bool EndPeriod)
            {
                this.Sum = Sum;
                this.Rente = Rente;
                this.Mnd = Mnd;
                this.Lang = Lang;
                this.CalcYear = CalcYear;
                this.EndPeriod = EndPeriod;

            }
        }
    }
}
