using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MySqlConnector;

/// <summary>
/// Test databases on the local MariaDB, and the mails that the local SMTP server wrote to its Maildir.
/// </summary>
static class Hr
{
    private static readonly string Run = DateTime.Now.Ticks.ToString();
    private static readonly string MailDir = Environment.GetEnvironmentVariable("MAIL_DIR") ?? "/tmp/notification-mail";

    /// <summary>
    /// The SQL Server connection string that NotificationThreads builds for a database.
    /// </summary>
    public static string ConnectionString(string database)
    {
        return "data source=127.0.0.1;initial catalog=" + database
            + ";persist security info=True;user id=sst;password=PASSWORD_PLACEHOLDER; MultipleActiveResultSets=True;App=EntityFramework;";
    }

    /// <summary>
    /// Drops the database and creates it again with the service's schema.
    /// </summary>
    public static void NewDatabase(string database)
    {
        Sql(null, "DROP DATABASE IF EXISTS " + database + "; CREATE DATABASE " + database + "; USE " + database + ";\n"
            + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
    }

    public static object Sql(string database, string sql, params object[] values)
    {
        var connectionString = "Server=127.0.0.1;User ID=sst;Password=PASSWORD_PLACEHOLDER" + (database == null ? "" : ";Database=" + database);
        using (var connection = new MySqlConnection(connectionString))
        using (var command = new MySqlCommand(sql, connection))
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            connection.Open();
            return command.ExecuteScalar();
        }
    }

    /// <summary>
    /// Adds an active employee with an address of this test run, and more columns when given.
    /// </summary>
    public static void Employee(string database, int code, string name, string columns = "", params object[] values)
    {
        var names = columns.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
        Sql(database, "INSERT INTO Employees (EmployeeCode, Name, EMail, Active" + string.Concat(names.Select(c => ", " + c))
            + ") VALUES (@p0, @p1, @p2, 1" + string.Concat(names.Select((c, i) => ", @p" + (i + 3))) + ")",
            new object[] { code, name, Email(name) }.Concat(values).ToArray());
    }

    public static string Email(string name)
    {
        return name + "." + Run + "@example.test";
    }

    /// <summary>
    /// The mails sent to the address of this name in this test run.
    /// </summary>
    public static List<string> Mails(string name)
    {
        return Directory.GetFiles(Path.Combine(MailDir, "new")).Select(File.ReadAllText)
            .Where(mail => mail.Split('\n').Any(line => line.TrimEnd('\r') == "To: " + Email(name))).ToList();
    }

    public static List<string> Subjects(string name)
    {
        return Mails(name).Select(mail => mail.Split('\n').First(line => line.StartsWith("Subject: ")).Substring(9).TrimEnd('\r'))
            .OrderBy(subject => subject).ToList();
    }
}
