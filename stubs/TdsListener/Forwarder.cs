// Part of the SQL Server stand-in for local runs and tests (the real product talks to SQL Server).
// Carries out the statement of an sp_executesql call on MariaDB: a stored-procedure EXEC or SubmitChanges' INSERT.
// Caller values are always bound as parameters; only identifiers from the mapping-generated text reach SQL text.
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace TdsListener;

sealed class StandInException(int number, string message) : Exception(message)
{
    public int Number => number;
}

sealed class Forwarder(Contracts contracts)
{
    static readonly Regex Exec = new(@"^\s*EXEC\s+@RETURN_VALUE\s*=\s*\[dbo\]\.\[(\w+)\]\s*(.*?)\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
    static readonly Regex Arg = new(@"^@\w+\s*=\s*(@\w+)$");
    static readonly Regex Insert = new(
        @"^\s*INSERT\s+INTO\s+\[dbo\]\.\[(\w+)\]\s*\(([^)]*)\)\s*VALUES\s*\(([^)]*)\)\s*" +
        @"(?:SELECT\s+CONVERT\s*\(\s*(\w+)\s*,\s*SCOPE_IDENTITY\(\)\s*\)\s+AS\s+\[value\]\s*)?$",
        RegexOptions.Singleline | RegexOptions.IgnoreCase);
    // routine name -> (name as MariaDB spells it, "PROCEDURE" or "FUNCTION"); shared by all sessions
    static readonly ConcurrentDictionary<string, (string Name, string Type)> Routines = new(StringComparer.OrdinalIgnoreCase);

    /// Runs one statement and writes its reply tokens; returns a short line for the log.
    public string Run(string stmt, Dictionary<string, object> values, MySqlConnection db, MySqlTransaction tx, TdsWriter w)
    {
        // Only two statement shapes are recognized here, a return-value EXEC of a [dbo] routine
        // and an INSERT; SQL Server would run any batch text sent through sp_executesql.
        var m = Exec.Match(stmt);
        if (m.Success) return Call(m.Groups[1].Value, m.Groups[2].Value, values, db, tx, w);
        m = Insert.Match(stmt);
        if (m.Success) return InsertRow(m, values, db, tx, w);
        throw new StandInException(50000, "The SQL Server stand-in only runs stored-procedure calls and SubmitChanges inserts; statement not supported: " + Short(stmt));
    }

    string Call(string name, string argText, Dictionary<string, object> values, MySqlConnection db, MySqlTransaction tx, TdsWriter w)
    {
        // "@A = @p0, @B = @p1": the values in the order of the C# method's parameters, bound by position.
        var args = new List<object>();
        foreach (var part in argText.Length == 0 ? [] : argText.Split(','))
        {
            var a = Arg.Match(part.Trim());
            if (!a.Success || !values.TryGetValue(a.Groups[1].Value, out var v))
                throw new StandInException(50000, $"unsupported argument '{part.Trim()}' in call of {name}");
            args.Add(v);
        }
        // The routine is looked up in MariaDB's information_schema for the connection's current
        // database, so the [dbo] schema name that SQL Server would resolve is dropped.
        var routine = Lookup(name, db, tx) ?? throw new StandInException(2812, $"Could not find stored procedure '{name}'.");
        string placeholders = string.Join(", ", args.Select((_, i) => "@a" + i));
        using var cmd = new MySqlCommand(null, db, tx);
        for (int i = 0; i < args.Count; i++) cmd.Parameters.AddWithValue("@a" + i, args[i]);

        if (routine.Type == "FUNCTION")
        {
            cmd.CommandText = $"SELECT {Quote(routine.Name)}({placeholders})";
            object v = cmd.ExecuteScalar();
            int rv = v is null or DBNull ? 0 : Convert.ToInt32(v);
            w.Done(TdsWriter.DONEINPROC, 0x11, 0, 1);
            w.ReturnValue("@RETURN_VALUE", rv);
            w.Done(TdsWriter.DONEPROC, 0, 0, 0);
            return $"FUNCTION {routine.Name} = {rv}";
        }

        cmd.CommandText = $"CALL {Quote(routine.Name)}({placeholders})";
        var contract = contracts.For(name);
        var counts = new List<long>();
        using (var rd = cmd.ExecuteReader())
        {
            do
            {
                if (rd.FieldCount == 0) continue; // MariaDB's trailing OK result of CALL
                var schema = rd.GetColumnSchema();
                var cols = schema.Select(c => Column(c, contract)).ToList();
                TdsValues.WriteColMetadata(w, cols);
                long n = 0;
                while (rd.Read())
                {
                    w.U8(0xD1);
                    for (int i = 0; i < cols.Count; i++) TdsValues.WriteValue(w, cols[i], rd.GetValue(i));
                    w.Spill();
                    n++;
                }
                w.Done(TdsWriter.DONEINPROC, 0x11, 0xC1, n);
                counts.Add(n);
            } while (rd.NextResult());
        }
        // A procedure's return value is always sent as 0 here, while SQL Server sends whatever its
        // RETURN statement gave.
        w.ReturnValue("@RETURN_VALUE", 0);
        w.Done(TdsWriter.DONEPROC, 0, 0, 0);
        return $"PROCEDURE {routine.Name} rows={string.Join("+", counts)}{(contract == null ? " (no contract)" : "")}";
    }

    /// A column named like a member of the *Result class gets that member's type; any other one MariaDB's.
    static ColDef Column(System.Data.Common.DbColumn c, Dictionary<string, ColDef> contract)
    {
        var mine = TdsValues.FromMariaDb(c.ColumnName, c.DataType, c.ColumnSize, c.NumericScale);
        // Column types follow the matching *Result member where there is one, and MariaDB's type
        // otherwise, while SQL Server describes each column by its own declared type, length and
        // precision.
        if (contract == null || !contract.TryGetValue(c.ColumnName, out var member)) return mine;
        var kind = member.Kind switch
        {
            Kind.NVarChar when mine.Kind == Kind.NVarCharMax => Kind.NVarCharMax,
            Kind.VarBinary when mine.Kind == Kind.VarBinaryMax => Kind.VarBinaryMax,
            _ => member.Kind,
        };
        byte scale = member.Scale != 255 ? member.Scale : mine.Kind == Kind.Decimal ? mine.Scale : (byte)4;
        return new ColDef(c.ColumnName, kind, scale);
    }

    string InsertRow(Match m, Dictionary<string, object> values, MySqlConnection db, MySqlTransaction tx, TdsWriter w)
    {
        string table = m.Groups[1].Value;
        var columns = m.Groups[2].Value.Split(',').Select(c => c.Trim()).ToList();
        var valueNames = m.Groups[3].Value.Split(',').Select(v => v.Trim()).ToList();
        if (columns.Count != valueNames.Count || columns.Any(c => !Regex.IsMatch(c, @"^\[\w+\]$")))
            throw new StandInException(50000, "unsupported INSERT column list: " + m.Groups[2].Value);
        using var cmd = new MySqlCommand(null, db, tx);
        for (int i = 0; i < valueNames.Count; i++)
        {
            if (!values.TryGetValue(valueNames[i], out var v))
                throw new StandInException(50000, $"unsupported INSERT value '{valueNames[i]}'");
            cmd.Parameters.AddWithValue("@a" + i, v);
        }
        cmd.CommandText = $"INSERT INTO {Quote(table)} ({string.Join(", ", columns.Select(c => Quote(c.Trim('[', ']'))))}) " +
                          $"VALUES ({string.Join(", ", valueNames.Select((_, i) => "@a" + i))})";
        int n = cmd.ExecuteNonQuery();
        long id = cmd.LastInsertedId;
        w.Done(TdsWriter.DONEINPROC, 0x11, 0xC3, n);
        if (m.Groups[4].Success)
        {
            // SCOPE_IDENTITY() converted to the key's type: the identity row "value" (tds.md §6)
            var col = new ColDef("value", m.Groups[4].Value.ToLowerInvariant() switch
            {
                "int" => Kind.Int4, "bigint" => Kind.Int8, "smallint" => Kind.Int2, "tinyint" => Kind.Int1, _ => Kind.Decimal,
            });
            TdsValues.WriteColMetadata(w, [col]);
            w.U8(0xD1);
            TdsValues.WriteValue(w, col, id);
            w.Done(TdsWriter.DONEINPROC, 0x11, 0xC1, 1);
        }
        w.Done(TdsWriter.DONEPROC, 0, 0, 0);
        return $"INSERT {table} id={id}";
    }

    static (string Name, string Type)? Lookup(string name, MySqlConnection db, MySqlTransaction tx)
    {
        if (Routines.TryGetValue(name, out var r)) return r;
        using var cmd = new MySqlCommand(
            "SELECT ROUTINE_NAME, ROUTINE_TYPE FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n", db, tx);
        cmd.Parameters.AddWithValue("@n", name);
        using var rd = cmd.ExecuteReader();
        if (!rd.Read()) return null; // not cached: it may be created later
        return Routines[name] = (rd.GetString(0), rd.GetString(1));
    }

    static string Quote(string identifier) => "`" + identifier.Replace("`", "``") + "`";

    /// What the statement calls, for the log and the ERROR token's procedure field.
    public static string Describe(string stmt)
    {
        var m = Exec.Match(stmt);
        if (m.Success) return m.Groups[1].Value;
        m = Insert.Match(stmt);
        return m.Success ? "INSERT " + m.Groups[1].Value : Short(stmt.Replace("\r\n", " "));
    }

    public static string Short(string s) => s.Length > 120 ? s[..120] + "..." : s;
}
