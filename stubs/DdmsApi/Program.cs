// A stand-in for the DDMS direct-debit API, which can't be reached from here; not the real service.
// It holds payers in memory, starting from payers.json, accepts the one account that
// appsettings.json names, and answers the routes that DDMSRestClient's Form1 posts to.
using System.Globalization;
using System.Text.Json;
using DDMSRestClient;

var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
var account = app.Configuration.GetSection("Account");
var payers = JsonSerializer.Deserialize<List<PayerResponse>>(
    File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "payers.json")),
    new JsonSerializerOptions(JsonSerializerDefaults.Web)).ToDictionary(payer => payer.PayerReference);

// Checks the account, then hands the held payer (none where reference is null) to act.
object Act(string username, string password, string apiKey, string reference, Func<PayerResponse, object> act)
{
    if (username != account["Username"] || password != account["Password"] || apiKey != account["ApiKey"])
    {
        return new Response { Message = "Username, Password or ApiKey is not recognised" };
    }

    if (reference == null)
    {
        return act(null);
    }

    return payers.TryGetValue(reference, out var payer) ? act(payer) : Refuse($"No payer has PayerReference {reference}");
}

Response Refuse(params string[] messages) => new Response { Message = "Request refused", ValidationMessages = messages.ToList() };

Response Done(string message) => new Response { Success = true, Message = message };

DateTime? Date(string text) =>
    DateTime.TryParseExact(text, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;

var api = app.MapGroup("/ddmsapi/api/Payer");

api.MapPost("CreatePayer", (PayerResponse request) => Act(request.Username, request.Password, request.ApiKey, null, _ =>
{
    var messages = new[] { ("Firstname", request.Firstname), ("Surname", request.Surname), ("PayerReference", request.PayerReference) }
        .Where(field => string.IsNullOrEmpty(field.Item2)).Select(field => $"{field.Item1} is required").ToList();
    if (request.PayerReference != null && payers.ContainsKey(request.PayerReference))
    {
        messages.Add($"PayerReference {request.PayerReference} is already held");
    }

    if (messages.Count > 0)
    {
        return Refuse(messages.ToArray());
    }

    request.Username = request.Password = request.ApiKey = null;
    payers[request.PayerReference] = request;
    return Done($"Payer {request.PayerReference} created");
}));

api.MapPost("UpdateFirstAmount", (NewAmount request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    payer.FirstAmount = request.Amount;
    return Done($"FirstAmount of payer {payer.PayerReference} set to {request.Amount}");
}));

api.MapPost("UpdateFinalAmount", (NewAmount request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    payer.LastAmount = request.Amount;
    return Done($"LastAmount of payer {payer.PayerReference} set to {request.Amount}");
}));

api.MapPost("UpdateRegularAmount", (NewAmount request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    if (Date(request.DateFrom) == null)
    {
        return Refuse($"DateFrom {request.DateFrom} is not a date d/M/yyyy");
    }

    payer.RegularAmount = request.Amount;
    return Done($"RegularAmount of payer {payer.PayerReference} set to {request.Amount} from {request.DateFrom}");
}));

api.MapPost("UpdateRegularAmounts", (NewAmounts request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    var wrong = request.NewAmountData.Where(amount => Date(amount.DateFrom) == null).Select(amount => $"DateFrom {amount.DateFrom} is not a date d/M/yyyy").ToArray();
    if (wrong.Length > 0)
    {
        return Refuse(wrong);
    }

    var latest = request.NewAmountData.OrderBy(amount => Date(amount.DateFrom)).Last();
    payer.RegularAmount = latest.Amount;
    return Done($"RegularAmount of payer {payer.PayerReference} set to {latest.Amount} from {latest.DateFrom}");
}));

api.MapPost("UpdatePayerStatus", (StatusRequest request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    if (!Enum.IsDefined(typeof(PayerStatus), request.Status))
    {
        return Refuse($"Status {request.Status} is not a PayerStatus");
    }

    payer.PayerStatus = (PayerStatus)request.Status;
    return Done($"Payer {payer.PayerReference} is now {payer.PayerStatus}");
}));

api.MapPost("GetPayer", (Payer request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer => payer));

api.MapPost("GetAllPayers", (Payer request) => Act(request.Username, request.Password, request.ApiKey, null, _ => payers.Values));

api.MapPost("SendCustomMessage", (CustomMessageRequest request) => Act(request.Username, request.Password, request.ApiKey, request.PayerReference, payer =>
{
    if (!Enum.IsDefined(request.CustomMessageType))
    {
        return Refuse($"CustomMessageType {(int)request.CustomMessageType} is not a PayerMessageType");
    }

    Console.WriteLine($"Sending {request.CustomMessageType} to payer {payer.PayerReference} at {payer.Email}");
    return Done($"{request.CustomMessageType} sent to payer {payer.PayerReference}");
}));

app.Run();

// The body that updatePayerStatus posts.
internal record StatusRequest(string Username, string Password, string ApiKey, string PayerReference, int Status);
