/*
 * Runs each NotificationRepository mail pass against a freshly created database seeded with
 * employees and events, then checks the subjects and bodies each employee receives. The date given
 * to each pass is its start date, and events before it are skipped. The expected mails show which
 * events fall in the window and which employees are excluded for being inactive or lacking an
 * address. They also show that an event already logged is not mailed twice. CommonRepository is
 * checked separately for the per-service switches and the loop settings.
 */
using System;
using System.IO;
using System.Linq;
using NotificationServiceBLL;
using NotificationServiceModels;
using Xunit;

public class NotificationTests
{
    private static readonly DateTime Today = DateTime.Today;

    /// <summary>
    /// Every repository test starts from a new database, so rows and logged events from another
    /// test cannot change its results.
    /// </summary>
    private static NotificationRepository Repository(string database)
    {
        Hr.NewDatabase(database);
        return new NotificationRepository(database, Hr.ConnectionString(database), Languages.English);
    }

    [Fact]
    public void Attendance_alerts_mail_late_early_missing_and_exceeded_permission()
    {
        const string db = "ns_attendance";
        var repository = Repository(db);
        // Rule 1 starts at 08:00, ends at 16:00 and allows 60 permission minutes a month, as the
        // expected mail text below shows.
        Hr.Sql(db, "INSERT INTO TimeRules VALUES (1, '08:00', '16:00', 60)");
        Hr.Employee(db, 1, "omar", "TimeRuleCode", 1);
        Hr.Employee(db, 2, "huda", "TimeRuleCode", 1);
        Hr.Employee(db, 3, "sami", "TimeRuleCode", 1);
        const string attendance = "INSERT INTO Attendance VALUES (@p0, @p1, @p2, @p3, @p4)";
        // omar signs in at 08:15 and out at 15:30 with 70 permission minutes, so he is late, early
        // and over the allowance. huda has no sign-in. sami signs in early at 07:45 and has no
        // sign-out.
        Hr.Sql(db, attendance, 1, Today, Today.AddHours(8.25), Today.AddHours(15.5), 70);
        Hr.Sql(db, attendance, 2, Today, null, Today.AddHours(16), 30);
        Hr.Sql(db, attendance, 3, Today, Today.AddHours(7.75), null, 0);

        // The service's default start date is now.
        var now = DateTime.Now;
        repository.ComeLate(now);
        repository.LeaveEarly(now);
        repository.MissingSignIn(now);
        repository.MissingSignOut(now);
        repository.PermissionExceed(now);

        Assert.Equal(new[] { "Come Late notification", "Leave Early notification", "Permission Exceed notification" }, Hr.Subjects("omar"));
        Assert.Contains(Hr.Mails("omar"), mail => mail.Contains("(Sign-in 08:15:00, start time 08:00:00)"));
        Assert.Contains(Hr.Mails("omar"), mail => mail.Contains("(70 permission minutes this month, 60 allowed)"));
        // On the 10th of a 30-day month, AddDays(-9) gives the 1st, AddMonths(1) gives the 1st of
        // the next month and AddDays(-1) gives the 30th. That last day of the month is the date
        // the exceeded permission is reported for.
        var lastOfMonth = Today.AddDays(1 - Today.Day).AddMonths(1).AddDays(-1);
        Assert.Contains(Hr.Mails("omar"), mail => mail.Contains("Permission Exceed notification for " + lastOfMonth.ToString("yyyy-MM-dd")));
        Assert.Equal(new[] { "Missing Sign In notification" }, Hr.Subjects("huda"));
        Assert.Equal(new[] { "Missing Sign Out notification" }, Hr.Subjects("sami"));
    }

    [Fact]
    public void Personal_events_mail_birthdays_anniversaries_hires_probations_resignations_and_transfers()
    {
        const string db = "ns_personal";
        var repository = Repository(db);
        Hr.Employee(db, 1, "lina", "BirthDate, HiringDate", Today.AddYears(-30), Today.AddYears(-5));
        Hr.Employee(db, 2, "karim", "HiringDate, ProbationDate", Today, Today);
        Hr.Employee(db, 3, "rana", "BirthDate, ResignationDate", Today.AddYears(-40), Today.AddDays(-1));
        Hr.Sql(db, "UPDATE Employees SET Active = 0 WHERE EmployeeCode = 3");
        Hr.Sql(db, "INSERT INTO DepartmentalChanges VALUES (1, @p0, 'D1', 'D2')", Today);

        // A start date a week back keeps today's events inside the window.
        var lastWeek = Today.AddDays(-7);
        repository.BirthDay(lastWeek);
        repository.AnniversaryEmployeeJoinFacility(lastWeek);
        repository.NewHire(lastWeek);
        repository.ExpiredProbation(lastWeek);
        repository.Resignations(lastWeek);
        repository.DepartmentalChange(lastWeek);

        // The expected subjects are listed alphabetically, not in the order the passes ran.
        Assert.Equal(new[] { "Anniversary Employee Join Facility notification", "Birthday notification", "Departmental Change notification" },
            Hr.Subjects("lina"));
        Assert.Contains(Hr.Mails("lina"), mail => mail.Contains("(5 years of service)"));
        Assert.Contains(Hr.Mails("lina"), mail => mail.Contains("(From department D1 to department D2)"));
        Assert.Equal(new[] { "Expired Probation notification", "New Hire notification" }, Hr.Subjects("karim"));
        // rana is inactive yet still gets her resignation mail.
        Assert.Equal(new[] { "Resignations notification" }, Hr.Subjects("rana"));
    }

    [Fact]
    public void Expiry_warnings_mail_what_expires_within_the_notice_of_active_employees()
    {
        const string db = "ns_expiry";
        var repository = Repository(db);
        // The contract ending in 30 days is expected to be mailed, and the ID ending in 31 days is
        // not.
        Hr.Employee(db, 1, "nour", "ContractExpireDate, IdExpireDate", Today.AddDays(30), Today.AddDays(31));
        // adel turns 60 in five days, so the retirement mail names that date.
        Hr.Employee(db, 2, "adel", "IdExpireDate, IdNumber, BirthDate", Today.AddDays(10), "ID-77", Today.AddDays(5).AddYears(-60));
        Hr.Employee(db, 3, "old", "BirthDate", Today.AddYears(-70));
        Hr.Sql(db, "UPDATE Employees SET Active = 0 WHERE EmployeeCode = 3");
        const string document = "INSERT INTO EmployeeDocuments VALUES (@p0, @p1, @p2, @p3)";
        Hr.Sql(db, document, 1, (int)Service.Military, "M-1", Today.AddDays(5));
        // The residence that expired yesterday and adel's residence ending in 40 days produce no
        // mail. The inactive employee gets none at all, despite a health card ending tomorrow.
        Hr.Sql(db, document, 1, (int)Service.Residence, "R-1", Today.AddDays(-1));
        Hr.Sql(db, document, 2, (int)Service.Residence, "R-2", Today.AddDays(40));
        Hr.Sql(db, document, 3, (int)Service.HealthCard, "H-3", Today.AddDays(1));

        repository.ContractRenewal(Today);
        repository.IdPersonal(Today);
        repository.Retirement(Today);
        foreach (var kind in new Action<DateTime>[] { repository.Military, repository.HealthCard, repository.DrivingLicense,
            repository.MedicalInsurance, repository.RescueCertificate, repository.SkillTestCertificate, repository.MarineCertificate,
            repository.EmployeeCriminalInvestigation, repository.WorkPermission, repository.Residence })
            kind(Today);

        Assert.Equal(new[] { "Contract Renewal notification", "Military notification" }, Hr.Subjects("nour"));
        Assert.Contains(Hr.Mails("nour"), mail => mail.Contains("(Document number M-1)"));
        Assert.Equal(new[] { "Id Personal notification", "Retirement notification" }, Hr.Subjects("adel"));
        Assert.Contains(Hr.Mails("adel"), mail => mail.Contains("(ID number ID-77)"));
        Assert.Contains(Hr.Mails("adel"), mail => mail.Contains("for " + Today.AddDays(5).ToString("yyyy-MM-dd")));
        Assert.Empty(Hr.Mails("old"));
    }

    [Fact]
    public void Vacation_balance_is_mailed_to_active_employees_with_a_balance_and_the_logo_attached()
    {
        const string db = "ns_vacation";
        var repository = Repository(db);
        Hr.Employee(db, 1, "maha");
        Hr.Employee(db, 2, "tarek");
        Hr.Sql(db, "UPDATE Employees SET Active = 0 WHERE EmployeeCode = 2");
        Hr.Sql(db, "INSERT INTO VacationBalances VALUES (1, 21.5), (2, 9)");
        // The logo must be in ImagePath before the pass runs, because the mail is expected to
        // carry it as an attachment.
        repository.ImagePath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ns-images")).FullName;
        File.WriteAllBytes(Path.Combine(repository.ImagePath, "logo.png"), new byte[] { 137, 80, 78, 71 });

        repository.VacationBalance(Today);

        var mail = Assert.Single(Hr.Mails("maha"));
        Assert.Contains("(Vacation balance 21.5)", mail);
        Assert.Contains("name=logo.png", mail);
        Assert.Empty(Hr.Mails("tarek"));
    }

    [Fact]
    public void An_event_is_mailed_once_and_not_before_the_start_date_nor_without_an_address()
    {
        const string db = "ns_rules";
        var repository = Repository(db);
        Hr.Employee(db, 1, "salma", "BirthDate, HiringDate", Today.AddYears(-25), Today.AddDays(-1));
        Hr.Employee(db, 2, "fadi", "BirthDate", Today.AddYears(-35));
        Hr.Sql(db, "UPDATE Employees SET EMail = NULL WHERE EmployeeCode = 2");

        // The second birthday pass finds the event already logged and sends nothing more.
        repository.BirthDay(Today);
        repository.BirthDay(Today);
        // salma was hired yesterday, before this start date, so no new-hire mail is sent until the
        // start date moves back a day.
        repository.NewHire(Today);

        Assert.Equal(new[] { "Birthday notification" }, Hr.Subjects("salma"));
        // There is one log row only: fadi's birthday, with no address, is neither mailed nor
        // logged.
        Assert.Equal(1L, Hr.Sql(db, "SELECT COUNT(*) FROM NotificationLog"));
        repository.NewHire(Today.AddDays(-1));
        Assert.Equal(new[] { "Birthday notification", "New Hire notification" }, Hr.Subjects("salma"));
    }

    [Fact]
    public void Common_repository_reads_the_switches_and_the_loop_settings()
    {
        const string db = "ns_common";
        Hr.NewDatabase(db);
        Hr.Sql(db, "UPDATE NotificationServices SET IsActive = 0 WHERE ServiceCode = @p0", (int)Service.Birthday);
        Hr.Sql(db, "UPDATE NotificationSettings SET MissingSignOutHour = 9, VacationBalanceDay = 25");
        var common = new CommonRepository(Hr.ConnectionString(db), Languages.English);

        Assert.True(common.IsActive((int)Service.NewHire));
        Assert.False(common.IsActive((int)Service.Birthday));
        // An unknown service code reads as switched off.
        Assert.False(common.IsActive(99));
        // GetDuration and StartVacationBalance return MissingSignOutHour and VacationBalanceDay as
        // set above.
        Assert.Equal(9, common.GetDuration());
        Assert.Equal(25, common.StartVacationBalance());
    }
}
