/*
 * Drives Form1 as a user would, against the server that the StandIn fixture starts once for the
 * whole class. xUnit builds a new JobTests, and so a new shown Form1, for each test. Each test
 * clicks buttons by name and checks the text each click appends to tbLog. The server keeps its
 * payers in memory for the class's lifetime, so a change one test makes stays for the tests after
 * it. An example is creating 2234QWER.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DDMSRestClient.Tests
{
#pragma warning disable SA1600 // Elements should be documented
    // Each job as a user runs it: the window shown, its button clicked, the log box read.
    public sealed class JobTests : IClassFixture<StandIn>, IDisposable
    {
        private readonly Form1 form = new Form1();

        public JobTests()
        {
            // PerformClick raises Click only when the button can be selected, which needs it
            // visible, so the form must be shown first.
            this.form.Show();
        }

        public void Dispose()
        {
            // xUnit calls this after each test, so every test's form is closed before the next
            // test opens one.
            this.form.Dispose();
        }

        [Fact]
        public void CreatePayerHoldsThePayerAndShowsWhyItIsRefusedTheSecondTime()
        {
            Assert.Contains("Success: True" + Environment.NewLine + "Message: Payer 2234QWER created", this.Click("btnCreatePayer"));
            // The second click posts the same PayerReference, so the server's duplicate check
            // refuses it; the first assertion holds only once per server run.
            Assert.Contains("Success: False" + Environment.NewLine + "Message: Request refused" + Environment.NewLine + "PayerReference 2234QWER is already held" + Environment.NewLine, this.Click("btnCreatePayer"));
            Assert.Contains("Firstname - Fred", this.Held("2234QWER"));
        }

        [Fact]
        public void UpdateFirstAmountSetsThePayersFirstAmount()
        {
            Assert.Contains("Success: True", this.Click("btnUpdateFirstAmount"));
            // Read back through btnGetPayer, so this holds only while btnUpdateFirstAmount targets
            // the payer that button shows.
            Assert.Contains("FirstAmount - 55.55" + Environment.NewLine, this.Click("btnGetPayer"));
        }

        [Fact]
        public void UpdateFinalAmountSetsThePayersLastAmount()
        {
            Assert.Contains("Success: True", this.Click("btnUpdateFinalAmount"));
            Assert.Contains("LastAmount - 123.45" + Environment.NewLine, this.Click("btnGetPayer"));
        }

        [Fact]
        public void UpdateRegularAmountSetsThePayersRegularAmount()
        {
            Assert.Contains("Success: True", this.Click("btnUpdateRegularAmount"));
            // Checked through Held because this button's payer, FB00001, is not the one
            // btnGetPayer shows.
            Assert.Contains("RegularAmount - 123" + Environment.NewLine, this.Held("FB00001"));
        }

        [Fact]
        public void UpdateRegularAmountsSetsTheAmountWithTheLatestDateFrom()
        {
            Assert.Contains("Success: True", this.Click("btnUpdateRegularAmounts"));
            // The server keeps the amount of the entry whose DateFrom parses as the latest date,
            // so 100.09 must belong to that entry in the form's list.
            Assert.Contains("RegularAmount - 100.09" + Environment.NewLine, this.Held("00000001"));
        }

        [Fact]
        public void UpdatePayerStatusShowsTheResponseAndSetsTheStatus()
        {
            // This button's output joins names and values with " - " rather than the ": " the
            // other update buttons use.
            Assert.Contains("Success - True" + Environment.NewLine + "Message - Payer 00000000 is now Operational", this.Click("btnUpdatePayerStatus"));
            Assert.Contains("PayerStatus - Operational", this.Held("00000000"));
        }

        [Fact]
        public void GetAllPayersShowsEachPayer()
        {
            var log = this.Click("btnGetAllPayers");
            foreach (var reference in new[] { "payerRef", "FB00001", "00000001", "00000010", "00000000" })
            {
                // Checks containment only, so payers added by other tests, such as 2234QWER, don't
                // make it fail.
                Assert.Contains("PayerReference - " + reference + Environment.NewLine, log);
            }
        }

        [Fact]
        public void GetPayerShowsThePayer()
        {
            var log = this.Click("btnGetPayer");
            Assert.Contains("PayerReference - payerRef" + Environment.NewLine, log);
            Assert.Contains("Surname - Reffer" + Environment.NewLine, log);
            // The GetPayer output must hold just the one payer, not the whole list.
            Assert.DoesNotContain("PayerReference - FB00001", log);
        }

        [Fact]
        public void SendCustomMessageShowsTheMessageSent()
        {
            Assert.Contains("Success: True" + Environment.NewLine + "Message: CustomMessage3 sent to payer 00000010", this.Click("btnSendCustomMessage"));
        }

        // Clicks the button and answers what it added to the log box.
        private string Click(string button)
        {
            // Controls[name] searches only the form's direct children, so tbLog and each button
            // must sit on the form itself.
            var log = this.form.Controls["tbLog"];
            var before = log.Text.Length;
            ((Button)this.form.Controls[button]).PerformClick();
            // Assumes the handler has written before PerformClick returns and never shortens the
            // box; a shorter text would make Substring throw.
            return log.Text.Substring(before);
        }

        // What getAllPayers shows of one payer: from its PayerStatus, the first property shown, to the next payer's.
        private string Held(string reference)
        {
            var log = this.Click("btnGetAllPayers");
            var at = log.IndexOf("PayerReference - " + reference + Environment.NewLine, StringComparison.Ordinal);
            // Take blocks "PayerStatus - A … PayerReference - FB00001 … PayerStatus - B". Here at
            // lands on the FB00001 line, start on status A before it, and end on status B, so only
            // that payer's lines come back. For the last payer no later PayerStatus exists, so the
            // slice runs to the end of the log.
            var start = log.LastIndexOf("PayerStatus - ", at, StringComparison.Ordinal);
            var end = log.IndexOf("PayerStatus - ", at, StringComparison.Ordinal);
            return log.Substring(start, (end < 0 ? log.Length : end) - start);
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
