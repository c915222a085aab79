/*
 * Starts the service's loops through OnStart and waits up to 30 seconds for their effects on the
 * configured databases. One test expects mails only for switched-on services. The other expects
 * one error entry per loop when a database cannot be reached.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using NotificationService;
using NotificationServiceModels;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Subclassing exposes the protected OnStart, so a test can start the loops directly.
    /// </summary>
    private class StartedService : NotificationThreads
    {
        public void Start()
        {
            OnStart(new string[0]);
        }
    }

    [Fact]
    public void The_first_pass_mails_the_events_of_active_services_in_each_configured_database()
    {
        // App.config configures two databases: ns_start1 and ns_start2.
        Hr.NewDatabase("ns_start1");
        Hr.NewDatabase("ns_start2");
        Hr.Employee("ns_start1", 1, "hala", "BirthDate, HiringDate", DateTime.Today.AddYears(-28), DateTime.Today);
        Hr.Sql("ns_start1", "UPDATE NotificationServices SET IsActive = 0 WHERE ServiceCode = @p0", (int)Service.Birthday);
        Hr.Employee("ns_start2", 1, "yusuf", "BirthDate", DateTime.Today.AddYears(-33));

        new StartedService().Start();

        // The birthday loop checks ns_start1 before ns_start2, so once yusuf's mail is there, hala's
        // switched-off birthday has been passed over.
        for (int i = 0; i < 300 && (Hr.Mails("yusuf").Count == 0 || Hr.Mails("hala").Count == 0); i++)
            Thread.Sleep(100);
        Assert.Equal(new[] { "Birthday notification" }, Hr.Subjects("yusuf"));
        Assert.Equal(new[] { "New Hire notification" }, Hr.Subjects("hala"));
    }

    [Fact]
    public void A_database_that_cannot_be_reached_is_written_to_the_day_s_error_file_by_each_loop()
    {
        Hr.NewDatabase("ns_start1");
        Hr.Sql(null, "DROP DATABASE IF EXISTS ns_start2");
        var errorFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Error", "Error" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        File.Delete(errorFile);
        // Counts distinct loops: text before the first " In Process" marker is dropped, and the
        // first space-delimited word of each remaining entry is counted once.
        Func<int> failedLoops = () => File.Exists(errorFile)
            ? File.ReadAllText(errorFile).Split(new[] { " In Process" }, StringSplitOptions.None).Skip(1).Select(entry => entry.Split(' ')[0]).Distinct().Count()
            : 0;

        new StartedService().Start();

        // All 25 loops start at once, and each pass fails at ns_start2.
        for (int i = 0; i < 300 && failedLoops() < 25; i++)
            Thread.Sleep(100);
        // Each of the 25 loops is expected to have written at least one entry.
        Assert.Equal(25, failedLoops());
        Assert.Contains("ns_start2", File.ReadAllText(errorFile));
    }
}
