/*
 * Request body for creating a payer: credentials, name, contact and bank details added to the
 * schedule fields inherited from PaymentPlan, so one serialized object carries both identity and
 * payment plan.
 */
namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public class Payer : PaymentPlan
    {
        /// <summary>
        /// Plain string; Form1 sends "Miss" rather than a Titles value.
        /// </summary>
        public string Title { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string ApiKey { get; set; }

        public string Firstname { get; set; }

        public string Surname { get; set; }

        public string PayerReference { get; set; }

        public string Address1 { get; set; }

        public string Postcode { get; set; }

        public string Email { get; set; }

        public string Tel1 { get; set; }

        public string AccountHoldersName { get; set; }

        public string Sortcode { get; set; }

        public string AccountNumber { get; set; }
    }
#pragma warning restore SA1600 // Elements should be documented
}
