/*
 * Request body that names one payer by PayerReference and a PayerMessageType, with the Username,
 * Password and ApiKey credentials alongside.
 */
namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class CustomMessageRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string ApiKey { get; set; }

        public string PayerReference { get; set; }

        public PayerMessageType CustomMessageType { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
