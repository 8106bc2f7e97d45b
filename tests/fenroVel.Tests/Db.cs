/*
 * Each call opens its own MySqlConnector connection, binds the given name/value pairs as
 * parameters and runs one statement. Execute returns the new row's auto-increment id and Scalar
 * returns the first column of the first row. Unique hands out numbers that differ across this run.
 */
using MySqlConnector;

namespace fenroVel.Tests;

// Writes and reads test rows in the stand-in's MariaDB database, always with parameters.
public static class Db
{
    private static readonly string connectionString = Environment.GetEnvironmentVariable("ZALREFEN_DB")
        ?? "Server=127.0.0.1;Port=3306;User ID=zalrefen;Password=zalrefen;Database=Zalrefen";

    /// <summary>
    /// Starts from the process id so that parallel runs mostly get different ranges. Process 12345
    /// gives 345 * 100000 + 1000 = 34501000, so the first Unique() returns 34501001. Interlocked
    /// keeps concurrent tests from drawing the same number.
    /// </summary>
    private static int next = Environment.ProcessId % 1000 * 100000 + 1000;

    // A number no other test of this run uses, for ids, login names and codes.
    public static int Unique() => Interlocked.Increment(ref next);

    public static long Execute(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = Open();
        using var command = Command(connection, sql, parameters);
        command.ExecuteNonQuery();
        return command.LastInsertedId;
    }

    public static object Scalar(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = Open();
        using var command = Command(connection, sql, parameters);
        return command.ExecuteScalar();
    }

    private static MySqlConnection Open()
    {
        var connection = new MySqlConnection(connectionString);
        connection.Open();
        return connection;
    }

    private static MySqlCommand Command(MySqlConnection connection, string sql, (string Name, object Value)[] parameters)
    {
        var command = new MySqlCommand(sql, connection);
        // A null value is bound as DBNull, so optional ids such as a branch's place are stored as
        // SQL NULL.
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        return command;
    }
}
