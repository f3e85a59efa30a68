// Stand-in for the eDVIR (Encompass) company server: the ActivationService.svc and LogCheckerService.svc
// endpoints that the app's Refit interfaces (IActivationApi, ILogCheckerApi) call, and the app-update feed that
// DistributeService reads. Binds to 127.0.0.1 only. Serves from its data file (data.json) and keeps what is
// submitted and uploaded in a store folder (state.json, files/, attachments/), so a restart keeps it.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace eDVIR.Server
{
    public static class Program
    {
        public static void Main(string[] args) => ServerHost.Build(args).Run();
    }

    public static class ServerHost
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";
        const string EmptyUnitId = "00000000-0000-0000-0000-000000000000"; // the app's UnitId for an untracked unit
        const int MaxChunk = 32 * 1024;
        internal static readonly JsonSerializerOptions Json = new() { PropertyNameCaseInsensitive = true, WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>Arguments (or settings): --urls (127.0.0.1 only; port 0 picks a free one), --data FILE, --store FOLDER.
        /// After StartAsync, app.Urls holds the bound address.</summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var urls = (builder.Configuration["urls"] ?? DefaultUrl).Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            foreach (var u in urls)
                if (!Uri.TryCreate(u, UriKind.Absolute, out var uri) || uri.Host != "127.0.0.1")
                    throw new ArgumentException($"The server stand-in binds to 127.0.0.1 only, not '{u}'.");
            builder.WebHost.UseUrls(urls).ConfigureKestrel(k => k.Configure(new ConfigurationBuilder().Build())); // no endpoints from settings
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);

            var dataFile = Path.GetFullPath(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
            var dataDir = Path.GetDirectoryName(dataFile);
            var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), Json);
            var store = new Store(Path.GetFullPath(builder.Configuration["store"] ?? Path.Combine(dataDir, "store")));

            var app = builder.Build();
            app.Logger.LogInformation("Data {Data}, store {Store}", dataFile, store.Dir);
            app.Use(async (ctx, next) =>
            {
                await next();
                app.Logger.LogInformation("{Method} {Path} -> {Status}", ctx.Request.Method, ctx.Request.Path, ctx.Response.StatusCode);
            });

            app.MapGet("/ActivationService.svc/Activate/{activationCode}", (string activationCode) =>
                data.Companies.FirstOrDefault(x => Same(x.ActivationCode, activationCode)) is { } c
                    ? Reply(new { c.DmoCompanyName, c.DmoUsername, c.DmoPasswordEncrypt, c.DmoCompanyId, c.EdvirAllowDriversCompleteDVIR, c.EdvirAllowElectronicTimeEntry, c.EdvirDefaultView })
                    : Refuse(404, "Invalid activation code."));

            // Every LogChecker call carries the company's credentials (and, once logged in, the employee id) in a header.
            var logChecker = app.MapGroup("/LogCheckerService.svc").AddEndpointFilter(async (ctx, next) =>
            {
                Token t = null;
                try { t = JsonSerializer.Deserialize<Token>(ctx.HttpContext.Request.Headers["QUADETORUserToken"].ToString(), Json); }
                catch (JsonException) { }
                var c = t == null ? null : data.Companies.FirstOrDefault(x => x.DmoCompanyId == t.CompanyId && x.DmoUsername == t.DmoUsername && x.DmoPasswordEncrypt == t.DmoPassword);
                if (c == null)
                    return Refuse(401, "Invalid QUADETORUserToken: unknown company or wrong company credentials.");
                ctx.HttpContext.Items[typeof(Company)] = c;
                ctx.HttpContext.Items[typeof(Driver)] = c.Drivers.FirstOrDefault(x => x.EmployeeId == t.DmoEmployeeId);
                return await next(ctx);
            });
            static Company CompanyOf(HttpContext h) => (Company)h.Items[typeof(Company)];
            static Driver DriverOf(HttpContext h) => (Driver)h.Items[typeof(Driver)];
            static IResult NoDriver() => Refuse(403, "QUADETORUserToken names no employee of this company.");

            // A wrong username or password is not an error to the app: IsAuthenticated=false makes it say "Invalid username or password."
            logChecker.MapGet("/authenticate/{username}", (HttpContext h, string username) =>
                CompanyOf(h).Drivers.FirstOrDefault(x => Same(x.Username, username)) is { } d && d.Password == h.Request.Headers["UserAuthPW"].ToString()
                    ? Reply(new { IsAuthenticated = true, d.EmployeeId, d.EmployeeFullName, d.EmployeeCode, d.RequiredToChangePassword, d.EmployeeRule })
                    : Reply(new { IsAuthenticated = false }));

            logChecker.MapGet("/DownloadUnits", (HttpContext h) => Reply(CompanyOf(h).Units));
            logChecker.MapGet("/DownloadDVIRTemplates", (HttpContext h) => Reply(CompanyOf(h).DvirTemplates));

            logChecker.MapPost("/SubmitUnitInspections", (HttpContext h, InspectionList body) =>
            {
                var c = CompanyOf(h);
                var list = body?.UnitInspections ?? new();
                if (list.FirstOrDefault(i => string.IsNullOrEmpty(i.Id) || i.UnitId != EmptyUnitId && !c.Units.Any(u => Same(u.Id, i.UnitId))) is { } bad)
                    return Refuse(400, $"Inspection '{bad.Id}' has no id or an unknown unit '{bad.UnitId}'.");
                return store.Use(s =>
                {
                    foreach (var i in list)
                    {
                        s.Inspections.RemoveAll(x => x.CompanyId == c.DmoCompanyId && Same(x.Inspection.Id, i.Id));
                        s.Inspections.Add(new StoredInspection(c.DmoCompanyId, i));
                    }
                    return Results.Ok();
                }, save: true);
            });
            logChecker.MapGet("/DownloadRecentUnitInspections/{unitId}", (HttpContext h, string unitId) => store.Use(s => Reply(s.Inspections
                .Where(x => x.CompanyId == CompanyOf(h).DmoCompanyId && Same(x.Inspection.UnitId, unitId))
                .Select(x => x.Inspection).OrderByDescending(i => i.InspectionTimestamp))));
            logChecker.MapGet("/DownloadUnitInspection/{unitInspectionId}", (HttpContext h, string unitInspectionId) => store.Use(s =>
                s.Inspections.FirstOrDefault(x => x.CompanyId == CompanyOf(h).DmoCompanyId && Same(x.Inspection.Id, unitInspectionId)) is { } x
                    ? Reply(x.Inspection) : Refuse(404, $"Unit inspection '{unitInspectionId}' not found.")));

            logChecker.MapGet("/DownloadTimesheets", (HttpContext h) => DriverOf(h) is not { } d ? NoDriver() : store.Use(s => Reply(s.Timesheets
                .Where(t => t.CompanyId == CompanyOf(h).DmoCompanyId && t.EmployeeId == d.EmployeeId).OrderBy(t => t.TimesheetDate))));

            // Merges the submitted events into the stored timesheet of (CompanyId, EmployeeId, TimesheetDate); replies with the full state.
            logChecker.MapPost("/SubmitTimesheets", (HttpContext h, List<Timesheet> body) =>
            {
                var (c, d) = (CompanyOf(h), DriverOf(h));
                if (d == null) return NoDriver();
                if (body.Any(t => t.CompanyId != c.DmoCompanyId || t.EmployeeId != d.EmployeeId))
                    return Refuse(403, "A timesheet belongs to another company or employee.");
                return store.Use(s =>
                {
                    var reply = new List<Timesheet>();
                    foreach (var t in body)
                    {
                        var stored = s.Timesheets.FirstOrDefault(x => x.CompanyId == t.CompanyId && x.EmployeeId == t.EmployeeId && x.TimesheetDate.Date == t.TimesheetDate.Date);
                        if (stored == null)
                            s.Timesheets.Add(stored = new Timesheet(NewId(), t.CompanyId, t.EmployeeId, t.TimesheetDate, new()));
                        foreach (var e in t.TimesheetEvents ?? new())
                        {
                            stored.TimesheetEvents.RemoveAll(x => string.IsNullOrEmpty(e.Id) ? e.IsDeleted && x.EventTime == e.EventTime && x.DutyStatus == e.DutyStatus : x.Id == e.Id);
                            if (!e.IsDeleted)
                                stored.TimesheetEvents.Add(e with { Id = string.IsNullOrEmpty(e.Id) ? NewId() : e.Id });
                        }
                        stored.TimesheetEvents.Sort((a, b) => a.EventTime.CompareTo(b.EventTime));
                        if (!reply.Contains(stored)) reply.Add(stored);
                    }
                    return Reply(reply);
                }, save: true);
            });

            // Uploads: a token per upload; chunks (base64, at most 32 KB) gather in incoming/{token} and move into place once complete.
            IResult NewToken(HttpContext h) => store.Use(s => { var t = NewId(); s.Uploads[t] = CompanyOf(h).DmoCompanyId; return Reply(t); }, save: true);
            logChecker.MapGet("/fileupload/initiate", NewToken);
            logChecker.MapGet("/uploadattachment/initiate", NewToken);
            logChecker.MapPost("/uploadfile/{uploadToken}/{filename}", async (HttpContext h, string uploadToken, string filename) =>
            {
                string chunk = null;
                try { chunk = JsonSerializer.Deserialize<string>(await new StreamReader(h.Request.Body).ReadToEndAsync()); }
                catch (JsonException) { }
                return Append(h, uploadToken, chunk, "files", uploadToken, filename);
            });
            logChecker.MapPost("/uploadattachment", (HttpContext h, Attachment a) =>
                store.Use(s => s.Inspections.Any(x => x.CompanyId == CompanyOf(h).DmoCompanyId && Same(x.Inspection.Id, a.UnitDVIRId)
                        && (x.Inspection.Defects?.UnitInspectionDefects ?? new()).Any(d => d.DVIRDefectId == a.DefectId)))
                    ? Append(h, a.UploadToken, a.FileChunkToAppend, "attachments", a.UnitDVIRId, a.DefectId, a.ClientFileName)
                    : Refuse(404, $"No defect '{a.DefectId}' on a submitted inspection '{a.UnitDVIRId}'."));

            IResult Append(HttpContext h, string token, string base64, params string[] path)
            {
                byte[] bytes = null;
                try { bytes = Convert.FromBase64String(base64 ?? ""); }
                catch (FormatException) { }
                if (path.Any(p => string.IsNullOrWhiteSpace(p) || p != Path.GetFileName(p) || p == "." || p == ".."))
                    return Refuse(400, "Missing or unusable file name or id.");
                if (bytes == null || bytes.Length > MaxChunk || !long.TryParse(h.Request.Headers["totalBytesToSend"], out var total) || bytes.Length > total)
                    return Refuse(400, "The chunk must be base64 of at most 32 KB, within header totalBytesToSend.");
                return store.Use(s =>
                {
                    if (!s.Uploads.TryGetValue(token ?? "", out var owner) || owner != CompanyOf(h).DmoCompanyId)
                        return Refuse(404, $"Unknown upload token '{token}'.");
                    var part = Path.Combine(store.Dir, "incoming", token);
                    Directory.CreateDirectory(Path.GetDirectoryName(part));
                    if (File.Exists(part) && new FileInfo(part).Length + bytes.Length > total)
                        File.Delete(part); // a retry starts again from the first chunk
                    using (var f = new FileStream(part, FileMode.Append)) f.Write(bytes);
                    if (new FileInfo(part).Length == total)
                    {
                        var dest = Path.Combine(store.Dir, Path.Combine(path));
                        Directory.CreateDirectory(Path.GetDirectoryName(dest));
                        File.Move(part, dest, true);
                    }
                    return Results.Ok();
                });
            }

            // The app-update check (App Center's public release API) and the package it points at.
            app.MapGet("/v0.1/public/sdk/apps/{appKey}/distribution_groups/{groupId}/releases/latest", (HttpRequest req, string appKey, string groupId) =>
            {
                var r = data.Release;
                if (r == null) return Refuse(404, "No release.");
                var url = $"{req.Scheme}://{req.Host}/v0.1/downloads/{r.Id}/{r.PackageName}.apk";
                return Reply(new { id = r.Id, version = r.Version, short_version = r.ShortVersion, release_notes = r.ReleaseNotes, status = r.Status, download_url = url, install_url = url });
            });
            app.MapGet("/v0.1/downloads/{id:int}/{name}", (int id, string name) => data.Release is { } r && r.Id == id && name == r.PackageName + ".apk"
                ? Results.File(Package(r), "application/vnd.android.package-archive", name)
                : Results.NotFound());
            return app;
        }

        // The release's package, as Android's package manager reads one: the manifest (package name, version code and
        // name) and the signing certificate under META-INF/.
        static byte[] Package(Release r)
        {
            // The package holds AndroidManifest.xml as plain text XML and the certificate as a
            // bare META-INF/CERT entry, unlike a real APK. In a real APK the manifest is compiled
            // binary XML, and a JAR (v1) signature, when present, is a MANIFEST.MF, a .SF file and
            // a PKCS#7 block in META-INF. So Android's package manager cannot read this archive as
            // an installable package.
            using var bytes = new MemoryStream();
            using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create))
            {
                XNamespace android = "http://schemas.android.com/apk/res/android";
                using (var manifest = zip.CreateEntry("AndroidManifest.xml").Open())
                    new XElement("manifest", new XAttribute(XNamespace.Xmlns + "android", android), new XAttribute("package", r.PackageName),
                        new XAttribute(android + "versionCode", r.Version), new XAttribute(android + "versionName", r.ShortVersion)).Save(manifest);
                using (var certificate = zip.CreateEntry("META-INF/CERT").Open())
                    certificate.Write(Convert.FromBase64String(r.Certificate));
            }
            return bytes.ToArray();
        }

        static IResult Reply(object o, int status = 200) => Results.Text(JsonSerializer.Serialize(o, Json), "application/json", null, status);
        // The app reads a refusal's message from the JSON content's "Detail".
        static IResult Refuse(int status, string detail) => Reply(new { Detail = detail }, status);
        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        static string NewId() => Guid.NewGuid().ToString();
    }

    class Store
    {
        public readonly string Dir;
        readonly string file;
        readonly State state;

        public Store(string dir)
        {
            Dir = dir;
            file = Path.Combine(dir, "state.json");
            Directory.CreateDirectory(dir);
            state = File.Exists(file) ? JsonSerializer.Deserialize<State>(File.ReadAllText(file), ServerHost.Json) : new State();
        }

        public T Use<T>(Func<State, T> use, bool save = false)
        {
            lock (this)
            {
                var result = use(state);
                if (save)
                {
                    File.WriteAllText(file + ".tmp", JsonSerializer.Serialize(state, ServerHost.Json));
                    File.Move(file + ".tmp", file, true);
                }
                return result;
            }
        }
    }

    class State
    {
        public List<StoredInspection> Inspections { get; set; } = new();
        public List<Timesheet> Timesheets { get; set; } = new();
        public Dictionary<string, string> Uploads { get; set; } = new(); // upload token -> company id
    }
    record StoredInspection(string CompanyId, Inspection Inspection);

    // The data file.
    record Data(List<Company> Companies, Release Release);
    record Company(string ActivationCode, string DmoCompanyId, string DmoCompanyName, string DmoUsername, string DmoPasswordEncrypt,
        bool EdvirAllowDriversCompleteDVIR, bool EdvirAllowElectronicTimeEntry, int EdvirDefaultView,
        List<Driver> Drivers, List<Unit> Units, JsonObject DvirTemplates); // DvirTemplates: a DVIRTemplateListWithUnitTypeMapping, served as written
    record Driver(string Username, string Password, string EmployeeId, string EmployeeFullName, string EmployeeCode,
        bool? RequiredToChangePassword, JsonObject EmployeeRule); // EmployeeRule: UserId, HomeTerminalTimezone, DistanceUnits, HoursOfServiceSource
    record Unit(string Id, string Code, string Description, string LicensePlate, string TypeId, string TypeName, string MakeName,
        int VehicleTypeItemEnum, bool IsPoweredUnit);
    record Release(int Id, string Version, string ShortVersion, string ReleaseNotes, string Status, string PackageName, string Certificate); // Certificate: the signing certificate, base64

    // The app's contracts, by the names it writes and reads.
    record Token(string CompanyId, string DmoUsername, string DmoPassword, string DmoEmployeeId); // QuadetorUserToken
    record InspectionList(List<Inspection> UnitInspections);
    record Inspection(string Id, string UnitId, DateTime InspectionTimestamp, bool IsConditionSatisfactory, bool AreDefectsCorrected,
        bool AreCorrectionsNotNeeded, string ReviewedByName, DateTime? ReviewedByDate, string ReviewedByEmployeeId, string Notes,
        bool IsPoweredUnit, int InspectionType, string CertifiedByName, DateTime? CertifiedByDate, int OdometerReading,
        string LicensePlateNumber, string TrailerNumber, string Location, TimeSpan? Duration, DefectList Defects,
        string SubmittedByEmployeeId, string SubmittedByEmployeeName);
    record DefectList(List<Defect> UnitInspectionDefects);
    record Defect(string DVIRCategoryName, string DVIRCategoryId, int DVIRCategorySeqNo, string DVIRDefectName, string DVIRDefectId,
        int DVIRDefectSeqNo, bool IsOOS, string Notes, int ResolvedStatus);
    record Attachment(string UploadToken, string ClientFileName, string UnitDVIRId, string DefectId, string FileChunkToAppend); // UnitInspectionDefectAttachment
    record Timesheet(string Id, string CompanyId, string EmployeeId, DateTime TimesheetDate, List<TimesheetEvent> TimesheetEvents);
    record TimesheetEvent(string Id, DateTime EventTime, int DutyStatus, bool IsDeleted);
}
