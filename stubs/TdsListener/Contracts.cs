// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// Column contracts from the client side: for every [Function(Name="dbo.X")] returning ISingleResult<T> in the
// product assembly, the [Column] members of T give the TDS type each result column must have (tds.md §7).
using System.Reflection;
using System.Text.RegularExpressions;

namespace TdsListener;

sealed class Contracts
{
    const string DataContextClass = "fenroVel.EBKDBDataContext";
    // routine name -> (column name -> column as the row class reads it); names are case-insensitive
    readonly Dictionary<string, Dictionary<string, ColDef>> routines = new(StringComparer.OrdinalIgnoreCase);

    public int Count => routines.Count;

    public Dictionary<string, ColDef> For(string routine) => routines.GetValueOrDefault(routine);

    /// Prints every contract (routine: column kind, ...), for whoever writes the MariaDB routines.
    public void Dump()
    {
        foreach (var (name, cols) in routines.OrderBy(r => r.Key))
            Console.WriteLine($"{name}: {string.Join(", ", cols.Values.Select(c => $"{c.Name} {c.Kind}{(c.Kind == Kind.Decimal ? $"({(c.Scale == 255 ? "?" : c.Scale)})" : "")}"))}");
    }

    public static Contracts Load(string assemblyPath, string[] referenceDirs)
    {
        var c = new Contracts();
        try
        {
            if (string.IsNullOrEmpty(assemblyPath) || !File.Exists(assemblyPath))
                throw new FileNotFoundException("not found: " + assemblyPath);
            var paths = referenceDirs.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.dll"))
                .Append(assemblyPath).Concat(Directory.GetFiles(Path.GetDirectoryName(assemblyPath), "*.dll"))
                .GroupBy(Path.GetFileName, StringComparer.OrdinalIgnoreCase).Select(g => g.First()).ToList();
            using var mlc = new MetadataLoadContext(new PathAssemblyResolver(paths), "mscorlib");
            var asm = mlc.LoadFromAssemblyPath(assemblyPath);
            Type[] types;
            try { types = asm.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            // The data context class goes last so that its methods win when a name repeats.
            foreach (var type in types.OrderBy(t => t.FullName == DataContextClass))
                foreach (var m in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    c.AddMethod(m);
            Program.Log($"contracts: {c.Count} row-returning functions from {assemblyPath}");
        }
        catch (Exception e)
        {
            Program.Log($"contracts: product assembly not loaded ({e.GetType().Name}: {e.Message}); all columns typed from MariaDB");
        }
        return c;
    }

    void AddMethod(MethodInfo m)
    {
        var fn = m.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.FullName == "System.Data.Linq.Mapping.FunctionAttribute");
        var rt = m.ReturnType;
        if (fn == null || !rt.IsGenericType || rt.GetGenericTypeDefinition().FullName != "System.Data.Linq.ISingleResult`1") return;
        string name = Named(fn, "Name") ?? m.Name;
        name = Regex.Replace(name, @"^(\[?\w+\]?\.)+", "").Trim('[', ']'); // "dbo.X" -> "X"
        var cols = new Dictionary<string, ColDef>(StringComparer.OrdinalIgnoreCase);
        var row = rt.GetGenericArguments()[0];
        var members = row.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Cast<MemberInfo>()
            .Concat(row.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
        foreach (var member in members)
        {
            var col = member.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.FullName == "System.Data.Linq.Mapping.ColumnAttribute");
            if (col == null) continue;
            var type = member is PropertyInfo p ? p.PropertyType : ((FieldInfo)member).FieldType;
            var def = ColumnFor(Named(col, "Name") ?? member.Name, type, Named(col, "DbType") ?? "");
            if (def != null) cols[def.Name] = def;
        }
        if (routines.ContainsKey(name) && m.DeclaringType.FullName != DataContextClass) return;
        routines[name] = cols;
    }

    static string Named(CustomAttributeData a, string name) =>
        a.NamedArguments.Where(n => n.MemberName == name).Select(n => n.TypedValue.Value as string).FirstOrDefault();

    /// The one rule: the member's CLR type (and DbType for money, decimal scale and MAX) picks the TDS type.
    static ColDef ColumnFor(string name, Type type, string dbType)
    {
        if (type.IsGenericType && type.GetGenericTypeDefinition().FullName == "System.Nullable`1") type = type.GetGenericArguments()[0];
        bool max = dbType.Contains("(MAX)", StringComparison.OrdinalIgnoreCase);
        var scale = Regex.Match(dbType, @"(?i)(?:decimal|numeric)\s*\(\s*\d+\s*,\s*(\d+)\s*\)");
        Kind? kind = type.FullName switch
        {
            "System.Int32" => Kind.Int4,
            "System.Int64" => Kind.Int8,
            "System.Int16" => Kind.Int2,
            "System.Byte" => Kind.Int1,
            "System.Boolean" => Kind.Bit,
            "System.Decimal" => Regex.IsMatch(dbType, @"(?i)^\s*(small)?money") ? Kind.Money : Kind.Decimal,
            "System.Double" => Kind.Flt8,
            "System.Single" => Kind.Flt4,
            "System.DateTime" => Kind.DateTime,
            "System.String" or "System.Char" => max ? Kind.NVarCharMax : Kind.NVarChar,
            "System.Data.Linq.Binary" or "System.Byte[]" => max ? Kind.VarBinaryMax : Kind.VarBinary,
            "System.Guid" => Kind.Guid,
            _ => null,
        };
        if (kind == null) return null;
        byte s = scale.Success ? (byte)Math.Min(28, int.Parse(scale.Groups[1].Value)) : (byte)(dbType.Length == 0 ? 255 : 0);
        return new ColDef(name, kind.Value, s);
    }
}
