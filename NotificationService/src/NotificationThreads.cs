/*
 * A Windows service that, once started, runs twenty-five endless polling loops, each handling one
 * notification type across every configured database. OnStart launches each loop as a task. Each
 * pass takes the shared _lockObject and walks the database keys 1 to DatabaseNo from appSettings.
 * For each database it points both repository fields at that database through SetConnectionString,
 * sets the image path, and calls the matching repository method only when CommonRepository reports
 * the service active. A failed pass is recorded in a daily Error file, and most loops log their
 * next run time to a daily Info file. Each loop then waits one minute, one hour, an hour and two
 * seconds, or a day and two seconds, while OnStop takes the same lock so that no new pass begins.
 */
using NotificationServiceBLL;
using System;
using System.Configuration;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using NotificationServiceModels;
using System.IO;
using System.ComponentModel;

namespace NotificationService
{
    /// <summary>
    /// Hosts every polling loop in one service instance. All loops share its two repository fields
    /// and its lock, so only one pass of one loop talks to one database at any moment.
    /// </summary>
    public class NotificationThreads : ServiceBase
    {
        /// <summary>
        /// Bound to whichever database SetConnectionString handled last. Every loop replaces it
        /// before use, so its value between passes tells nothing about which database the next pass
        /// will reach.
        /// </summary>
        private NotificationRepository _notificationRepository;
        /// <summary>
        /// Built from the same connection string as _notificationRepository. It is used for the
        /// IsActive checks and, through StartMissingSignOutHour and StartVacationBalanceDay, for
        /// the schedule settings of the database currently selected.
        /// </summary>
        private CommonRepository _commonRepository;
        /// <summary>
        /// Created in OnStart and used only there, to launch the loops.
        /// </summary>
        private TaskFactory _taskFactory;

        /// <summary>
        /// One field per loop. OnStart sets it and OnStop hands it to DisposeTask; nothing else
        /// reads it.
        /// </summary>
        private Task _processComeLateTask;
        private Task _processLeaveEarlyTask;
        private Task _processMissingSignInTask;
        private Task _processMissingSignOutTask;
        private Task _processPermissionExceedTask;
        private Task _processBirthDayTask;
        private Task _processResignationsTask;
        private Task _processNewHireTask;
        private Task _processExpiredProbationTask;
        private Task _processVacationBalanceTask;
        private Task _processDepartmentalChangeTask;
        private Task _processContractRenewalTask;

        /// <summary>
        /// These fields follow the same scheme as the group above; OnStart and OnStop treat both
        /// groups alike.
        /// </summary>
        private Task _processIdPersonalTask;
        private Task _processMilitaryTask;
        private Task _processHealthCardTask;
        private Task _processDrivingLicenseTask;
        private Task _processMedicalInsuranceTask;
        private Task _processRescueCertificateTask;
        private Task _processSkillTestCertificateTask;
        private Task _processMarineCertificateTask;
        private Task _processEmployeeCriminalInvestigationTask;
        private Task _processWorkPermissionTask;
        private Task _processResidenceTask;
        private Task _processRetirementTask;
        private Task _processAnniversaryEmployeeJoinFacilityTask;


       

        /// <summary>
        /// Builds a connection string for the given catalog on the server named by the ServerName
        /// setting. It then replaces both repository fields with new instances bound to that
        /// string, so anything set on the previous instances, such as ImagePath, is lost. Callers
        /// must hold _lockObject, since every loop shares these fields.
        /// </summary>
        private void SetConnectionString(string databaseName)
        {

            // The server comes from configuration, while the catalog is the database name passed
            // in. MultipleActiveResultSets lets one connection keep more than one open result set
            // at a time.
            var connectionString = @"data source="
             + ConfigurationManager.AppSettings["ServerName"]
            + @";initial catalog="
            + databaseName
            + @";persist security info=True;user id="
            + @"sst" + @";password=PASSWORD_PLACEHOLDER; MultipleActiveResultSets=True;App=EntityFramework;";

           
            // Both repositories are created with Languages.English. The notification repository
            // also receives the database name on its own, besides the connection string.
            _notificationRepository = new NotificationRepository(databaseName, connectionString, Languages.English);
            _commonRepository = new CommonRepository(connectionString, Languages.English);

        }
        /// <summary>
        /// Only runs the designer setup. No repository exists until the first loop calls
        /// SetConnectionString, so the properties that read _commonRepository cannot be used before
        /// that call.
        /// </summary>
        public NotificationThreads()
        {
            InitializeComponent();
          

        }

        /// <summary>
        /// Every loop holds this for a whole pass over the databases, so passes of different loops
        /// never overlap. Some loops write the Info file while holding it, so the lock order is
        /// always _lockObject then _fileLock; neither file writer ever takes _lockObject.
        /// </summary>
        private readonly object _lockObject = new object();
        // The loops write the day's Error and Info files outside _lockObject, so the two writers take this lock.
        private static readonly object _fileLock = new object();

        /// <summary>
        /// Starts every loop at once, so each loop's first pass happens at service start rather
        /// than at a fixed clock time. The loops then run one pass at a time, in whatever order
        /// they win _lockObject.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            // StartNew with an Action runs each method on the thread pool. Because the methods are
            // async void, each stored task completes when its method reaches its first await, and
            // later passes run on continuations that these tasks do not track.
            _taskFactory = new TaskFactory();

            _processComeLateTask = _taskFactory.StartNew(ProcessComeLate);
            _processLeaveEarlyTask = _taskFactory.StartNew(ProcessLeaveEarly);
            _processMissingSignInTask = _taskFactory.StartNew(ProcessMissingSignIn);
            _processMissingSignOutTask = _taskFactory.StartNew(ProcessMissingSignOut);
            _processPermissionExceedTask = _taskFactory.StartNew(ProcessPermissionExceed);
            _processBirthDayTask = _taskFactory.StartNew(ProcessBirthDay);
            _processResignationsTask = _taskFactory.StartNew(ProcessResignations);
            _processNewHireTask = _taskFactory.StartNew(ProcessNewHire);
            _processExpiredProbationTask = _taskFactory.StartNew(ProcessExpiredProbation);
            _processVacationBalanceTask = _taskFactory.StartNew(ProcessVacationBalance);
            _processDepartmentalChangeTask = _taskFactory.StartNew(ProcessDepartmentalChange);
            _processContractRenewalTask = _taskFactory.StartNew(ProcessContractRenewal);
            _processIdPersonalTask = _taskFactory.StartNew(ProcessIdPersonal);
            _processMilitaryTask = _taskFactory.StartNew(ProcessMilitary);
            _processHealthCardTask = _taskFactory.StartNew(ProcessHealthCard);
            _processDrivingLicenseTask = _taskFactory.StartNew(ProcessDrivingLicense);
            _processMedicalInsuranceTask = _taskFactory.StartNew(ProcessMedicalInsurance);
            _processRescueCertificateTask = _taskFactory.StartNew(ProcessRescueCertificate);
            _processSkillTestCertificateTask = _taskFactory.StartNew(ProcessSkillTestCertificate);
            _processMarineCertificateTask = _taskFactory.StartNew(ProcessMarineCertificate);
            _processEmployeeCriminalInvestigationTask = _taskFactory.StartNew(ProcessEmployeeCriminalInvestigation);
            _processWorkPermissionTask = _taskFactory.StartNew(ProcessWorkPermission);
            _processResidenceTask = _taskFactory.StartNew(ProcessResidence);
            _processRetirementTask = _taskFactory.StartNew(ProcessRetirement);
            _processAnniversaryEmployeeJoinFacilityTask = _taskFactory.StartNew(ProcessAnniversaryEmployeeJoinFacility);
        }




        /// <summary>
        /// Each task field is handed to DisposeTask, which handles null and tasks that cannot be
        /// disposed. The loops do their work under _lockObject, so OnStop first takes it: it waits
        /// for the pass in progress and keeps the lock, so no loop starts another pass before the
        /// process ends.
        /// </summary>
        protected override void OnStop()
        {
            // This blocks for as long as the current pass takes, including any slow database call,
            // so the stop request waits with it.
            Monitor.Enter(_lockObject);
            // Disposing a task does not end its loop, since the loop's later passes run outside
            // the task. They are held back only by the lock taken above.
            DisposeTask(ref _processComeLateTask);
            DisposeTask(ref _processLeaveEarlyTask);
            DisposeTask(ref _processMissingSignInTask);
            DisposeTask(ref _processMissingSignOutTask);
            DisposeTask(ref _processPermissionExceedTask);
            DisposeTask(ref _processBirthDayTask);
            DisposeTask(ref _processResignationsTask);
            DisposeTask(ref _processNewHireTask);
            DisposeTask(ref _processExpiredProbationTask);
            DisposeTask(ref _processVacationBalanceTask);
            DisposeTask(ref _processDepartmentalChangeTask);
            DisposeTask(ref _processContractRenewalTask);
            DisposeTask(ref _processIdPersonalTask);
            DisposeTask(ref _processMilitaryTask);
            DisposeTask(ref _processHealthCardTask);
            DisposeTask(ref _processDrivingLicenseTask);
            DisposeTask(ref _processMedicalInsuranceTask);
            DisposeTask(ref _processRescueCertificateTask);
            DisposeTask(ref _processSkillTestCertificateTask);
            DisposeTask(ref _processMarineCertificateTask);
            DisposeTask(ref _processEmployeeCriminalInvestigationTask);
            DisposeTask(ref _processWorkPermissionTask);
            DisposeTask(ref _processResidenceTask);
            DisposeTask(ref _processRetirementTask);
            DisposeTask(ref _processAnniversaryEmployeeJoinFacilityTask);
        }

        /// <summary>
        /// Reads the duration from the currently selected database on each access and caps it at 23
        /// so that it can equal DateTime.Hour, whose range is 0 to 23. For example, a stored 30
        /// becomes 23, while 8 stays 8.
        /// </summary>
        public int StartMissingSignOutHour
        {
            get
            {
                var duration = _commonRepository.GetDuration();
                return duration > 23 ? 23 : duration;
            }
        }
        /// <summary>
        /// Day of the month read from the currently selected database on each access.
        /// ProcessVacationBalance compares it with DateTime.Now.Day, so a stored 1 runs that work
        /// on the first of each month. A value past a month's last day matches no day in that
        /// month.
        /// </summary>
        public int StartVacationBalanceDay
        {
            get
            {
                return _commonRepository.StartVacationBalance();
            }
        }
        /// <summary>
        /// Read from the DatabaseNo setting on every access, including each test of a loop's for
        /// condition. A missing or non-numeric value gives 1. With 3, a pass uses keys 1, 2 and 3
        /// for database names and imagePath1 to imagePath3 for image paths; 0 or less skips every
        /// database.
        /// </summary>
        public int DatabaseNo
        {
            get
            {
                int resultInt;
                if (!int.TryParse(ConfigurationManager.AppSettings["DatabaseNo"], out resultInt))
                    resultInt = 1;
                return resultInt;
            }
        }
        /// <summary>
        /// Parsed from the StartDateTime setting on each read, so every repository call gets its
        /// own read. When the setting is missing or not a date, the value is the current time at
        /// that moment, which moves forward from one database to the next.
        /// </summary>
        public DateTime StartDateTime
        {
            get
            {
                DateTime resultDateTime;
                if (!DateTime.TryParse(ConfigurationManager.AppSettings["StartDateTime"], out resultDateTime))
                    resultDateTime = DateTime.Now;
                return resultDateTime;
            }
        }

        /// <summary>
        /// Minute loop for the ComeLate service. It records only failures and writes no Info line.
        /// </summary>
        private async void ProcessComeLate()
        {
            while (true)
            {
                try
                {
                    // All loops share one pair of repository fields, and SetConnectionString
                    // replaces them for each database. Holding this one lock for the whole pass
                    // over the databases stops another loop from moving the repositories to a
                    // different database in the middle of a run.
                    lock (_lockObject)
                    {
                        // DatabaseNo is read again at every test of this condition, not once per
                        // pass.
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            // Database keys are the decimal strings "1", "2" and so on. The same
                            // string is appended to "imagePath" to find the matching image path
                            // key.
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            // ImagePath must be set after SetConnectionString, because that call
                            // replaces _notificationRepository with a new instance.
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            // IsActive is asked of the database just selected, so a service can be
                            // on for one database and off for another.
                            if (_commonRepository.IsActive((int)Service.ComeLate))
                            {
                                // StartDateTime is read at this call, so with no valid setting
                                // each database in the pass receives a slightly later current
                                // time.
                                _notificationRepository.ComeLate(StartDateTime);
                            }

                        }

                    }

                }
                catch (Exception ex)
                {


                    // An exception ends the whole pass, so any databases after the failing one
                    // wait until the next pass. The loop itself carries on after the log write.
                    CreateErrorFileAndWriteError(ex, " In ProcessComeLate on Time:  ");

                }

                // The minute is counted from the end of the pass, so the real period is one minute
                // plus the pass time plus any wait for the lock.
                await Task.Delay(new TimeSpan(0, 1, 0));
            }

        }
        /// <summary>
        /// Same form as ProcessComeLate, using the LeaveEarly service value and repository method,
        /// with no Info line.
        /// </summary>
        private async void ProcessLeaveEarly()
        {
            while (true)
            {
                try
                {
                    // This is the same lock every loop uses, so this minute loop can wait here
                    // behind a long hourly pass.
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.LeaveEarly))
                            {
                                _notificationRepository.LeaveEarly(StartDateTime);
                            }
                        }
                    }


                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessLeaveEarly on Time:  ");

                }



                await Task.Delay(new TimeSpan(0, 1, 0));
            }

        }

        /// <summary>
        /// Minute loop for MissingSignIn. Unlike the other minute loops, it also writes an Info
        /// line after each pass that got through every database.
        /// </summary>
        private async void ProcessMissingSignIn()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.MissingSignIn))
                            {
                                _notificationRepository.MissingSignIn(StartDateTime);
                            }
                        }
                    }


                    // Written after the lock is released and only when no database threw. The
                    // logged next run is now plus two minutes, taken from Duration.Minute with
                    // interval 2.
                    CreateInfoFileAndWritePlay(Duration.Minute, "Next play for ProcessMissingSignIn on Time:  ", 2);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessMissingSighnIn on Time:  ");
                }
                await Task.Delay(new TimeSpan(0, 1, 0));
            }

        }

        /// <summary>
        /// Hourly loop for MissingSignOut that acts only during the hour set for each database.
        /// </summary>
        private async void ProcessMissingSignOut()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            // This check depends on the hour of the current database, so each
                            // database can have its own sign-out hour. The info line is written
                            // once for each matching database, before the active check.
                            if (DateTime.Now.Hour == StartMissingSignOutHour)
                            {
                                // Logs the coming midnight as the next run, because the Day case
                                // keeps only the date. This runs while _lockObject is held, so
                                // _fileLock is taken inside it.
                                CreateInfoFileAndWritePlay(Duration.Day, "Next play for ProcessMissingSignOut on Date:  ", 1);
                                if (_commonRepository.IsActive((int)Service.MissingSignOut))
                                {
                                    _notificationRepository.MissingSignOut(StartDateTime);
                                }

                            }
                        }

                    }

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessMissingSignOut on Time:  ");


                }

                // The loop wakes every hour, with TimeSpan(1, 0, 0) being one hour, so one pass a
                // day falls in the configured hour and does the work.
                await Task.Delay(new TimeSpan(1, 0, 0));
            }

        }

        /// <summary>
        /// Minute loop for PermissionExceed. Like ComeLate and LeaveEarly, it records only
        /// failures.
        /// </summary>
        private async void ProcessPermissionExceed()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.PermissionExceed))
                            {
                                _notificationRepository.PermissionExceed(StartDateTime);
                            }
                        }
                    }


                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessPermmissionExceed on Time:  ");


                }

                await Task.Delay(new TimeSpan(0, 1, 0));
            }

        }



        /// <summary>
        /// Loop for VacationBalance that wakes about once a day. It acts only for databases whose
        /// configured day of the month equals today's.
        /// </summary>
        private async void ProcessVacationBalance()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                             
                            // Evaluated per database after SetConnectionString, since
                            // StartVacationBalanceDay reads the database just selected. For
                            // example, with 15 configured, a pass on the 15th goes on, and on any
                            // other day this database is skipped without an Info line.
                            if (DateTime.Now.Day == StartVacationBalanceDay)
                            {
                                // Written once for each database that matches the day and before
                                // the active check, so an inactive service still produces a line
                                // naming the coming midnight.
                                CreateInfoFileAndWritePlay(Duration.Day, "Next play for ProcessVacationBalance on Date:  ", 1);
                                if (_commonRepository.IsActive((int)Service.VacationBalance))
                                {
                                    _notificationRepository.VacationBalance(StartDateTime);
                                }

                            }



                        }
                    }


                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessVacationBalance on Time:  ");


                }

                // A TimeSpan with four arguments means days, hours, minutes and seconds, so this
                // waits one day and two seconds. Passes are more than a day apart, so no calendar
                // day gets two of them.
                await Task.Delay(new TimeSpan(1, 0, 0, 2));
            }

        }


        /// <summary>
        /// Hourly loop for AnniversaryEmployeeJoinFacility. After each pass that finishes without
        /// an exception, it logs a next run one hour ahead.
        /// </summary>
        private async void ProcessAnniversaryEmployeeJoinFacility()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);

                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.AnniversaryEmployeeJoinFacility))
                            {
                                _notificationRepository.AnniversaryEmployeeJoinFacility(StartDateTime);
                            }

                        }
                    }

                    // The next-run time written to the log is one hour from now.
                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessAnniversaryEmployeeJoinFacility on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessAnniversaryEmployeeJoinFacility on Time:  ");


                }

                // A TimeSpan with three arguments means hours, minutes and seconds, so this is
                // exactly one hour.
                await Task.Delay(new TimeSpan(1, 0, 0));
            }

        }

        /// <summary>
        /// Same hourly form as the anniversary loop, using the Birthday service value and the
        /// BirthDay repository method.
        /// </summary>
        private async void ProcessBirthDay()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.Birthday))
                            {
                                _notificationRepository.BirthDay(StartDateTime);
                            }

                        }
                    }

                    // Written outside the lock, only when every database in the pass finished
                    // without an exception.
                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessBirthDay on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessBirthDay on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 0));
            }

        }

        /// <summary>
        /// This loop and each loop after it check every database, call the repository when their
        /// service is active, log a next run one hour ahead, then wait an hour and two seconds;
        /// here the service is NewHire.
        /// </summary>
        private async void ProcessNewHire()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            // For an inactive service, the connection switch and image path
                            // setting still happen; only the repository call is skipped.
                            if (_commonRepository.IsActive((int)Service.NewHire))
                            {
                                _notificationRepository.NewHire(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessNewHire on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessNewHire on Time:  ");


                }

                // Three arguments mean one hour, zero minutes and two seconds, unlike the exact
                // hour of BirthDay and the anniversary loop.
                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// ExpiredProbation loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessExpiredProbation()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.ExpiredProbation))
                            {
                                _notificationRepository.ExpiredProbation(StartDateTime);
                            }

                        }
                    }

                    // The logged time is one hour from when the pass ended, not from when it
                    // started.
                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessExpiredProbation on Time:  ", 1);

                }
                catch (Exception ex)
                {
                    CreateErrorFileAndWriteError(ex, " In ProcessExpiredProbation on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// ContractRenewal loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessContractRenewal()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.ContractRenewal))
                            {
                                _notificationRepository.ContractRenewal(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessContractRenewal on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessContractRenewal on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// Resignations loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessResignations()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.Resignations))
                            {
                                _notificationRepository.Resignations(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessResignations on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessResignations on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// DepartmentalChange loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessDepartmentalChange()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.DepartmentalChange))
                            {
                                _notificationRepository.DepartmentalChange(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessDepartmentalChange on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessDepartmentalChange on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }

        /// <summary>
        /// IdPersonal loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessIdPersonal()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.IdPersonal))
                            {
                                _notificationRepository.IdPersonal(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessIdPersonal on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessIdPersonal on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// Military loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessMilitary()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.Military))
                            {
                                _notificationRepository.Military(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessMilitary on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessMilitary on Time:  ");


                }

                // All of these hourly loops start together and wait almost the same span, so about
                // once an hour their passes queue behind one another on _lockObject.
                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// HealthCard loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessHealthCard()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.HealthCard))
                            {
                                _notificationRepository.HealthCard(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessHealthCard on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessHealthCard on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// DrivingLicense loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessDrivingLicense()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.DrivingLicense))
                            {
                                _notificationRepository.DrivingLicense(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessDrivingLicense on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessDrivingLicense on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }

        /// <summary>
        /// MedicalInsurance loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessMedicalInsurance()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.MedicalInsurance))
                            {
                                _notificationRepository.MedicalInsurance(StartDateTime);
                            }

                        }
                    }
                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessMedicalInsurance on Time:  ", 1);
                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessMedicalInsurance on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// RescueCertificate loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessRescueCertificate()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.RescueCertificate))
                            {
                                _notificationRepository.RescueCertificate(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessRescueCertificate on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessRescueCertificate on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// SkillTestCertificate loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessSkillTestCertificate()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.SkillTestCertificate))
                            {
                                _notificationRepository.SkillTestCertificate(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessSkillTestCertificate on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessSkillTestCertificate on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// MarineCertificate loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessMarineCertificate()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.MarineCertificate))
                            {
                                _notificationRepository.MarineCertificate(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessMarineCertificate on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessMarineCertificate on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// EmployeeCriminalInvestigation loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessEmployeeCriminalInvestigation()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.EmployeeCriminalInvestigation))
                            {
                                _notificationRepository.EmployeeCriminalInvestigation(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessEmployeeCriminalInvestigation on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessEmployeeCriminalInvestigation on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// WorkPermission loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessWorkPermission()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.WorkPermission))
                            {
                                _notificationRepository.WorkPermission(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessWorkPermission on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessWorkPermission on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        
        /// <summary>
        /// Residence loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessResidence()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.Residence))
                            {
                                _notificationRepository.Residence(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessResidence on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessResidence on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }
        /// <summary>
        /// Retirement loop, in the same hour-and-two-seconds form.
        /// </summary>
        private async void ProcessRetirement()
        {
            while (true)
            {
                try
                {
                    lock (_lockObject)
                    {
                        for (int i = 1; i <= DatabaseNo; i++)
                        {
                            string keyDatabase = Convert.ToString(i);
                            SetConnectionString(ConfigurationManager.AppSettings[keyDatabase]);
                            _notificationRepository.ImagePath = ConfigurationManager.AppSettings["imagePath" + keyDatabase];
                            if (_commonRepository.IsActive((int)Service.Retirement))
                            {
                                _notificationRepository.Retirement(StartDateTime);
                            }

                        }
                    }

                    CreateInfoFileAndWritePlay(Duration.Hour, "Next play for ProcessRetirement on Time:  ", 1);

                }
                catch (Exception ex)
                {

                    CreateErrorFileAndWriteError(ex, " In ProcessRetirement on Time:  ");


                }

                await Task.Delay(new TimeSpan(1, 0, 2));
            }

        }

        /// <summary>
        /// The field is passed by ref but is not cleared, so it keeps its reference after the call.
        /// </summary>
        private void DisposeTask(ref Task task)
        {
            try
            {
                if (task != null)
                {
                    // Task.Dispose throws InvalidOperationException for a task that has not
                    // reached a final state; the empty catch below absorbs that and any other
                    // exception.
                    task.Dispose();
                }
            }

            catch (Exception)
            {


            }


        }
        /// <summary>
        /// Appends one record to today's Error file under the application's base directory. The
        /// record holds a line break, the exception text, the label, the current local time, and
        /// another line break. With the ComeLate label, the record ends with " In ProcessComeLate
        /// on Time:  " followed by the time.
        /// </summary>
        private static void CreateErrorFileAndWriteError(Exception ex, string label)
        {
            lock (_fileLock)
            {


                StreamWriter sw;
                // The leading backslash joins straight onto BaseDirectory. The name carries the
                // yyyy-MM-dd date, so errors start going to a new file at local midnight.
                string fileName = @"\Error\Error" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";


                // Both branches write the same text: CreateText makes a new file, while the append
                // constructor adds to the existing one. Neither branch creates the Error folder,
                // so it must already exist.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + fileName))
                {

                    sw = File.CreateText(AppDomain.CurrentDomain.BaseDirectory + fileName);
                    // A null exception adds nothing, leaving only the label and the time.
                    sw.Write("\r\n" + (ex == null ? null : ex.ToString()) + label + DateTime.Now.ToString() + "\r\n");
                    sw.Close();


                }

                else
                {

                    // Close flushes and releases the file before _fileLock is released, so the
                    // next writer sees the whole record.
                    sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + fileName, true);
                    {
                        sw.Write("\r\n" + (ex == null ? null : ex.ToString()) + label + DateTime.Now.ToString() + "\r\n");
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Appends label followed by the current time plus interval, in the unit selected by
        /// intervalType, to the daily Info file. Day and Month results are cut to midnight, so a
        /// day interval at 14:20 on the 5th is logged as 00:00 on the 6th.
        /// </summary>
        private static void CreateInfoFileAndWritePlay(Duration intervalType, string label, int interval)
        {
            // Held for the whole check-and-write, so two loops cannot both find the file missing
            // and have the second CreateText overwrite the first one's line.
            lock (_fileLock)
            {
                // Info files sit in an Info folder under the base directory, which must already
                // exist; the day's date and extension are appended below.
                const string fileName = "\\Info\\Info";

                StreamWriter sw;
                string fileNameWithDate = fileName + (DateTime.Now.ToString("yyyy-MM-dd") + ".txt");

                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + fileNameWithDate))
                {
                    sw = File.CreateText(AppDomain.CurrentDomain.BaseDirectory + fileNameWithDate);
                    // Only five Duration values have cases. For any other value nothing is
                    // written, though this branch has already created the file.
                    switch (intervalType)
                    {
                        case Duration.Second:
                            // Second, Minute and Hour add to the full current time and keep the
                            // time of day; for example, Minute with 2 at 09:15:30 logs 09:17:30.
                            sw.Write("\r\n" + label + DateTime.Now.AddSeconds(interval) + "\r\n");
                            break;
                        case Duration.Minute:
                            sw.Write("\r\n" + label + DateTime.Now.AddMinutes(interval) + "\r\n");
                            break;
                        case Duration.Hour:
                            sw.Write("\r\n" + label + DateTime.Now.AddHours(interval) + "\r\n");
                            break;
                        case Duration.Day:
                            sw.Write("\r\n" + label + DateTime.Now.AddDays(interval).Date + "\r\n");
                            break;
                        case Duration.Month:
                            // Month adds calendar months and then cuts to midnight. AddMonths
                            // clamps to the last day of a shorter month, so one month on from the
                            // 31st lands on that month's final day.
                            sw.Write("\r\n" + label + DateTime.Now.AddMonths(interval).Date + "\r\n");
                            break;

                    }
                    sw.Close();

                }

                else
                {

                    // Repeats the switch above for an existing file, so a change to the record
                    // format must be made in both branches.
                    sw = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + fileNameWithDate, true);
                    switch (intervalType)
                    {
                        case Duration.Second:
                            sw.Write("\r\n" + label + DateTime.Now.AddSeconds(interval) + "\r\n");
                            break;
                        case Duration.Minute:
                            sw.Write("\r\n" + label + DateTime.Now.AddMinutes(interval) + "\r\n");
                            break;
                        case Duration.Hour:
                            sw.Write("\r\n" + label + DateTime.Now.AddHours(interval) + "\r\n");
                            break;
                        case Duration.Day:
                            sw.Write("\r\n" + label + DateTime.Now.AddDays(interval).Date + "\r\n");
                            break;
                        case Duration.Month:
                            sw.Write("\r\n" + label + DateTime.Now.AddMonths(interval).Date + "\r\n");
                            break;

                    }
                    sw.Close();

                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on explicit disposal, when disposing is true.
			// base.Dispose then lets ServiceBase release its own resources.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ServiceName = "Service1";
		}

		#endregion

        /// <summary>
        /// Created in InitializeComponent and released in Dispose(bool).
        /// </summary>
        private IContainer components = null;
    }
}
