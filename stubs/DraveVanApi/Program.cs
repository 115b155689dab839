// Stand-in for the DraveVan cloud integration API: the paths of
// ZenleRo/src/ElsaTix/DraveVanIntegration/Services/ApiUrl.cs, plus api/Integration/MobileFiles
// to read back the files sent. Client id/secret, token lifetime and data files come from
// appsettings.json (section DraveVan); items from items.json; sent files are kept in MobileFilesFile.
using System.Security.Cryptography;
using System.Text.Json;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var app = builder.Build();
var settings = app.Configuration.GetSection("DraveVan");
string DataPath(string key) => Path.Combine(app.Environment.ContentRootPath, settings[key]);
var json = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var tokens = new Dictionary<string, DateTime>();
var filesPath = DataPath("MobileFilesFile");
var files = File.Exists(filesPath) ? JsonSerializer.Deserialize<List<MobileFile>>(File.ReadAllText(filesPath), json) : new List<MobileFile>();

// Null when the request carries a bearer token this service issued and it has not expired.
string TokenError(HttpRequest request)
{
    var header = request.Headers.Authorization.ToString();
    if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
        return "Bearer token missing.";
    lock (tokens)
    {
        if (!tokens.TryGetValue(header.Substring(7).Trim(), out var expires))
            return "Unknown token.";
        return expires > DateTime.UtcNow ? null : "Token expired.";
    }
}

IResult Refused(int status, string message) => Results.Json(new { success = false, message }, json, statusCode: status);

app.MapPost("api/Integration/GetToken", (TokenRequest request) =>
{
    if (request?.ClientId != settings["ClientId"] || request?.ClientSecret != settings["ClientSecret"])
        return Refused(401, "Invalid client id or client secret.");
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    var lifetime = settings.GetValue<int>("TokenLifetimeSeconds");
    lock (tokens)
        tokens[token] = DateTime.UtcNow.AddSeconds(lifetime);
    return Results.Json(new { success = true, message = "Token issued.", token, expiresIn = lifetime }, json);
});

app.MapGet("api/Integration/IsTokenValid", (HttpRequest request) =>
{
    var error = TokenError(request);
    return error == null ? Results.Json(new { success = true, message = "Token is valid." }, json) : Refused(401, error);
});

app.MapGet("api/Integration/GetItemList", (HttpRequest request, string MagazaNo) =>
{
    var error = TokenError(request);
    if (error != null)
        return Refused(401, error);
    if (!int.TryParse(MagazaNo, out var magazaNo))
        return Refused(400, "MagazaNo must be a number.");
    var items = JsonSerializer.Deserialize<List<Item>>(File.ReadAllText(DataPath("ItemsFile")), json);
    return Results.Json(items.Where(i => magazaNo == 0 || i.MagazaNo == magazaNo), json);
});

app.MapPost("api/Integration/CreateMobileFile", (HttpRequest request, MobileFile file) =>
{
    var error = TokenError(request);
    if (error != null)
        return Refused(401, error);
    if (file == null || string.IsNullOrEmpty(file.FileName))
        return Refused(400, "FileName is required.");
    lock (files)
    {
        var id = files.Count == 0 ? 1 : files.Max(f => f.Id) + 1;
        var lineId = files.Sum(f => f.MobileFileDetails.Count);
        var lines = (file.MobileFileDetails ?? new List<MobileFileDetail>()).Select(d => d with { Id = ++lineId, MobileFileId = id }).ToList();
        var stored = file with { Id = id, MobileFileDetails = lines };
        files.Add(stored);
        File.WriteAllText(filesPath, JsonSerializer.Serialize(files, json));
        return Results.Json(stored, json);
    }
});

app.MapGet("api/Integration/MobileFiles", () =>
{
    lock (files)
        return Results.Json(files.ToList(), json);
});

app.Run();

record TokenRequest(string ClientId, string ClientSecret);

record Item(int MagazaNo, string Barcode, string ItemDescription, int UnitType, double Price);

record MobileFile(int Id, DateTime Date, string FileName, int MagazaNo, int Type, int Statu, List<MobileFileDetail> MobileFileDetails);

record MobileFileDetail(int Id, int MobileFileId, decimal Quantity, string Barcode);
