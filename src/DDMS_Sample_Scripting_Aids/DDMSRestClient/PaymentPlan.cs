/*
 * Holds the schedule half of a create-payer request: first, regular and last amounts, the gift aid
 * flag, the first payment date, recurrence settings and the end condition. Payer inherits it, so
 * both halves serialize as one object.
 */
using System;

namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class PaymentPlan
    {
        // start
        public decimal FirstAmount { get; set; }

        // ongoing
        public decimal LastAmount { get; set; }

        public decimal RegularAmount { get; set; }

        public bool GiftAid { get; set; }

        public DateTime FirstPaymentDate { get; set; }

        public int Ordinal { get; set; }

        public int Step { get; set; }

        // weekly, monthly, yearly etc.
        public RecurrenceType RecurrenceType { get; set; }

        // until?
        public RecurrenceEndType RecurrenceEndType { get; set; }

        public DateTime UntilDate { get; set; }

        // until?
        public int TotalPayments { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
