/*
 * Writes changes to the Employees table through a provider-neutral ADO.NET adapter. A single
 * ordered column list drives everything: the SQL text, the parameter names, their DbTypes and the
 * positions at which Update later assigns values. The adapter and its commands are built on first
 * use of Adapter and then reused. Update copies its arguments into the update command's parameters
 * by index, opens the shared connection only if it is closed, runs the statement and returns the
 * affected row count. Because every match is by position, the column list, the parameter lists
 * built from it and the argument array in Update must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace NotificationService.Reports.reportsDataSetTableAdapters {

    /// <summary>
    /// The adapter behind Insert, Delete and Update. Its commands are built from the list of the
    /// Employees columns, with their parameters in the order in which those methods index them, and
    /// share one connection to the "HRConnectionString" entry of the configuration, made by the
    /// factory of its providerName.
    /// </summary>
    public partial class EmployeesTableAdapter {

        /// <summary>
        /// Order is load-bearing. EmployeeCode must stay first, because InitAdapter skips index 0
        /// to get the non-key columns and Update treats index 0 as the key. Every other position
        /// must match the order of the values array in Update. Adding, removing or moving an entry
        /// shifts every later parameter index. Each DbType is copied unchanged onto both the
        /// new-value and the original-value parameter for that column.
        /// </summary>
        private static readonly (string Name, DbType Type)[] Columns = {
            ("EmployeeCode", DbType.Int32), ("Name", DbType.String), ("Arabic_Name", DbType.String),
            ("Sex", DbType.Boolean), ("BirthDate", DbType.DateTime), ("BirthCityCode", DbType.Int32),
            ("BirthDestination", DbType.String), ("BirthDestinationArabic", DbType.String),
            ("LocationCode", DbType.Byte), ("DivisionCode", DbType.String), ("DepartmentCode", DbType.String),
            ("SectionCode", DbType.String), ("PositionCode", DbType.String), ("LevelCode", DbType.Byte),
            ("LokerNumber", DbType.Double), ("IDTypeCode", DbType.Byte), ("IdIssueFrom", DbType.String),
            ("IdIssueFromArabic", DbType.String), ("IdNumber", DbType.String), ("IDpolice_station", DbType.String),
            ("IdCityCode", DbType.Int32), ("IdIssueDate", DbType.DateTime), ("IdExpireDate", DbType.DateTime),
            ("Blood", DbType.String), ("Children_Number", DbType.Byte), ("ContractCode", DbType.Byte),
            ("HiringDate", DbType.DateTime), ("ContractDate", DbType.DateTime),
            ("ContractExpireDate", DbType.DateTime), ("ProbationDate", DbType.DateTime),
            ("ExperienceDate", DbType.DateTime), ("NextWageReviewDate", DbType.DateTime),
            ("LastWage", DbType.DateTime), ("ChainDate", DbType.DateTime), ("InsuranceCode", DbType.Byte),
            ("InsuranceNumber", DbType.Double), ("ReligionCode", DbType.Byte), ("NationalityCode", DbType.Byte),
            ("TotalSalary", DbType.Double), ("MaritalCode", DbType.Byte), ("RestaurantCode", DbType.Byte),
            ("GeneralTypeCode", DbType.Byte), ("CurrencyCode", DbType.Byte), ("TempValue", DbType.Double),
            ("SickOld", DbType.Double), ("New", DbType.Boolean), ("ResignationCode", DbType.Byte),
            ("ResignationDate", DbType.DateTime), ("Hirable", DbType.Boolean), ("ResignationComment", DbType.String),
            ("BankCode", DbType.Byte), ("BankAccountNumber", DbType.String), ("MedicalId", DbType.String),
            ("Active", DbType.Byte), ("GuestCode", DbType.Byte), ("CityCode", DbType.Int32),
            ("EngFullAddress", DbType.String), ("ArabicFullAddress", DbType.String),
            ("OldFullAddress", DbType.String), ("Area", DbType.String), ("Police_Station", DbType.String),
            ("EngArea", DbType.String), ("EngPolice_Station", DbType.String), ("Minimum12", DbType.Double),
            ("FixedServeCharge", DbType.Double), ("MotherName", DbType.String), ("Telephone", DbType.String),
            ("Mobile", DbType.String), ("EMail", DbType.String), ("CurrPercent", DbType.Double),
            ("Hidden", DbType.Boolean), ("Transfer", DbType.Boolean), ("VacationCalcCode", DbType.Byte),
            ("DayRate", DbType.Double), ("WorkHoures", DbType.Double), ("AccountCode", DbType.String),
            ("CostCenter", DbType.String), ("AccountHours", DbType.String), ("OldSalary", DbType.Double),
            ("RoomNumber", DbType.String), ("RetestMedical", DbType.Boolean), ("Liveinsurance", DbType.Double),
            ("BasicSalary", DbType.Double), ("AutoGrossUpTo", DbType.Double), ("ServiceFixedFactor", DbType.Double),
            ("Cola", DbType.Double), ("Otherallowance", DbType.Double), ("StopPayment", DbType.Boolean),
            ("NotApplicableToHolidayAllowance", DbType.Boolean), ("TaskForce", DbType.Boolean),
            ("ExSalary", DbType.Double), ("Security", DbType.Byte), ("ColleagueBox", DbType.Boolean),
            ("StopSalaryReason", DbType.String), ("NotApplicableToTransportationAllowance", DbType.Boolean),
            ("StopSalary", DbType.Boolean), ("ResignationPostingDate", DbType.DateTime),
            ("NoTaxAbsolution", DbType.Boolean), ("NoTaxes", DbType.Boolean),
            ("OutofattendanceMachine", DbType.Boolean), ("NoGrossForTaxes", DbType.Boolean),
            ("StopServiceCharge", DbType.Boolean), ("NoGrossForinsurance", DbType.Boolean),
            ("TaxsForNotResident", DbType.Boolean), ("PensionCode", DbType.Int32), ("GrossUpCode", DbType.Byte),
            ("StopPaymentThisMonthOnly", DbType.Boolean), ("SpecialID", DbType.String),
            ("TimeRuleCode", DbType.Int32), ("EmployeeType", DbType.Byte), ("BirthDateHijri", DbType.String),
            ("ContractDateHijri", DbType.String), ("ContractExpireDateHijri", DbType.String),
            ("HiringDateHijri", DbType.String), ("ProbationDateHijri", DbType.String),
            ("ExperienceDateHijri", DbType.String), ("LastWageHijri", DbType.String),
            ("InsureDateHijri", DbType.String), ("ResignationDateHijri", DbType.String),
            ("ResignationPostingDateHijri", DbType.String), ("TaxTypeCode", DbType.Int32),
            ("HRStatusCode", DbType.Int32), ("PayStatusCode", DbType.Int32),
            ("KeepHimActiveForOneMonth", DbType.Boolean), ("PostingRecordDate", DbType.DateTime),
            ("LastMyoffsetBoll", DbType.Double), ("EmployeeGradeCode", DbType.Int32), ("ProjectCode", DbType.Int32)
        };

        /// <summary>
        /// Stays null until the first read of Adapter. After that it holds the one adapter whose
        /// commands, parameters and connection every later call shares.
        /// </summary>
        private DbDataAdapter _adapter;

        /// <summary>
        /// On first access this calls InitAdapter; later accesses return the same instance. So the
        /// connection is resolved from configuration only once, the first time any caller touches
        /// the adapter.
        /// </summary>
        protected internal DbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Builds the connection and all three commands in one pass. Nothing here opens the
        /// connection or touches the database; that happens only when a command runs.
        /// </summary>
        private void InitAdapter() {
            // Reads the entry named "HRConnectionString" from the application configuration. If no
            // entry has that name, the indexer yields null and the next line throws before any
            // command is built.
            var settings = ConfigurationManager.ConnectionStrings["HRConnectionString"];
            // The provider factory picks the concrete connection, command, parameter and adapter
            // types, so the same code serves whatever provider the configuration names.
            var factory = DbProviderFactories.GetFactory(settings.ProviderName);
            // This one connection object is handed to every command built below, so insert, delete
            // and update all share its open or closed state.
            var connection = factory.CreateConnection();
            connection.ConnectionString = settings.ConnectionString;

            // One new-value parameter per column, in column order, named by prefixing "@". For
            // example, the first entry is ("@EmployeeCode", Int32) and the second is ("@Name",
            // String).
            var values = Columns.Select(c => ("@" + c.Name, c.Type)).ToList();
            // The key is matched as it is; every other column by the optimistic-concurrency pair
            // @IsNull_X (1 when the original was null) and @Original_X.
            var others = Columns.Skip(1).ToList();
            // The resulting order is @Original_EmployeeCode, then @IsNull_Name, @Original_Name,
            // @IsNull_Arabic_Name, @Original_Arabic_Name, and so on. For the column at index i (i
            // ≥ 1), the flag sits at 2i−1 and the original value at 2i. With N columns, this list
            // has 2N−1 entries. The flags are always Int32, whatever the column's own type.
            var originals = new[] { ("@Original_EmployeeCode", DbType.Int32) }
                .Concat(others.SelectMany(c => new[] { ("@IsNull_" + c.Name, DbType.Int32), ("@Original_" + c.Name, c.Type) })).ToList();
            // The IS NULL branch is needed because an equality test against NULL is never true in
            // SQL, so a column that was null when read could otherwise never match. For Name, the
            // clause adds " AND ((@IsNull_Name = 1 AND Name IS NULL) OR (Name = @Original_Name))".
            // The clause starts with a space so it can follow the table name or the SET list
            // directly.
            var where = " WHERE (EmployeeCode = @Original_EmployeeCode)" + string.Concat(others.Select(c =>
                string.Format(" AND ((@IsNull_{0} = 1 AND {0} IS NULL) OR ({0} = @Original_{0}))", c.Name)));

            // The adapter comes from the same factory as the connection, so its type matches the
            // provider of the commands assigned to it.
            this._adapter = factory.CreateDataAdapter();
            // Produces "INSERT INTO Employees (EmployeeCode, Name, …) VALUES (@EmployeeCode,
            // @Name, …)". Its parameters are exactly the list in values, so index i holds column
            // i.
            this._adapter.InsertCommand = Command(connection, "INSERT INTO Employees (" + string.Join(", ", Columns.Select(c => c.Name))
                + ") VALUES (" + string.Join(", ", values.Select(p => p.Item1)) + ")", values);
            // Takes only the original-value parameters, with no offset. Here index 0 is the key,
            // and column i uses indexes 2i−1 and 2i. A row is deleted only if every column still
            // equals what was read.
            this._adapter.DeleteCommand = Command(connection, "DELETE FROM Employees" + where, originals);
            // The SET list also assigns EmployeeCode, so an update can change the key while the
            // WHERE clause still finds the row by its original key. New values come first, so each
            // original-value index from the delete command is shifted by N here; the total is 3N−1
            // parameters.
            this._adapter.UpdateCommand = Command(connection, "UPDATE Employees SET "
                + string.Join(", ", Columns.Select(c => c.Name + " = @" + c.Name)) + where, values.Concat(originals));
        }

        /// <summary>
        /// Builds a command on the given connection, with one parameter per tuple, added in
        /// enumeration order. Each parameter gets only a name and a DbType and no value. Callers
        /// assign values later by index, which works only because of this ordering.
        /// </summary>
        private static DbCommand Command(DbConnection connection, string commandText, IEnumerable<(string Name, DbType Type)> parameters) {
            var command = connection.CreateCommand();
            command.CommandText = commandText;
            foreach (var (name, type) in parameters) {
                var parameter = command.CreateParameter();
                parameter.ParameterName = name;
                parameter.DbType = type;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Sets the 128 new values and the 128 original values, and returns the number of rows updated.
        /// </summary>
        public virtual int Update(
            int EmployeeCode, string Name, string Arabic_Name, bool? Sex, DateTime? BirthDate, int? BirthCityCode,
            string BirthDestination, string BirthDestinationArabic, byte? LocationCode, string DivisionCode,
            string DepartmentCode, string SectionCode, string PositionCode, byte? LevelCode, double? LokerNumber,
            byte? IDTypeCode, string IdIssueFrom, string IdIssueFromArabic, string IdNumber, string IDpolice_station,
            int? IdCityCode, DateTime? IdIssueDate, DateTime? IdExpireDate, string Blood, byte? Children_Number,
            byte? ContractCode, DateTime? HiringDate, DateTime? ContractDate, DateTime? ContractExpireDate,
            DateTime? ProbationDate, DateTime? ExperienceDate, DateTime? NextWageReviewDate, DateTime? LastWage,
            DateTime? ChainDate, byte? InsuranceCode, double? InsuranceNumber, byte? ReligionCode,
            byte? NationalityCode, double? TotalSalary, byte? MaritalCode, byte? RestaurantCode,
            byte? GeneralTypeCode, byte? CurrencyCode, double? TempValue, double? SickOld, bool? New,
            byte? ResignationCode, DateTime? ResignationDate, bool? Hirable, string ResignationComment,
            byte? BankCode, string BankAccountNumber, string MedicalId, byte? Active, byte? GuestCode, int? CityCode,
            string EngFullAddress, string ArabicFullAddress, string OldFullAddress, string Area,
            string Police_Station, string EngArea, string EngPolice_Station, double? Minimum12,
            double? FixedServeCharge, string MotherName, string Telephone, string Mobile, string EMail,
            double? CurrPercent, bool? Hidden, bool? Transfer, byte? VacationCalcCode, double? DayRate,
            double? WorkHoures, string AccountCode, string CostCenter, string AccountHours, double? OldSalary,
            string RoomNumber, bool? RetestMedical, double? Liveinsurance, double? BasicSalary, double? AutoGrossUpTo,
            double? ServiceFixedFactor, double? Cola, double? Otherallowance, bool? StopPayment,
            bool? NotApplicableToHolidayAllowance, bool? TaskForce, double? ExSalary, byte? Security,
            bool? ColleagueBox, string StopSalaryReason, bool? NotApplicableToTransportationAllowance,
            bool? StopSalary, DateTime? ResignationPostingDate, bool? NoTaxAbsolution, bool? NoTaxes,
            bool? OutofattendanceMachine, bool? NoGrossForTaxes, bool? StopServiceCharge, bool? NoGrossForinsurance,
            bool? TaxsForNotResident, int? PensionCode, byte? GrossUpCode, bool? StopPaymentThisMonthOnly,
            string SpecialID, int? TimeRuleCode, byte? EmployeeType, string BirthDateHijri, string ContractDateHijri,
            string ContractExpireDateHijri, string HiringDateHijri, string ProbationDateHijri,
            string ExperienceDateHijri, string LastWageHijri, string InsureDateHijri, string ResignationDateHijri,
            string ResignationPostingDateHijri, int? TaxTypeCode, int? HRStatusCode, int? PayStatusCode,
            bool? KeepHimActiveForOneMonth, DateTime? PostingRecordDate, double? LastMyoffsetBoll,
            int? EmployeeGradeCode, int? ProjectCode, int Original_EmployeeCode, string Original_Name,
            string Original_Arabic_Name, bool? Original_Sex, DateTime? Original_BirthDate,
            int? Original_BirthCityCode, string Original_BirthDestination, string Original_BirthDestinationArabic,
            byte? Original_LocationCode, string Original_DivisionCode, string Original_DepartmentCode,
            string Original_SectionCode, string Original_PositionCode, byte? Original_LevelCode,
            double? Original_LokerNumber, byte? Original_IDTypeCode, string Original_IdIssueFrom,
            string Original_IdIssueFromArabic, string Original_IdNumber, string Original_IDpolice_station,
            int? Original_IdCityCode, DateTime? Original_IdIssueDate, DateTime? Original_IdExpireDate,
            string Original_Blood, byte? Original_Children_Number, byte? Original_ContractCode,
            DateTime? Original_HiringDate, DateTime? Original_ContractDate, DateTime? Original_ContractExpireDate,
            DateTime? Original_ProbationDate, DateTime? Original_ExperienceDate,
            DateTime? Original_NextWageReviewDate, DateTime? Original_LastWage, DateTime? Original_ChainDate,
            byte? Original_InsuranceCode, double? Original_InsuranceNumber, byte? Original_ReligionCode,
            byte? Original_NationalityCode, double? Original_TotalSalary, byte? Original_MaritalCode,
            byte? Original_RestaurantCode, byte? Original_GeneralTypeCode, byte? Original_CurrencyCode,
            double? Original_TempValue, double? Original_SickOld, bool? Original_New, byte? Original_ResignationCode,
            DateTime? Original_ResignationDate, bool? Original_Hirable, string Original_ResignationComment,
            byte? Original_BankCode, string Original_BankAccountNumber, string Original_MedicalId,
            byte? Original_Active, byte? Original_GuestCode, int? Original_CityCode, string Original_EngFullAddress,
            string Original_ArabicFullAddress, string Original_OldFullAddress, string Original_Area,
            string Original_Police_Station, string Original_EngArea, string Original_EngPolice_Station,
            double? Original_Minimum12, double? Original_FixedServeCharge, string Original_MotherName,
            string Original_Telephone, string Original_Mobile, string Original_EMail, double? Original_CurrPercent,
            bool? Original_Hidden, bool? Original_Transfer, byte? Original_VacationCalcCode, double? Original_DayRate,
            double? Original_WorkHoures, string Original_AccountCode, string Original_CostCenter,
            string Original_AccountHours, double? Original_OldSalary, string Original_RoomNumber,
            bool? Original_RetestMedical, double? Original_Liveinsurance, double? Original_BasicSalary,
            double? Original_AutoGrossUpTo, double? Original_ServiceFixedFactor, double? Original_Cola,
            double? Original_Otherallowance, bool? Original_StopPayment,
            bool? Original_NotApplicableToHolidayAllowance, bool? Original_TaskForce, double? Original_ExSalary,
            byte? Original_Security, bool? Original_ColleagueBox, string Original_StopSalaryReason,
            bool? Original_NotApplicableToTransportationAllowance, bool? Original_StopSalary,
            DateTime? Original_ResignationPostingDate, bool? Original_NoTaxAbsolution, bool? Original_NoTaxes,
            bool? Original_OutofattendanceMachine, bool? Original_NoGrossForTaxes, bool? Original_StopServiceCharge,
            bool? Original_NoGrossForinsurance, bool? Original_TaxsForNotResident, int? Original_PensionCode,
            byte? Original_GrossUpCode, bool? Original_StopPaymentThisMonthOnly, string Original_SpecialID,
            int? Original_TimeRuleCode, byte? Original_EmployeeType, string Original_BirthDateHijri,
            string Original_ContractDateHijri, string Original_ContractExpireDateHijri,
            string Original_HiringDateHijri, string Original_ProbationDateHijri, string Original_ExperienceDateHijri,
            string Original_LastWageHijri, string Original_InsureDateHijri, string Original_ResignationDateHijri,
            string Original_ResignationPostingDateHijri, int? Original_TaxTypeCode, int? Original_HRStatusCode,
            int? Original_PayStatusCode, bool? Original_KeepHimActiveForOneMonth,
            DateTime? Original_PostingRecordDate, double? Original_LastMyoffsetBoll, int? Original_EmployeeGradeCode,
            int? Original_ProjectCode) {
            // Packs the arguments into one array: new values at 0..N−1, then originals at N..2N−1,
            // both in column order. So values[N + i] is the original of column i. Boxing a
            // nullable argument with no value gives a null reference. That lets the loops below
            // map it to DBNull with ??.
            var values = new object[] {
                EmployeeCode, Name, Arabic_Name, Sex, BirthDate, BirthCityCode, BirthDestination,
                BirthDestinationArabic, LocationCode, DivisionCode, DepartmentCode, SectionCode, PositionCode,
                LevelCode, LokerNumber, IDTypeCode, IdIssueFrom, IdIssueFromArabic, IdNumber, IDpolice_station,
                IdCityCode, IdIssueDate, IdExpireDate, Blood, Children_Number, ContractCode, HiringDate, ContractDate,
                ContractExpireDate, ProbationDate, ExperienceDate, NextWageReviewDate, LastWage, ChainDate,
                InsuranceCode, InsuranceNumber, ReligionCode, NationalityCode, TotalSalary, MaritalCode,
                RestaurantCode, GeneralTypeCode, CurrencyCode, TempValue, SickOld, New, ResignationCode,
                ResignationDate, Hirable, ResignationComment, BankCode, BankAccountNumber, MedicalId, Active,
                GuestCode, CityCode, EngFullAddress, ArabicFullAddress, OldFullAddress, Area, Police_Station, EngArea,
                EngPolice_Station, Minimum12, FixedServeCharge, MotherName, Telephone, Mobile, EMail, CurrPercent,
                Hidden, Transfer, VacationCalcCode, DayRate, WorkHoures, AccountCode, CostCenter, AccountHours,
                OldSalary, RoomNumber, RetestMedical, Liveinsurance, BasicSalary, AutoGrossUpTo, ServiceFixedFactor,
                Cola, Otherallowance, StopPayment, NotApplicableToHolidayAllowance, TaskForce, ExSalary, Security,
                ColleagueBox, StopSalaryReason, NotApplicableToTransportationAllowance, StopSalary,
                ResignationPostingDate, NoTaxAbsolution, NoTaxes, OutofattendanceMachine, NoGrossForTaxes,
                StopServiceCharge, NoGrossForinsurance, TaxsForNotResident, PensionCode, GrossUpCode,
                StopPaymentThisMonthOnly, SpecialID, TimeRuleCode, EmployeeType, BirthDateHijri, ContractDateHijri,
                ContractExpireDateHijri, HiringDateHijri, ProbationDateHijri, ExperienceDateHijri, LastWageHijri,
                InsureDateHijri, ResignationDateHijri, ResignationPostingDateHijri, TaxTypeCode, HRStatusCode,
                PayStatusCode, KeepHimActiveForOneMonth, PostingRecordDate, LastMyoffsetBoll, EmployeeGradeCode,
                ProjectCode, Original_EmployeeCode, Original_Name, Original_Arabic_Name, Original_Sex,
                Original_BirthDate, Original_BirthCityCode, Original_BirthDestination,
                Original_BirthDestinationArabic, Original_LocationCode, Original_DivisionCode,
                Original_DepartmentCode, Original_SectionCode, Original_PositionCode, Original_LevelCode,
                Original_LokerNumber, Original_IDTypeCode, Original_IdIssueFrom, Original_IdIssueFromArabic,
                Original_IdNumber, Original_IDpolice_station, Original_IdCityCode, Original_IdIssueDate,
                Original_IdExpireDate, Original_Blood, Original_Children_Number, Original_ContractCode,
                Original_HiringDate, Original_ContractDate, Original_ContractExpireDate, Original_ProbationDate,
                Original_ExperienceDate, Original_NextWageReviewDate, Original_LastWage, Original_ChainDate,
                Original_InsuranceCode, Original_InsuranceNumber, Original_ReligionCode, Original_NationalityCode,
                Original_TotalSalary, Original_MaritalCode, Original_RestaurantCode, Original_GeneralTypeCode,
                Original_CurrencyCode, Original_TempValue, Original_SickOld, Original_New, Original_ResignationCode,
                Original_ResignationDate, Original_Hirable, Original_ResignationComment, Original_BankCode,
                Original_BankAccountNumber, Original_MedicalId, Original_Active, Original_GuestCode,
                Original_CityCode, Original_EngFullAddress, Original_ArabicFullAddress, Original_OldFullAddress,
                Original_Area, Original_Police_Station, Original_EngArea, Original_EngPolice_Station,
                Original_Minimum12, Original_FixedServeCharge, Original_MotherName, Original_Telephone,
                Original_Mobile, Original_EMail, Original_CurrPercent, Original_Hidden, Original_Transfer,
                Original_VacationCalcCode, Original_DayRate, Original_WorkHoures, Original_AccountCode,
                Original_CostCenter, Original_AccountHours, Original_OldSalary, Original_RoomNumber,
                Original_RetestMedical, Original_Liveinsurance, Original_BasicSalary, Original_AutoGrossUpTo,
                Original_ServiceFixedFactor, Original_Cola, Original_Otherallowance, Original_StopPayment,
                Original_NotApplicableToHolidayAllowance, Original_TaskForce, Original_ExSalary, Original_Security,
                Original_ColleagueBox, Original_StopSalaryReason, Original_NotApplicableToTransportationAllowance,
                Original_StopSalary, Original_ResignationPostingDate, Original_NoTaxAbsolution, Original_NoTaxes,
                Original_OutofattendanceMachine, Original_NoGrossForTaxes, Original_StopServiceCharge,
                Original_NoGrossForinsurance, Original_TaxsForNotResident, Original_PensionCode, Original_GrossUpCode,
                Original_StopPaymentThisMonthOnly, Original_SpecialID, Original_TimeRuleCode, Original_EmployeeType,
                Original_BirthDateHijri, Original_ContractDateHijri, Original_ContractExpireDateHijri,
                Original_HiringDateHijri, Original_ProbationDateHijri, Original_ExperienceDateHijri,
                Original_LastWageHijri, Original_InsureDateHijri, Original_ResignationDateHijri,
                Original_ResignationPostingDateHijri, Original_TaxTypeCode, Original_HRStatusCode,
                Original_PayStatusCode, Original_KeepHimActiveForOneMonth, Original_PostingRecordDate,
                Original_LastMyoffsetBoll, Original_EmployeeGradeCode, Original_ProjectCode
            };
            // Reading Adapter here builds the adapter and its commands on the first call. The
            // parameters are shared across calls, so each call overwrites the previous values.
            var parameters = this.Adapter.UpdateCommand.Parameters;
            // Fills the SET parameters at indexes 0..N−1, and the key's new value at index 0. A
            // null argument becomes DBNull, so the column is set to NULL.
            for (int i = 0; i < Columns.Length; i++) {
                parameters[i].Value = values[i] ?? DBNull.Value;
            }
            // The key's original goes at index N with no null flag, since the WHERE clause
            // compares EmployeeCode directly and the argument is a non-nullable int.
            parameters[Columns.Length].Value = Original_EmployeeCode;
            // Starts at 1 because the key's original is already set. Worked example: i = 1 (Name)
            // writes the flag to parameters[N+1] and the original to parameters[N+2]. The last
            // column, i = N−1, lands at 3N−3 and 3N−2, the final two parameters.
            for (int i = 1; i < Columns.Length; i++) {
                var original = values[Columns.Length + i];
                // Flag 1 sends the row match through the IS NULL branch; flag 0 sends it through
                // the equality branch. The original parameter is still given DBNull in the null
                // case, so it never keeps a stale value from an earlier call.
                parameters[Columns.Length + 2 * i - 1].Value = original == null ? 1 : 0;
                parameters[Columns.Length + 2 * i].Value = original ?? DBNull.Value;
            }
            // The prior state is recorded so that the finally block closes only a connection this
            // method opened itself.
            ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The Open bit is tested with a mask rather than by equality, so any state that
            // includes Open counts as already open.
            if (((this.Adapter.UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // Returns the number of rows the statement affected. It is 0 when no row has both
                // the original key and all the original values, for instance when the row was
                // changed or removed after it was read. A thrown exception skips the return but
                // still runs the finally block.
                return this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // A connection the caller had already opened is left open, so a caller can run
                // several updates on one open connection. One that was closed on entry is closed
                // again, even after an exception.
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
