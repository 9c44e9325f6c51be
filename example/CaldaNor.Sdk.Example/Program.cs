// The SDK's example: creates a course through the Provider API, fetches it back, lists the courses and
// calculates the course's price. Arguments: apiHost clientId clientSecret courseName amount.
using System.Globalization;
using CaldaNor.Sdk.CaldaNorApiClient;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.ProviderApi;
using CaldaNor.Sdk.ProviderApi.v1.CalculatePrices;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using Microsoft.Extensions.DependencyInjection;

// Missing trailing arguments fall back to the defaults, because ElementAtOrDefault gives null past
// the end of args; run with only a host, the client id becomes example-client.
var host = args.ElementAtOrDefault(0) ?? "http://127.0.0.1:5080";
var clientId = args.ElementAtOrDefault(1) ?? "example-client";
var clientSecret = args.ElementAtOrDefault(2) ?? "example-secret";
var courseName = args.ElementAtOrDefault(3) ?? "Excel basis";
// Parsed with the invariant culture, so 1000.50 reads as 1000.5 whatever the machine's locale;
// text that is not a number throws and stops the program.
var amount = decimal.Parse(args.ElementAtOrDefault(4) ?? "1000", CultureInfo.InvariantCulture);

var services = new ServiceCollection()
    .AddLogging()
    .AddTokenManager()
    .AddCaldaNorProviderApiService(host, host + "/connect/token")
    .BuildServiceProvider();

var client = services.GetRequiredService<IProviderApiClient>();
client.SetClientCredentials(new CaldaNorClientCredentials
{
    AuthenticationApiClientId = clientId,
    AuthenticationApiClientSecret = clientSecret
});

// Each call is checked before its result is used, and a failure ends the program with exit code 1,
// so the later calls never run without the created course's id.
var created = await client.PostCourseAsync(new PostCourseDto { Name = courseName });
if (!Succeeded("PostCourseAsync", created))
    return 1;
Console.WriteLine($"  created course {created.Response.Id}: {created.Response.Name}");

var fetched = await client.GetCourseAsync(created.Response.Id);
if (!Succeeded("GetCourseAsync", fetched))
    return 1;
Console.WriteLine($"  fetched course {fetched.Response.Id}: {fetched.Response.Name}");

var courses = await client.GetCoursesAsync(100, null, "name");
if (!Succeeded("GetCoursesAsync", courses))
    return 1;
foreach (var course in courses.Response.Items)
    Console.WriteLine($"  listed course {course.Id}: {course.Name}");

var price = await client.CalculatePriceAsync(created.Response.Id, new PostCalculatePriceDto { AmountWithoutVat = amount });
if (!Succeeded("CalculatePriceAsync", price))
    return 1;
Console.WriteLine($"  without discount {price.Response.TotalAmountWithoutDiscount}, discount {price.Response.TotalDiscount}, " +
    $"without VAT {price.Response.TotalAmountWithoutVat}, VAT {price.Response.TotalVat}, total {price.Response.TotalAmount}");
// Exit code 0 is reached only when all four calls succeeded.
return 0;

static bool Succeeded(string call, ApiResponse response)
{
    // Prints the status both as a number and by name. A null response prints empty values and
    // counts as a failure. The printed reason falls back to the exception's message when Message
    // is null.
    Console.WriteLine($"{call}: {(int?)response?.StatusCode} {response?.StatusCode}");
    if (response is { IsSuccessStatusCode: true })
        return true;
    Console.WriteLine($"  failed: {response?.Message ?? response?.Exception?.Message}");
    return false;
}
