/*
 * Drives the Employees table adapter through reflection, so a test passes column values by
 * parameter name instead of spelling out 128 or 255 positional arguments. Rows are inserted, then
 * updated and deleted by matching Original_ values. The returned count of affected rows shows
 * whether the stored row matched.
 */
using System.Collections.Generic;
using System.Linq;
using NotificationService.Reports.reportsDataSetTableAdapters;
using Xunit;

public class EmployeesTableAdapterTests
{
    // App.config points HRConnectionString at ns_adapter.
    private const string Db = "ns_adapter";

    /// <summary>
    /// Calls the adapter's method of that name and parameter count with the named values; every
    /// other parameter is null.
    /// </summary>
    private static int Call(string method, int parameterCount, Dictionary<string, object> values)
    {
        // Single throws unless exactly one overload has that name and parameter count, which is
        // how Insert, Update and Delete are told apart.
        var info = typeof(EmployeesTableAdapter).GetMethods().Single(m => m.Name == method && m.GetParameters().Length == parameterCount);
        // Any parameter not named in the dictionary receives null.
        var arguments = info.GetParameters().Select(p => values.TryGetValue(p.Name, out var value) ? value : null).ToArray();
        return (int)info.Invoke(new EmployeesTableAdapter(), arguments);
    }

    private static Dictionary<string, object> Originals(Dictionary<string, object> row)
    {
        return row.ToDictionary(column => "Original_" + column.Key, column => column.Value);
    }

    private static Dictionary<string, object> Employee(int code, string name)
    {
        return new Dictionary<string, object> { ["EmployeeCode"] = code, ["Name"] = name, ["Active"] = (byte?)1, ["TotalSalary"] = (double?)1500.5 };
    }

    [Fact]
    public void Employees_are_inserted_updated_and_deleted_through_the_adapter()
    {
        Hr.NewDatabase(Db);
        var first = Employee(1, "Amal");
        Assert.Equal(1, Call("Insert", 128, first));
        Assert.Equal(1, Call("Insert", 128, Employee(2, "Basil")));

        // The current and Original_ keys never collide, so ToDictionary meets no duplicate key.
        var update = first.Concat(Originals(first)).ToDictionary(column => column.Key, column => column.Value);
        update["Name"] = "Amal Saeed";
        Assert.Equal(1, Call("Update", 255, update));
        Assert.Equal("Amal Saeed", Hr.Sql(Db, "SELECT Name FROM Employees WHERE EmployeeCode = 1"));

        // The stored name is now the updated one, so the originals must carry it or the delete
        // matches nothing; Basil's row is the one left.
        first["Name"] = "Amal Saeed";
        Assert.Equal(1, Call("Delete", 128, Originals(first)));
        Assert.Equal(1L, Hr.Sql(Db, "SELECT COUNT(*) FROM Employees"));
    }

    [Fact]
    public void A_stale_original_matches_nothing_and_a_null_is_matched_by_its_IsNull_pair()
    {
        Hr.NewDatabase(Db);
        var row = Employee(1, "Amal");
        Call("Insert", 128, row);
        // EMail was never passed, so it is stored as NULL and later passed back as a null
        // original.
        Assert.Equal(1L, Hr.Sql(Db, "SELECT COUNT(*) FROM Employees WHERE EMail IS NULL"));

        var stale = Originals(row);
        stale["Original_Name"] = "Someone else";
        stale["Name"] = "Changed";
        // Original_Name no longer equals the stored name, so neither call touches the row and both
        // report 0.
        Assert.Equal(0, Call("Update", 255, stale));
        Assert.Equal(0, Call("Delete", 128, stale));

        // With the true originals, including the null EMail, the same row is found and deleted.
        Assert.Equal(1, Call("Delete", 128, Originals(row)));
    }
}
