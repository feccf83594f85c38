// Stand-in for the SMS provider, which can't be had on this machine. It takes each message that the
// site sends (POST /send with the form fields mobileNo and message), prints it and appends it to its
// log file (setting LogFile, sms.log by default), so that a person can read the security code.
var app = WebApplication.CreateBuilder(args).Build();
var logFile = app.Configuration["LogFile"] ?? "sms.log";

app.MapPost("/send", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} SMS to {form["mobileNo"]}: {form["message"]}";
    Console.WriteLine(line);
    await File.AppendAllTextAsync(logFile, line + Environment.NewLine);
    return Results.Ok();
});

app.Run();
