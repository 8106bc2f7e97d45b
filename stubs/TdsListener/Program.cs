// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// Entry point: reads the settings, loads the column contracts, accepts TDS connections (one thread each).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace TdsListener;

sealed class Settings
{
    public string Address { get; set; }
    public int Port { get; set; }
    public string ConnectionString { get; set; }
    public string ProductAssembly { get; set; }
    public string[] ReferenceAssemblyDirs { get; set; } = [];

    /// Usage: TdsListener [settings.json] [Key=Value ...] [--contracts]. Without a path, appsettings.json is taken from the
    /// current folder or the nearest folder above the program. Relative paths resolve against the settings file.
    public static Settings Load(string[] args)
    {
        string path = args.FirstOrDefault(a => !a.Contains('=') && !a.StartsWith("--")) ?? FindDefault();
        var json = ReadFlat(File.ReadAllText(path));
        foreach (var kv in args.Where(a => a.Contains('=')))
        {
            int i = kv.IndexOf('=');
            json[kv[..i]] = kv[(i + 1)..];
        }
        var s = new Settings
        {
            Address = (string)json.GetValueOrDefault("Address"),
            Port = Convert.ToInt32(json.GetValueOrDefault("Port")),
            ConnectionString = (string)json.GetValueOrDefault("ConnectionString"),
            ProductAssembly = (string)json.GetValueOrDefault("ProductAssembly"),
            ReferenceAssemblyDirs = json.GetValueOrDefault("ReferenceAssemblyDirs") as string[] ?? [],
        };
        string dir = Path.GetDirectoryName(Path.GetFullPath(path));
        if (!string.IsNullOrEmpty(s.ProductAssembly)) s.ProductAssembly = Path.GetFullPath(s.ProductAssembly, dir);
        s.ReferenceAssemblyDirs = s.ReferenceAssemblyDirs.Select(d => Path.GetFullPath(d, dir)).ToArray();
        Program.Log($"settings: {Path.GetFullPath(path)}");
        return s;
    }

    static string FindDefault()
    {
        if (File.Exists("appsettings.json")) return "appsettings.json";
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "appsettings.json"))) return Path.Combine(d.FullName, "appsettings.json");
        throw new FileNotFoundException("appsettings.json not found");
    }

    // A flat JSON object as a dictionary of string, number or string-array values.
    static Dictionary<string, object> ReadFlat(string text)
    {
        var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in JsonDocument.Parse(text, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).RootElement.EnumerateObject())
            d[p.Name] = p.Value.ValueKind switch
            {
                JsonValueKind.Array => p.Value.EnumerateArray().Select(e => e.GetString()).ToArray(),
                JsonValueKind.String => p.Value.GetString(),
                _ => p.Value.GetRawText(),
            };
        return d;
    }
}

static class Program
{
    static readonly object LogLock = new();

    public static void Log(string line)
    {
        lock (LogLock) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {line}");
    }

    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Settings settings;
        try { settings = Settings.Load(args); }
        catch (Exception e) { Log("bad settings: " + e.Message); return 2; }
        var contracts = Contracts.Load(settings.ProductAssembly, settings.ReferenceAssemblyDirs);
        if (args.Contains("--contracts")) { contracts.Dump(); return 0; }
        var listener = new TcpListener(IPAddress.Parse(settings.Address), settings.Port);
        listener.Start();
        var target = new MySqlConnector.MySqlConnectionStringBuilder(settings.ConnectionString);
        // CHAR(36) columns must stay strings (MySqlConnector would turn them into Guid and lose the letter case).
        if (!settings.ConnectionString.Contains("GuidFormat", StringComparison.OrdinalIgnoreCase))
            target.GuidFormat = MySqlConnector.MySqlGuidFormat.None;
        Log($"TdsListener ready on {settings.Address}:{settings.Port} -> MariaDB {target.Server}:{target.Port}/{target.Database}");
        int spid = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            int id = Interlocked.Increment(ref spid);
            new Thread(() => new Session(client, id, target.ConnectionString, contracts).Run()) { IsBackground = true }.Start();
        }
    }
}
