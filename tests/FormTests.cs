/*
 * Runs Form1 and the frmListe plan window it opens through real controls, under the nb-NO culture
 * and with the program's registry key removed before each test. The constructor shows a fresh form
 * that each test drives with button clicks, menu items or reflected protected handlers, then
 * checks the texts and figures it shows. Tests that need the plan window use PlanOf, which relies
 * on WhenShown to act on the window while it is open. The assembly attribute turns off parallel
 * runs, because every test shares the same registry key and thread culture.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PMT.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PMT.Tests
{
    /// <summary>
    /// Drives Form1 and frmListe as the program joins them, on an X display (Xvfb), in the
    /// users' locale; each test starts from an empty registry key, as on first start.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The form under test; Dispose releases it after each test.
        /// </summary>
        private readonly Form1 form;

        public FormTests()
        {
            // nb-NO makes Amount and Figures parse with a decimal comma and the "kr" currency sign
            // that the form shows.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("nb-NO");
            // Registry calls take a path relative to CurrentUser, so the hive prefix is cut from
            // the stored full path; passing false means a key that is already gone is not an
            // error.
            Registry.CurrentUser.DeleteSubKeyTree(Resources.RegisterSted.Substring("HKEY_CURRENT_USER\\".Length), false);
            form = Start();
        }

        public void Dispose() => form.Dispose();

        private static Form1 Start()
        {
            var started = new Form1();
            started.Show();
            return started;
        }

        /// <summary>
        /// Parses a shown amount such as a "kr" figure using the current culture's currency style.
        /// </summary>
        private static double Amount(Control label) => double.Parse(label.Text, NumberStyles.Currency);

        /// <summary>The figures of a plan row, after its label.</summary>
        private static double[] Figures(string row) =>
            row.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(f => double.Parse(f, NumberStyles.Number)).ToArray();

        /// <summary>
        /// Reports whether the box's key filter refused the key: Handled set to true means the
        /// character would not reach the text.
        /// </summary>
        private static bool Refused(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so reflection calls it to run the box's KeyPress handlers
            // as a real key press would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        /// <summary>Runs act on the first open form that fits which, once open has shown it.</summary>
        private static void WhenShown(Action open, Func<Form, bool> which, Action<Form> act)
        {
            // The timer ticks on the UI thread, so it only fires while open is pumping messages,
            // as a modal dialog does.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Polls every 50 ms until a visible form that matches appears; the timer stops
                // before act so act runs at most once.
                var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                if (shown == null) return;
                timer.Stop();
                act(shown);
            };
            timer.Start();
            // open must block while the form is up, or the timer is disposed before any tick and
            // act never runs.
            open();
            timer.Dispose();
        }

        /// <summary>
        /// Opens the plan through Betalingsplan, runs act on it, closes it through Lukk and gives
        /// its rows.
        /// </summary>
        private string[] PlanOf(Action<frmListe> act = null)
        {
            // Stays null when the plan window never opens, as with zero months.
            string[] rows = null;
            WhenShown(form.cmdListe.PerformClick, f => f is frmListe, shown =>
            {
                var plan = (frmListe)shown;
                // The rows are copied before act runs, so act cannot change what is returned.
                rows = plan.List1.Items.Cast<string>().ToArray();
                act?.Invoke(plan);
                plan.cmdLukk.PerformClick();
            });
            return rows;
        }

        [Fact]
        public void FirstStartIsNorwegianAt150()
        {
            Assert.Equal("Annuitetslån kalkulator", form.Text);
            Assert.Equal("Regn ut", form.cmdRegn.Text);
            Assert.Equal("Antall mnd.", form.Label3.Text);
            Assert.True(form.mnuSprakNorsk.Checked);
            Assert.Equal(150, form.Left);
            Assert.Equal(150, form.Top);
        }

        [Fact]
        public void CalculateGivesMonthlyPaymentAndTotal()
        {
            // Uses the values the fields hold on first start.
            form.cmdRegn.PerformClick();

            Assert.StartsWith("kr", form.lblAvdrag.Text);
            Assert.Equal(3319, Amount(form.lblAvdrag));
            Assert.Equal(995844, Amount(form.Controls["lblTotal"]));

            // An empty loan field leaves the payment at 3319 instead of clearing it or failing.
            form.txtLan.Text = "";
            form.cmdRegn.PerformClick();
            Assert.Equal(3319, Amount(form.lblAvdrag));
        }

        [Fact]
        public void EnterWithDueAtStartGivesTheSmallerPayment()
        {
            form.RadioButton2.Checked = true;
            form.txtRente.Text = "3,6";

            // ProcessDialogKey is protected; sending Enter through it acts like pressing Enter on
            // the form.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Keys.Enter });

            Assert.Equal(3531, Amount(form.lblAvdrag));
            Assert.Equal(1059427, Amount(form.Controls["lblTotal"]));
        }

        [Fact]
        public void InputFiltersLetDigitsAndOneDecimalCommaThrough()
        {
            Assert.False(Refused(form.txtLan, '7'));
            Assert.False(Refused(form.txtLan, '\b'));
            Assert.True(Refused(form.txtLan, ','));
            Assert.True(Refused(form.txtMnd, 'a'));
            Assert.False(Refused(form.txtRente, ','));
            Assert.True(Refused(form.txtRente, '.'));
            form.txtRente.Text = "3,5";
            Assert.True(Refused(form.txtRente, ','));
        }

        [Fact]
        public void YearBoxConvertsThePeriodAndTheCalculationStaysInMonths()
        {
            form.chkYear.Checked = true;
            // Switching to years divides 300 months by 12, giving 25, and unchecking multiplies
            // back to 300.
            Assert.Equal("25", form.txtMnd.Text);
            Assert.Equal("Antall år", form.Label3.Text);

            form.cmdRegn.PerformClick();
            // The payment matches the month-based result, so the year value is turned back into
            // months before calculating.
            Assert.Equal(3319, Amount(form.lblAvdrag));

            form.chkYear.Checked = false;
            Assert.Equal("300", form.txtMnd.Text);
            Assert.Equal("Antall mnd.", form.Label3.Text);

            // An empty period stays empty when converted rather than turning into 0.
            form.txtMnd.Text = "";
            form.chkYear.Checked = true;
            Assert.Equal("", form.txtMnd.Text);
            Assert.Equal("Antall år", form.Label3.Text);
        }

        [Fact]
        public void PaymentPlanHasAMonthlyRowYearlySubtotalsAndATotal()
        {
            var rows = PlanOf(plan =>
            {
                Assert.Equal("Nedbetalingsplan", plan.Text);
                Assert.StartsWith("Periode-år", plan.lblTop.Text);
                Assert.Equal(150, plan.Left);
            });

            // Each of the 25 years adds 12 month rows and 3 extra rows, and 2 rows close the list:
            // 300 + 75 + 2 = 377.
            Assert.Equal(300 + 25 * 3 + 2, rows.Length);
            // Month rows are labelled month-year; the year 1 subtotal is at index 13, one row
            // after month 12 at index 11.
            Assert.StartsWith("01-1\t\t", rows[0]);
            Assert.StartsWith("År 1\t\t", rows[13]);
            // In the 377 rows, the last month is at index 371, followed by the final year's 3
            // extra rows, the Total row and one last row.
            Assert.StartsWith("12-25\t\t", rows[rows.Length - 6]);
            // The fourth figure of the last month row is 0.
            Assert.Equal(0, Figures(rows[rows.Length - 6])[3]);
            Assert.StartsWith("Total \t\t", rows[rows.Length - 2]);
            var total = Figures(rows[rows.Length - 2]);
            Assert.Equal(700000, total[1]);
            // The total's first figure equals the sum of its second and third figures, and the
            // second is 700000.
            Assert.Equal(total[0], total[1] + total[2]);
        }

        [Fact]
        public void PaymentPlanInYearsDueAtStartStillListsEveryMonth()
        {
            form.chkYear.Checked = true;
            form.RadioButton2.Checked = true;

            var rows = PlanOf();

            Assert.Equal(300 + 25 * 3 + 2, rows.Length);
            Assert.StartsWith("12-25\t\t", rows[rows.Length - 6]);
            Assert.Equal(3311, Figures(rows[rows.Length - 6])[0]);

            form.txtMnd.Text = "0";
            // With zero months the plan window does not open, so PlanOf returns null.
            Assert.Null(PlanOf());
        }

        [Fact]
        public void PrintingThePlanPrintsEachRowOnce()
        {
            form.txtMnd.Text = "12";
            // Records how many rows are still waiting to print after each page.
            var rowsLeft = new List<int>();
            PlanOf(plan =>
            {
                var rows = plan.List1.Items.Count;
                var document = plan.PrintDocument1;
                document.PrintController = new PreviewPrintController();
                // The header alone fills a page, so each page prints one row and must leave one fewer.
                document.DefaultPageSettings.Margins = new Margins(100, 100, document.DefaultPageSettings.PaperSize.Height - 50, 0);
                document.PrintPage += (s, e) =>
                {
                    // printList is private, so reflection reads how many rows remain once the page
                    // has been handled.
                    rowsLeft.Add(((List<string>)typeof(frmListe).GetField("printList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plan)).Count);
                    // Ends the job once more pages than rows have been counted, so a job that
                    // keeps asking for pages cannot hang the test.
                    if (rowsLeft.Count > rows) e.HasMorePages = false;
                };
                // Confirms the modal print dialog that cmdSkriv opens by clicking its accept
                // button.
                WhenShown(plan.cmdSkriv.PerformClick, f => f.Modal && f != plan, dialog => dialog.AcceptButton.PerformClick());
            });

            // 12 months + 3 + 2 = 17 rows; the pages report 16 down to 0, and a final call also
            // reports 0.
            Assert.Equal(Enumerable.Range(0, 12 + 3 + 2).Reverse().Append(0), rowsLeft);
        }

        [Fact]
        public void ClosingThePlanSavesItsPositionForTheNextOpening()
        {
            // Moving the window before Lukk closes it is what should be saved.
            PlanOf(plan => plan.Location = new System.Drawing.Point(300, 200));

            var left = 0;
            PlanOf(plan => left = plan.Left);

            // The plan's left edge is stored under Left2 in the program's key and is used again at
            // the next opening.
            Assert.Equal("300", Registry.GetValue(Resources.RegisterSted, "Left2", null)?.ToString());
            Assert.Equal(300, left);
        }

        [Fact]
        public void EnglishSwitchesEveryTextAndThePlan()
        {
            form.chkYear.Checked = true;
            // chkYear is set first to show that the period label is translated in year mode too.
            form.mnuSprakEngelsk.PerformClick();

            Assert.Equal("Annuity loan calculator", form.Text);
            Assert.Equal("Calculate", form.cmdRegn.Text);
            Assert.Equal("&File", form.mnuFil.Text);
            Assert.Equal("Years", form.Label3.Text);
            Assert.False(form.mnuSprakNorsk.Checked);
            var top = "";
            var rows = PlanOf(plan => top = plan.lblTop.Text);
            Assert.StartsWith("Period-year", top);
            // The plan labels, including the year subtotal at index 13, follow the chosen
            // language.
            Assert.StartsWith("Year 1\t\t", rows[13]);

            form.mnuSprakNorsk.PerformClick();
            Assert.Equal("Regn ut", form.cmdRegn.Text);
            Assert.Equal("Antall år", form.Label3.Text);
        }

        [Fact]
        public void AboutShowsVersionAndCompanyOnceAfterEachLanguageChange()
        {
            form.mnuSprakEngelsk.PerformClick();
            form.mnuSprakNorsk.PerformClick();

            // Exact equality shows that the about texts are not repeated after switching languages
            // twice.
            Assert.Equal("Versjon 1.0.0", form.mnuOm1.Text);
            Assert.Equal("Laget av JJ Software", form.mnuOm2.Text);
            Assert.Equal("Copyright© JJ Software", form.mnuOm3.Text);
        }

        [Fact]
        public void ExitSavesPositionAndLanguageForTheNextStart()
        {
            form.mnuSprakEngelsk.PerformClick();
            form.Location = new System.Drawing.Point(220, 180);

            // BeginInvoke queues the Avslutt click until Application.Run's message loop starts;
            // Run returns once the form closes.
            form.BeginInvoke((Action)form.mnuFilAvslutt.PerformClick);
            Application.Run(form);

            Assert.False(form.Visible);
            // A new form reads the saved language and position, as on the next start of the
            // program.
            using (var next = Start())
            {
                Assert.Equal("Calculate", next.cmdRegn.Text);
                Assert.Equal(220, next.Left);
                Assert.Equal(180, next.Top);
            }
        }
    }
}
