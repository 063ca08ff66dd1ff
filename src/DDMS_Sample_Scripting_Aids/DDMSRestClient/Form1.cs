/*
 * Windows Forms harness for a payer REST API. Each button handler builds a fixed request body that
 * carries the shared username, password and API key, posts it as JSON with RestSharp to one
 * endpoint under baseUrl, and deserializes the reply. Most handlers read the reply as Response and
 * print Success, Message and any validation messages to tbLog. The two query handlers and the
 * status handler instead dump every public property of the result by reflection. Handlers share
 * only the four fields and the log, so they can be clicked in any order, and each call runs
 * synchronously on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Forms;
using RestSharp;
using RestSharp.Deserializers;

namespace DDMSRestClient
{
#pragma warning disable SA1600 // Elements should be documented
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read once when the form is built; the ?? fallback applies only when DDMS_BASE_URL is
        /// unset, so a variable set to an empty string yields URLs that start with /api/Payer/.
        /// Every handler appends a path directly, so a base ending in / produces a double slash.
        /// </summary>
        private string baseUrl = Environment.GetEnvironmentVariable("DDMS_BASE_URL") ?? "https://api.payments-vendor.example/ddmsapi";
        /// <summary>
        /// These three values are copied into the body of every request; the only headers sent are
        /// cache-control and content-type.
        /// </summary>
        private string username = "apiuser@mail.example";
        private string password = "myPassword";
        private string apiKey = "myApiKey";

        public decimal RegularAmount { get; set; }

        /// <summary>
        /// InitializeComponent creates the controls and attaches each Click handler below, so it
        /// must run before the form is shown.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
        }

        private void btnCreatePayer_Click(object sender, EventArgs e)
        {
            // Payer combines identity and bank fields with the inherited PaymentPlan schedule: a
            // first amount of 1, regular amounts of 10 and a last amount of 21, with
            // RecurrenceEndType UntilNumberOfPayments alongside TotalPayments = 10. UntilDate is
            // still serialized because it is a non-nullable DateTime.
            Payer newPayer = new Payer()
            {
                Title = "Miss",
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                Firstname = "Fred",
                Surname = "Bloggs",
                PayerReference = "2234QWER",
                Address1 = "123 Fake Streetd",
                Postcode = "FK1 3TY",
                Email = "fred@mail.example",
                Tel1 = "01632960000",
                AccountHoldersName = "Fred Bloggs",
                Sortcode = "111111",
                AccountNumber = "11111111",
                FirstAmount = 1m,
                LastAmount = 21m,
                RegularAmount = 10m,
                GiftAid = false,
                FirstPaymentDate = new DateTime(2018, 11, 30),
                UntilDate = new DateTime(2018, 11, 30),
                Ordinal = 12,
                Step = 1,
                RecurrenceType = RecurrenceType.Monthly,
                TotalPayments = 10,
                RecurrenceEndType = RecurrenceEndType.UntilNumberOfPayments
            };

            // Each handler builds the full endpoint URL and a fresh RestClient per click; nothing
            // is reused between calls.
            var url = $"{this.baseUrl}/api/Payer/CreatePayer";

            var client = new RestClient(url);
            // Every endpoint here is called with POST, including the queries, whose credentials
            // and reference also travel in the body.
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            // AddJsonBody serializes public properties by name, so renaming a property of a
            // request class changes the field name the server receives.
            request.AddJsonBody(newPayer);
            // Execute runs synchronously on the UI thread, so the window does not repaint until
            // the call returns.
            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            // The JSON reply is mapped onto Response by property name; fields it lacks keep their
            // defaults, false for Success and null for ValidationMessages.
            var r = deserial.Deserialize<Response>(response);

            // Success prints as True or False, and a null Message prints as nothing after the
            // label.
            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                // Each validation message goes on its own line; an empty list adds nothing beyond
                // the two lines above.
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnUpdateRegularAmount_Click(object sender, EventArgs e)
        {
            // Sets the regular amount to 123 from DateFrom; the date is a string sent exactly as
            // written, so the client imposes no date format.
            NewAmount newAmount = new NewAmount()
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "FB00001",
                Amount = 123m,
                DateFrom = "1/2/2018"
            };

            var url = $"{this.baseUrl}/api/Payer/UpdateRegularAmount";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(newAmount);
            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnUpdateFirstAmount_Click(object sender, EventArgs e)
        {
            // Only the reference and amount are set; DateFrom is left unassigned here, unlike the
            // regular-amount update.
            NewAmount newAmount = new NewAmount()
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "payerRef",
                Amount = 55.55m
            };

            var url = $"{this.baseUrl}/api/Payer/UpdateFirstAmount";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(newAmount);

            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnUpdateFinalAmount_Click(object sender, EventArgs e)
        {
            // Same request shape as the first-amount update, posted to UpdateFinalAmount with
            // 123.45.
            NewAmount newAmount = new NewAmount()
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "payerRef",
                Amount = 123.45m
            };

            var url = $"{this.baseUrl}/api/Payer/UpdateFinalAmount";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(newAmount);
            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnGetAllPayers_Click(object sender, EventArgs e)
        {
            // An anonymous object suffices because only the three credentials are sent; its
            // property names become the JSON field names.
            var apiRequest = new
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey
            };

            var url = $"{this.baseUrl}/api/Payer/GetAllPayers";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(apiRequest);
            IRestResponse response = client.Execute(request);

            // request payers
            JsonDeserializer deserial = new JsonDeserializer();
            // The reply is expected to be a JSON array of payers; an empty array prints nothing.
            var r = deserial.Deserialize<List<PayerResponse>>(response);

            foreach (var payer in r)
            {
                // Reflection lists every public property as Name - value, one per line, so new
                // PayerResponse properties appear without changing this loop; null values print as
                // nothing after the dash.
                foreach (PropertyInfo propInfo in payer.GetType().GetProperties())
                {
                    this.tbLog.AppendText($"{propInfo.Name} - {propInfo.GetValue(payer)}" + Environment.NewLine);
                }
            }
        }

        private void btnGetPayer_Click(object sender, EventArgs e)
        {
            // Looks up one payer by reference; the reply is read as PayerResponse, which carries
            // its own ValidationMessages.
            var apiRequest = new
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "payerRef"
            };

            var url = $"{this.baseUrl}/api/Payer/GetPayer";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(apiRequest);
            IRestResponse response = client.Execute(request);

            // get payer
            var deserial = new JsonDeserializer();
            var r = deserial.Deserialize<PayerResponse>(response);

            // check errors
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }

            // display whats been returned
            foreach (PropertyInfo propInfo in r.GetType().GetProperties())
            {
                // Same Name - value dump as the all-payers handler, applied to the single result
                // after any validation messages.
                this.tbLog.AppendText($"{propInfo.Name} - {propInfo.GetValue(r)}" + Environment.NewLine);
            }
        }

        private void btnUpdateRegularAmounts_Click(object sender, EventArgs e)
        {
            // The list must be created here before the Add calls below, or they would fail on a
            // null NewAmountData.
            var apiRequest = new NewAmounts()
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "00000001",
                NewAmountData = new List<NewAmountFrom>()
            };

            NewAmountFrom amt1 = new NewAmountFrom()
            {
                Amount = 123.45m,
                DateFrom = "1/2/2018"
            };

            // 21/5/2018 can only be read day first, so in that format the three entries are 1
            // February, 21 May and 11 September 2018.
            NewAmountFrom amt2 = new NewAmountFrom()
            {
                Amount = 133.12m,
                DateFrom = "21/5/2018"
            };

            NewAmountFrom amt3 = new NewAmountFrom()
            {
                Amount = 100.09m,
                DateFrom = "11/9/2018"
            };

            // Entries are added oldest first and serialize as a JSON array in that same order.
            apiRequest.NewAmountData.Add(amt1);
            apiRequest.NewAmountData.Add(amt2);
            apiRequest.NewAmountData.Add(amt3);

            var url = $"{this.baseUrl}/api/Payer/UpdateRegularAmounts";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(apiRequest);
            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnSendCustomMessage_Click(object sender, EventArgs e)
        {
            // Requests CustomMessage3 for one payer reference; the reply uses the common Response
            // shape.
            var apiRequest = new CustomMessageRequest()
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "00000010",
                CustomMessageType = PayerMessageType.CustomMessage3
            };

            var url = $"{this.baseUrl}/api/Payer/sendCustomMessage";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(apiRequest);
            IRestResponse response = client.Execute(request);

            JsonDeserializer deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            this.tbLog.AppendText("Success: " + r.Success + Environment.NewLine);
            this.tbLog.AppendText("Message: " + r.Message + Environment.NewLine);

            // validation messages
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }
        }

        private void btnUpdatePayerStatus_Click(object sender, EventArgs e)
        {
            // Status is a plain integer in an anonymous object, not a PayerStatus value; under
            // that enum's default numbering 0 is Operational.
            var apiRequest = new
            {
                Username = this.username,
                Password = this.password,
                ApiKey = this.apiKey,
                PayerReference = "00000000",
                Status = 0
            };

            var url = $"{this.baseUrl}/api/Payer/updatePayerStatus";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);
            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/json");
            request.AddJsonBody(apiRequest);
            IRestResponse response = client.Execute(request);

            var deserial = new JsonDeserializer();
            var r = deserial.Deserialize<Response>(response);

            // check errors
            if (r.ValidationMessages != null)
            {
                foreach (string v in r.ValidationMessages)
                {
                    this.tbLog.AppendText(v + Environment.NewLine);
                }
            }

            // display whats been returned
            foreach (PropertyInfo propInfo in r.GetType().GetProperties())
            {
                // Every public property of Response is printed, so Success and Message appear as
                // Name - value lines, and ValidationMessages interpolates as the list's type name
                // rather than its items.
                this.tbLog.AppendText($"{propInfo.Name} - {propInfo.GetValue(r)}" + Environment.NewLine);
            }
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
