/*
 * Extends Payer with the payer's PayerStatus and a list of ValidationMessages strings.
 */
using System.Collections.Generic;

namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class PayerResponse : Payer
    {
        public PayerStatus PayerStatus { get; set; }

        public List<string> ValidationMessages { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
