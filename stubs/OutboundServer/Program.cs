// Stand-in for the outbound server: checks users against a users file and appends each outbound
// record to a records file. Settings: --urls (default http://127.0.0.1:44290), --UsersFile and
// --RecordsFile (default users.txt and records.txt beside the program).
var builder = WebApplication.CreateBuilder(args);
if (builder.Configuration["urls"] == null)
{
    builder.WebHost.UseUrls("http://127.0.0.1:44290");
}
var app = builder.Build();
var usersFile = app.Configuration["UsersFile"] ?? Path.Combine(AppContext.BaseDirectory, "users.txt");
var recordsFile = app.Configuration["RecordsFile"] ?? Path.Combine(AppContext.BaseDirectory, "records.txt");
var recordsLock = new object();

app.MapGet("/api/UserAccess", (string? Username, string? Pass) =>
{
    var known = File.ReadLines(usersFile)
        .Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        .Any(user => user.Length == 2 && user[0] == Username && user[1] == Pass);
    return Results.Json(known ? "OK" : "FAIL");
});

app.MapGet("/api/ProcessOutbound", (string? Location, string? Store, string? TotalCartons, string? BOL, string? CartonQTY, string? Usuario) =>
{
    if (new[] { Location, Store, BOL, Usuario }.Any(string.IsNullOrEmpty) || !int.TryParse(CartonQTY, out _))
    {
        return Results.Json("FAIL");
    }
    lock (recordsLock)
    {
        File.AppendAllLines(recordsFile, new[] { string.Join("\t", Location, Store, TotalCartons, BOL, CartonQTY, Usuario, DateTime.Now.ToString("s")) });
    }
    return Results.Json("OK");
});

app.Run();
