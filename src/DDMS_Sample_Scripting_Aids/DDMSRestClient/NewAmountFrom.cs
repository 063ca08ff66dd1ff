/*
 * One dated amount change; DateFrom is a string sent as typed, never parsed on the client.
 */
namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class NewAmountFrom
    {
        public decimal Amount { get; set; }

        public string DateFrom { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
