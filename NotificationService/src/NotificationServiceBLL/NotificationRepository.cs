/*
 * Sends HR notification mails, one method per notification kind, each against a single database.
 * Every public method builds a SQL query and two callbacks and passes them to Notify. One callback
 * gives each row's event date and the other gives an optional detail line. Notify runs the query
 * and skips rows dated before startDateTime, rows without an address, and events NotificationLog
 * already holds. It then mails the employee through Send and logs the event. The expiry-style
 * kinds first ask NoticeEnd for the end of their notice window, which comes from the
 * NotificationServices table.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;
using NotificationServiceModels;

namespace NotificationServiceBLL
{
    /// <summary>
    /// Finds the events of each notification kind in one HR database and mails each employee once
    /// per event. An event is skipped when it is dated before startDateTime, when NotificationLog
    /// already holds it, or when the employee has no EMail; a sent mail is recorded in NotificationLog.
    /// </summary>
    public class NotificationRepository
    {
        /// <summary>
        /// Shared FROM clause for attendance kinds; the alias e is what every query's SELECT list
        /// reads EmployeeCode, Name and EMail from, which Notify requires.
        /// </summary>
        private const string AttendanceOfEmployees = " FROM Attendance a JOIN Employees e ON e.EmployeeCode = a.EmployeeCode";
        /// <summary>
        /// Appended only where the WHERE or SELECT needs r, so kinds without a time rule do not
        /// drop employees lacking one.
        /// </summary>
        private const string WithTimeRule = " JOIN TimeRules r ON r.TimeRuleCode = e.TimeRuleCode";

        /// <summary>
        /// Used by queries that alias their date column as EventDate.
        /// </summary>
        private static readonly Func<DataRow, DateTime> EventDateColumn = row => Convert.ToDateTime(row["EventDate"]);
        /// <summary>
        /// Makes the event date the run day, so the NotificationLog check allows at most one mail
        /// per employee per day for that kind.
        /// </summary>
        private static readonly Func<DataRow, DateTime> Today = row => DateTime.Today;
        /// <summary>
        /// A null detail makes Notify leave the bracketed line out of the body.
        /// </summary>
        private static readonly Func<DataRow, string> NoDetails = row => null;

        private readonly string _connectionString;

        public NotificationRepository(string databaseName, string connectionString, Languages language)
        {
            // Every query, lookup and log insert this instance makes uses this connection string.
            _connectionString = connectionString;
        }

        /// <summary>
        /// The folder of this database's logo.png, attached to every mail when it exists.
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// CAST to TIME compares only the time of day of SignIn with the rule's StartTime.
        /// </summary>
        public void ComeLate(DateTime startDateTime)
        {
            Notify(Service.ComeLate, startDateTime, EventDateColumn,
                row => string.Format("Sign-in {0:HH:mm:ss}, start time {1}", row["SignIn"], row["StartTime"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, a.AttendanceDate AS EventDate, a.SignIn, r.StartTime"
                + AttendanceOfEmployees + WithTimeRule + " WHERE CAST(a.SignIn AS TIME) > r.StartTime");
        }

        public void LeaveEarly(DateTime startDateTime)
        {
            Notify(Service.LeaveEarly, startDateTime, EventDateColumn,
                row => string.Format("Sign-out {0:HH:mm:ss}, end time {1}", row["SignOut"], row["EndTime"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, a.AttendanceDate AS EventDate, a.SignOut, r.EndTime"
                + AttendanceOfEmployees + WithTimeRule + " WHERE CAST(a.SignOut AS TIME) < r.EndTime");
        }

        public void MissingSignIn(DateTime startDateTime)
        {
            Notify(Service.MissingSignIn, startDateTime, EventDateColumn,
                row => string.Format("Sign-out {0:HH:mm:ss}, no sign-in", row["SignOut"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, a.AttendanceDate AS EventDate, a.SignOut"
                + AttendanceOfEmployees + " WHERE a.SignIn IS NULL AND a.SignOut IS NOT NULL");
        }

        public void MissingSignOut(DateTime startDateTime)
        {
            Notify(Service.MissingSignOut, startDateTime, EventDateColumn,
                row => string.Format("Sign-in {0:HH:mm:ss}, no sign-out", row["SignIn"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, a.AttendanceDate AS EventDate, a.SignIn"
                + AttendanceOfEmployees + " WHERE a.SignIn IS NOT NULL AND a.SignOut IS NULL AND a.AttendanceDate < @p0",
                DateTime.Today.AddDays(1));
        }

        public void PermissionExceed(DateTime startDateTime)
        {
            // The window is the whole current month, [first of month, first of next month), and
            // the event date is its last day. An employee over the limit is therefore mailed once
            // per month, not once per attendance row.
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Notify(Service.PermissionExceed, startDateTime, row => firstOfMonth.AddMonths(1).AddDays(-1),
                row => string.Format("{0} permission minutes this month, {1} allowed", row["Total"], row["MonthlyPermissionMinutes"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, SUM(a.PermissionMinutes) AS Total, r.MonthlyPermissionMinutes"
                + AttendanceOfEmployees + WithTimeRule + " WHERE a.AttendanceDate >= @p0 AND a.AttendanceDate < @p1"
                + " GROUP BY e.EmployeeCode, e.Name, e.EMail, r.MonthlyPermissionMinutes"
                + " HAVING SUM(a.PermissionMinutes) > r.MonthlyPermissionMinutes",
                firstOfMonth, firstOfMonth.AddMonths(1));
        }

        /// <summary>
        /// Matches month and day only, so the birth year plays no part. The Today event date makes
        /// a second run on the same day a no-op.
        /// </summary>
        public void BirthDay(DateTime startDateTime)
        {
            Notify(Service.Birthday, startDateTime, Today, NoDetails,
                "SELECT e.EmployeeCode, e.Name, e.EMail FROM Employees e"
                + " WHERE e.Active = 1 AND MONTH(e.BirthDate) = @p0 AND DAY(e.BirthDate) = @p1",
                DateTime.Today.Month, DateTime.Today.Day);
        }

        /// <summary>
        /// Years are the calendar-year difference, so a hire date whose month and day are today's
        /// gives whole years. HiringDate &lt; today drops people hired today, who would show zero
        /// years.
        /// </summary>
        public void AnniversaryEmployeeJoinFacility(DateTime startDateTime)
        {
            Notify(Service.AnniversaryEmployeeJoinFacility, startDateTime, Today,
                row => string.Format("{0} years of service", DateTime.Today.Year - Convert.ToDateTime(row["HiringDate"]).Year),
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.HiringDate FROM Employees e"
                + " WHERE e.Active = 1 AND MONTH(e.HiringDate) = @p0 AND DAY(e.HiringDate) = @p1 AND e.HiringDate < @p2",
                DateTime.Today.Month, DateTime.Today.Day, DateTime.Today);
        }

        /// <summary>
        /// Selects every active hire up to today. Only Notify's startDateTime cut and the log limit
        /// this to recent events.
        /// </summary>
        public void NewHire(DateTime startDateTime)
        {
            Notify(Service.NewHire, startDateTime, EventDateColumn, NoDetails,
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.HiringDate AS EventDate FROM Employees e"
                + " WHERE e.Active = 1 AND e.HiringDate < @p0",
                DateTime.Today.AddDays(1));
        }

        public void ExpiredProbation(DateTime startDateTime)
        {
            Notify(Service.ExpiredProbation, startDateTime, EventDateColumn, NoDetails,
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.ProbationDate AS EventDate FROM Employees e"
                + " WHERE e.Active = 1 AND e.ProbationDate < @p0",
                DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// Unlike the other employee queries there is no Active filter, so resigned employees still
        /// match.
        /// </summary>
        public void Resignations(DateTime startDateTime)
        {
            Notify(Service.Resignations, startDateTime, EventDateColumn, NoDetails,
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.ResignationDate AS EventDate FROM Employees e"
                + " WHERE e.ResignationDate < @p0",
                DateTime.Today.AddDays(1));
        }

        public void DepartmentalChange(DateTime startDateTime)
        {
            Notify(Service.DepartmentalChange, startDateTime, EventDateColumn,
                row => string.Format("From department {0} to department {1}", row["FromDepartmentCode"], row["ToDepartmentCode"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, d.ChangeDate AS EventDate, d.FromDepartmentCode, d.ToDepartmentCode"
                + " FROM DepartmentalChanges d JOIN Employees e ON e.EmployeeCode = d.EmployeeCode WHERE d.ChangeDate < @p0",
                DateTime.Today.AddDays(1));
        }

        /// <summary>
        /// One mail per active employee per day; the balance is shown, not compared.
        /// </summary>
        public void VacationBalance(DateTime startDateTime)
        {
            Notify(Service.VacationBalance, startDateTime, Today,
                row => string.Format("Vacation balance {0}", row["Balance"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, v.Balance"
                + " FROM VacationBalances v JOIN Employees e ON e.EmployeeCode = v.EmployeeCode WHERE e.Active = 1");
        }

        public void ContractRenewal(DateTime startDateTime)
        {
            // The query also selects IdNumber, which IdPersonal's detail callback reads.
            ExpiringEmployeeDate(Service.ContractRenewal, startDateTime, "ContractExpireDate", NoDetails);
        }

        public void IdPersonal(DateTime startDateTime)
        {
            ExpiringEmployeeDate(Service.IdPersonal, startDateTime, "IdExpireDate",
                row => string.Format("ID number {0}", row["IdNumber"]));
        }

        /// <summary>
        /// All document kinds share one table and are told apart by the enum's integer value in
        /// ServiceCode.
        /// </summary>
        public void Military(DateTime startDateTime) { ExpiringDocument(Service.Military, startDateTime); }

        public void HealthCard(DateTime startDateTime) { ExpiringDocument(Service.HealthCard, startDateTime); }

        public void DrivingLicense(DateTime startDateTime) { ExpiringDocument(Service.DrivingLicense, startDateTime); }

        public void MedicalInsurance(DateTime startDateTime) { ExpiringDocument(Service.MedicalInsurance, startDateTime); }

        public void RescueCertificate(DateTime startDateTime) { ExpiringDocument(Service.RescueCertificate, startDateTime); }

        public void SkillTestCertificate(DateTime startDateTime) { ExpiringDocument(Service.SkillTestCertificate, startDateTime); }

        public void MarineCertificate(DateTime startDateTime) { ExpiringDocument(Service.MarineCertificate, startDateTime); }

        public void EmployeeCriminalInvestigation(DateTime startDateTime) { ExpiringDocument(Service.EmployeeCriminalInvestigation, startDateTime); }

        public void WorkPermission(DateTime startDateTime) { ExpiringDocument(Service.WorkPermission, startDateTime); }

        public void Residence(DateTime startDateTime) { ExpiringDocument(Service.Residence, startDateTime); }

        /// <summary>
        /// Active employees who reach RetirementAge within the notice; the event is that birthday.
        /// </summary>
        public void Retirement(DateTime startDateTime)
        {
            // The same retirement age applies to every employee.
            var age = Convert.ToInt32(Database.Scalar(_connectionString, "SELECT RetirementAge FROM NotificationSettings"));
            // Birth dates are shifted back by age so that birthday plus age falls in the notice
            // window. With age 60 and DaysBefore 30, births from today minus 60 years up to, but
            // not including, today plus 31 days minus 60 years match. The event is the 60th
            // birthday.
            Notify(Service.Retirement, startDateTime, row => Convert.ToDateTime(row["BirthDate"]).AddYears(age), NoDetails,
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.BirthDate FROM Employees e"
                + " WHERE e.Active = 1 AND e.BirthDate >= @p0 AND e.BirthDate < @p1",
                DateTime.Today.AddYears(-age), NoticeEnd(Service.Retirement).AddYears(-age));
        }

        /// <summary>
        /// dateColumn is pasted into the SQL text, so it must be a column name of Employees;
        /// callers pass only constants.
        /// </summary>
        private void ExpiringEmployeeDate(Service service, DateTime startDateTime, string dateColumn, Func<DataRow, string> details)
        {
            Notify(service, startDateTime, EventDateColumn, details,
                "SELECT e.EmployeeCode, e.Name, e.EMail, e.IdNumber, e." + dateColumn + " AS EventDate FROM Employees e"
                + " WHERE e.Active = 1 AND e." + dateColumn + " >= @p0 AND e." + dateColumn + " < @p1",
                DateTime.Today, NoticeEnd(service));
        }

        /// <summary>
        /// The window is expiry dates from today through the last notice day; earlier expiries are
        /// not selected.
        /// </summary>
        private void ExpiringDocument(Service service, DateTime startDateTime)
        {
            Notify(service, startDateTime, EventDateColumn,
                row => string.Format("Document number {0}", row["DocumentNumber"]),
                "SELECT e.EmployeeCode, e.Name, e.EMail, d.ExpireDate AS EventDate, d.DocumentNumber"
                + " FROM EmployeeDocuments d JOIN Employees e ON e.EmployeeCode = d.EmployeeCode"
                + " WHERE e.Active = 1 AND d.ServiceCode = @p0 AND d.ExpireDate >= @p1 AND d.ExpireDate < @p2",
                (int)service, DateTime.Today, NoticeEnd(service));
        }

        /// <summary>
        /// The day after the service's notice ends: the notice runs from today to today plus
        /// DaysBefore, both included.
        /// </summary>
        private DateTime NoticeEnd(Service service)
        {
            // DaysBefore is read per call, so each service can have its own notice length.
            var daysBefore = Database.Scalar(_connectionString, "SELECT DaysBefore FROM NotificationServices WHERE ServiceCode = @p0", (int)service);
            // The +1 makes the exclusive upper bound used by callers include the last notice day.
            // With DaysBefore 7 the bound is today+8 and days today..today+7 match.
            return DateTime.Today.AddDays(Convert.ToInt32(daysBefore) + 1);
        }

        private void Notify(Service service, DateTime startDateTime, Func<DataRow, DateTime> eventDate,
            Func<DataRow, string> details, string sql, params object[] values)
        {
            // "AnniversaryEmployeeJoinFacility" becomes "Anniversary Employee Join Facility notification".
            var subject = Regex.Replace(service.ToString(), "(?<=[a-z])(?=[A-Z])", " ") + " notification";
            // Rows are handled one at a time, so a failure on one row leaves later rows for the
            // next run.
            foreach (DataRow row in Database.Query(_connectionString, sql, values).Rows)
            {
                // The time part is dropped so the value compared with startDateTime and stored in
                // NotificationLog is a pure date. Repeated runs then hit the same log key.
                var date = eventDate(row).Date;
                // A DBNull EMail becomes null here and the row is skipped below.
                var email = row["EMail"] as string;
                // The cheap date and address checks come before the log lookup, which needs a
                // database round trip. The log key is service, employee and event date.
                if (date < startDateTime.Date || string.IsNullOrEmpty(email)
                    || Database.Scalar(_connectionString,
                        "SELECT ServiceCode FROM NotificationLog WHERE ServiceCode = @p0 AND EmployeeCode = @p1 AND EventDate = @p2",
                        (int)service, row["EmployeeCode"], date) != null)
                    continue;

                // E.g. ComeLate gives "Dear Name, Come Late notification for 2020-01-31." followed
                // by "(Sign-in …, start time …)" on its own line.
                var text = details(row);
                Send(email, subject, string.Format("Dear {0},\r\n\r\n{1} for {2:yyyy-MM-dd}.{3}",
                    row["Name"], subject, date, text == null ? "" : "\r\n(" + text + ")"));
                // The log row is written only after Send returns. If sending throws, nothing is
                // logged, the exception leaves the loop, and that event is tried again on a later
                // run.
                Database.Execute(_connectionString,
                    "INSERT INTO NotificationLog (ServiceCode, EmployeeCode, EventDate, SentDate) VALUES (@p0, @p1, @p2, @p3)",
                    (int)service, row["EmployeeCode"], date, DateTime.Now);
            }
        }

        private void Send(string to, string subject, string body)
        {
            // The sender address comes from the application's smtp configuration section.
            var smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            // The parameterless SmtpClient reads host and credentials from that same configuration
            // section.
            using (var message = new MailMessage(smtp.From, to, subject, body))
            using (var client = new SmtpClient())
            {
                // The logo is attached only when ImagePath is set and the file exists, so a
                // missing logo never blocks the mail.
                if (!string.IsNullOrEmpty(ImagePath) && File.Exists(Path.Combine(ImagePath, "logo.png")))
                    message.Attachments.Add(new Attachment(Path.Combine(ImagePath, "logo.png")));
                // Sending is synchronous, and any SMTP failure propagates to Notify before the log
                // insert.
                client.Send(message);
            }
        }
    }
}
