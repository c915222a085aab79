namespace NotificationService.Reports.reportsDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class EmployeesTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_EmployeeCode, string Original_Name, string Original_Arabic_Name, global::System.Nullable<bool> Original_Sex, global::System.Nullable<global::System.DateTime> Original_BirthDate, global::System.Nullable<int> Original_BirthCityCode, string Original_BirthDestination, string Original_BirthDestinationArabic, global::System.Nullable<byte> Original_LocationCode, string Original_DivisionCode, string Original_DepartmentCode, string Original_SectionCode, string Original_PositionCode, global::System.Nullable<byte> Original_LevelCode, global::System.Nullable<double> Original_LokerNumber, global::System.Nullable<byte> Original_IDTypeCode, string Original_IdIssueFrom, string Original_IdIssueFromArabic, string Original_IdNumber, string Original_IDpolice_station, global::System.Nullable<int> Original_IdCityCode, global::System.Nullable<global::System.DateTime> Original_IdIssueDate, global::System.Nullable<global::System.DateTime> Original_IdExpireDate, string Original_Blood, global::System.Nullable<byte> Original_Children_Number, global::System.Nullable<byte> Original_ContractCode, global::System.Nullable<global::System.DateTime> Original_HiringDate, global::System.Nullable<global::System.DateTime> Original_ContractDate, global::System.Nullable<global::System.DateTime> Original_ContractExpireDate, global::System.Nullable<global::System.DateTime> Original_ProbationDate, global::System.Nullable<global::System.DateTime> Original_ExperienceDate, global::System.Nullable<global::System.DateTime> Original_NextWageReviewDate, global::System.Nullable<global::System.DateTime> Original_LastWage, global::System.Nullable<global::System.DateTime> Original_ChainDate, global::System.Nullable<byte> Original_InsuranceCode, global::System.Nullable<double> Original_InsuranceNumber, global::System.Nullable<byte> Original_ReligionCode, global::System.Nullable<byte> Original_NationalityCode, global::System.Nullable<double> Original_TotalSalary, global::System.Nullable<byte> Original_MaritalCode, global::System.Nullable<byte> Original_RestaurantCode, global::System.Nullable<byte> Original_GeneralTypeCode, global::System.Nullable<byte> Original_CurrencyCode, global::System.Nullable<double> Original_TempValue, global::System.Nullable<double> Original_SickOld, global::System.Nullable<bool> Original_New, global::System.Nullable<byte> Original_ResignationCode, global::System.Nullable<global::System.DateTime> Original_ResignationDate, global::System.Nullable<bool> Original_Hirable, string Original_ResignationComment, global::System.Nullable<byte> Original_BankCode, string Original_BankAccountNumber, string Original_MedicalId, global::System.Nullable<byte> Original_Active, global::System.Nullable<byte> Original_GuestCode, global::System.Nullable<int> Original_CityCode, string Original_EngFullAddress, string Original_ArabicFullAddress, string Original_OldFullAddress, string Original_Area, string Original_Police_Station, string Original_EngArea, string Original_EngPolice_Station, global::System.Nullable<double> Original_Minimum12, global::System.Nullable<double> Original_FixedServeCharge, string Original_MotherName, string Original_Telephone, string Original_Mobile, string Original_EMail, global::System.Nullable<double> Original_CurrPercent, global::System.Nullable<bool> Original_Hidden, global::System.Nullable<bool> Original_Transfer, global::System.Nullable<byte> Original_VacationCalcCode, global::System.Nullable<double> Original_DayRate, global::System.Nullable<double> Original_WorkHoures, string Original_AccountCode, string Original_CostCenter, string Original_AccountHours, global::System.Nullable<double> Original_OldSalary, string Original_RoomNumber, global::System.Nullable<bool> Original_RetestMedical, global::System.Nullable<double> Original_Liveinsurance, global::System.Nullable<double> Original_BasicSalary, global::System.Nullable<double> Original_AutoGrossUpTo, global::System.Nullable<double> Original_ServiceFixedFactor, global::System.Nullable<double> Original_Cola, global::System.Nullable<double> Original_Otherallowance, global::System.Nullable<bool> Original_StopPayment, global::System.Nullable<bool> Original_NotApplicableToHolidayAllowance, global::System.Nullable<bool> Original_TaskForce, global::System.Nullable<double> Original_ExSalary, global::System.Nullable<byte> Original_Security, global::System.Nullable<bool> Original_ColleagueBox, string Original_StopSalaryReason, global::System.Nullable<bool> Original_NotApplicableToTransportationAllowance, global::System.Nullable<bool> Original_StopSalary, global::System.Nullable<global::System.DateTime> Original_ResignationPostingDate, global::System.Nullable<bool> Original_NoTaxAbsolution, global::System.Nullable<bool> Original_NoTaxes, global::System.Nullable<bool> Original_OutofattendanceMachine, global::System.Nullable<bool> Original_NoGrossForTaxes, global::System.Nullable<bool> Original_StopServiceCharge, global::System.Nullable<bool> Original_NoGrossForinsurance, global::System.Nullable<bool> Original_TaxsForNotResident, global::System.Nullable<int> Original_PensionCode, global::System.Nullable<byte> Original_GrossUpCode, global::System.Nullable<bool> Original_StopPaymentThisMonthOnly, string Original_SpecialID, global::System.Nullable<int> Original_TimeRuleCode, global::System.Nullable<byte> Original_EmployeeType, string Original_BirthDateHijri, string Original_ContractDateHijri, string Original_ContractExpireDateHijri, string Original_HiringDateHijri, string Original_ProbationDateHijri, string Original_ExperienceDateHijri, string Original_LastWageHijri, string Original_InsureDateHijri, string Original_ResignationDateHijri, string Original_ResignationPostingDateHijri, global::System.Nullable<int> Original_TaxTypeCode, global::System.Nullable<int> Original_HRStatusCode, global::System.Nullable<int> Original_PayStatusCode, global::System.Nullable<bool> Original_KeepHimActiveForOneMonth, global::System.Nullable<global::System.DateTime> Original_PostingRecordDate, global::System.Nullable<double> Original_LastMyoffsetBoll, global::System.Nullable<int> Original_EmployeeGradeCode, global::System.Nullable<int> Original_ProjectCode) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_EmployeeCode));
            if ((Original_Name == null)) {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(Original_Name));
            }
            if ((Original_Arabic_Name == null)) {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(Original_Arabic_Name));
            }
            if ((Original_Sex.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(Original_Sex.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Original_BirthDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(Original_BirthDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Original_BirthCityCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(Original_BirthCityCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Original_BirthDestination == null)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(Original_BirthDestination));
            }
            if ((Original_BirthDestinationArabic == null)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(Original_BirthDestinationArabic));
            }
            if ((Original_LocationCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(Original_LocationCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Original_DivisionCode == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(Original_DivisionCode));
            }
            if ((Original_DepartmentCode == null)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(Original_DepartmentCode));
            }
            if ((Original_SectionCode == null)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((object)(Original_SectionCode));
            }
            if ((Original_PositionCode == null)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((object)(Original_PositionCode));
            }
            if ((Original_LevelCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((object)(Original_LevelCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Original_LokerNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((object)(Original_LokerNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_IDTypeCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(Original_IDTypeCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Original_IdIssueFrom == null)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(Original_IdIssueFrom));
            }
            if ((Original_IdIssueFromArabic == null)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(Original_IdIssueFromArabic));
            }
            if ((Original_IdNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((object)(Original_IdNumber));
            }
            if ((Original_IDpolice_station == null)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((object)(Original_IDpolice_station));
            }
            if ((Original_IdCityCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((object)(Original_IdCityCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Original_IdIssueDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((object)(Original_IdIssueDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_IdExpireDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((object)(Original_IdExpireDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_Blood == null)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((object)(Original_Blood));
            }
            if ((Original_Children_Number.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((object)(Original_Children_Number.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_ContractCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((object)(Original_ContractCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_HiringDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((object)(Original_HiringDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_ContractDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((object)(Original_ContractDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_ContractExpireDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((object)(Original_ContractExpireDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_ProbationDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((object)(Original_ProbationDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_ExperienceDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((object)(Original_ExperienceDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_NextWageReviewDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((object)(Original_NextWageReviewDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_LastWage.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((object)(Original_LastWage.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_ChainDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((object)(Original_ChainDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_InsuranceCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((object)(Original_InsuranceCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_InsuranceNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((object)(Original_InsuranceNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_ReligionCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((object)(Original_ReligionCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_NationalityCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((object)(Original_NationalityCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalSalary.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((object)(Original_TotalSalary.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_MaritalCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((object)(Original_MaritalCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_RestaurantCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((object)(Original_RestaurantCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_GeneralTypeCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((object)(Original_GeneralTypeCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_CurrencyCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((object)(Original_CurrencyCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_TempValue.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((object)(Original_TempValue.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_SickOld.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((object)(Original_SickOld.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_New.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((object)(Original_New.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_ResignationCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((object)(Original_ResignationCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_ResignationDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((object)(Original_ResignationDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Hirable.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((object)(Original_Hirable.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_ResignationComment == null)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((object)(Original_ResignationComment));
            }
            if ((Original_BankCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((object)(Original_BankCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_BankAccountNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((object)(Original_BankAccountNumber));
            }
            if ((Original_MedicalId == null)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((object)(Original_MedicalId));
            }
            if ((Original_Active.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((object)(Original_Active.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_GuestCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((object)(Original_GuestCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_CityCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((object)(Original_CityCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_EngFullAddress == null)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((object)(Original_EngFullAddress));
            }
            if ((Original_ArabicFullAddress == null)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((object)(Original_ArabicFullAddress));
            }
            if ((Original_OldFullAddress == null)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((object)(Original_OldFullAddress));
            }
            if ((Original_Area == null)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((object)(Original_Area));
            }
            if ((Original_Police_Station == null)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((object)(Original_Police_Station));
            }
            if ((Original_EngArea == null)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((object)(Original_EngArea));
            }
            if ((Original_EngPolice_Station == null)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((object)(Original_EngPolice_Station));
            }
            if ((Original_Minimum12.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((object)(Original_Minimum12.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_FixedServeCharge.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[128].Value = ((object)(Original_FixedServeCharge.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_MotherName == null)) {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[130].Value = ((object)(Original_MotherName));
            }
            if ((Original_Telephone == null)) {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[132].Value = ((object)(Original_Telephone));
            }
            if ((Original_Mobile == null)) {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[134].Value = ((object)(Original_Mobile));
            }
            if ((Original_EMail == null)) {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[136].Value = ((object)(Original_EMail));
            }
            if ((Original_CurrPercent.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[138].Value = ((object)(Original_CurrPercent.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_Hidden.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[140].Value = ((object)(Original_Hidden.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_Transfer.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[142].Value = ((object)(Original_Transfer.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_VacationCalcCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[144].Value = ((object)(Original_VacationCalcCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_DayRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[146].Value = ((object)(Original_DayRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_WorkHoures.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[148].Value = ((object)(Original_WorkHoures.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_AccountCode == null)) {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[150].Value = ((object)(Original_AccountCode));
            }
            if ((Original_CostCenter == null)) {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[152].Value = ((object)(Original_CostCenter));
            }
            if ((Original_AccountHours == null)) {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[154].Value = ((object)(Original_AccountHours));
            }
            if ((Original_OldSalary.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[156].Value = ((object)(Original_OldSalary.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_RoomNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[158].Value = ((object)(Original_RoomNumber));
            }
            if ((Original_RetestMedical.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[160].Value = ((object)(Original_RetestMedical.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_Liveinsurance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[162].Value = ((object)(Original_Liveinsurance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_BasicSalary.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[164].Value = ((object)(Original_BasicSalary.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_AutoGrossUpTo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[166].Value = ((object)(Original_AutoGrossUpTo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_ServiceFixedFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[168].Value = ((object)(Original_ServiceFixedFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_Cola.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[170].Value = ((object)(Original_Cola.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_Otherallowance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[172].Value = ((object)(Original_Otherallowance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_StopPayment.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[174].Value = ((object)(Original_StopPayment.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_NotApplicableToHolidayAllowance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[176].Value = ((object)(Original_NotApplicableToHolidayAllowance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_TaskForce.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[178].Value = ((object)(Original_TaskForce.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_ExSalary.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[180].Value = ((object)(Original_ExSalary.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_Security.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[182].Value = ((object)(Original_Security.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_ColleagueBox.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[184].Value = ((object)(Original_ColleagueBox.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_StopSalaryReason == null)) {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[186].Value = ((object)(Original_StopSalaryReason));
            }
            if ((Original_NotApplicableToTransportationAllowance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[188].Value = ((object)(Original_NotApplicableToTransportationAllowance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_StopSalary.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[190].Value = ((object)(Original_StopSalary.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_ResignationPostingDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[192].Value = ((object)(Original_ResignationPostingDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            if ((Original_NoTaxAbsolution.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[194].Value = ((object)(Original_NoTaxAbsolution.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_NoTaxes.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[196].Value = ((object)(Original_NoTaxes.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_OutofattendanceMachine.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[198].Value = ((object)(Original_OutofattendanceMachine.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            if ((Original_NoGrossForTaxes.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[200].Value = ((object)(Original_NoGrossForTaxes.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((Original_StopServiceCharge.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[202].Value = ((object)(Original_StopServiceCharge.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_NoGrossForinsurance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[204].Value = ((object)(Original_NoGrossForinsurance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            if ((Original_TaxsForNotResident.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[206].Value = ((object)(Original_TaxsForNotResident.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((Original_PensionCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[208].Value = ((object)(Original_PensionCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_GrossUpCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[210].Value = ((object)(Original_GrossUpCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_StopPaymentThisMonthOnly.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[212].Value = ((object)(Original_StopPaymentThisMonthOnly.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_SpecialID == null)) {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[214].Value = ((object)(Original_SpecialID));
            }
            if ((Original_TimeRuleCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[216].Value = ((object)(Original_TimeRuleCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_EmployeeType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[218].Value = ((object)(Original_EmployeeType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_BirthDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[220].Value = ((object)(Original_BirthDateHijri));
            }
            if ((Original_ContractDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[222].Value = ((object)(Original_ContractDateHijri));
            }
            if ((Original_ContractExpireDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[224].Value = ((object)(Original_ContractExpireDateHijri));
            }
            if ((Original_HiringDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[226].Value = ((object)(Original_HiringDateHijri));
            }
            if ((Original_ProbationDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[228].Value = ((object)(Original_ProbationDateHijri));
            }
            if ((Original_ExperienceDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[230].Value = ((object)(Original_ExperienceDateHijri));
            }
            if ((Original_LastWageHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[232].Value = ((object)(Original_LastWageHijri));
            }
            if ((Original_InsureDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[234].Value = ((object)(Original_InsureDateHijri));
            }
            if ((Original_ResignationDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[236].Value = ((object)(Original_ResignationDateHijri));
            }
            if ((Original_ResignationPostingDateHijri == null)) {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[238].Value = ((object)(Original_ResignationPostingDateHijri));
            }
            if ((Original_TaxTypeCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[240].Value = ((object)(Original_TaxTypeCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            if ((Original_HRStatusCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[242].Value = ((object)(Original_HRStatusCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            if ((Original_PayStatusCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[244].Value = ((object)(Original_PayStatusCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            if ((Original_KeepHimActiveForOneMonth.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[246].Value = ((object)(Original_KeepHimActiveForOneMonth.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            if ((Original_PostingRecordDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[248].Value = ((object)(Original_PostingRecordDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            if ((Original_LastMyoffsetBoll.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[250].Value = ((object)(Original_LastMyoffsetBoll.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            if ((Original_EmployeeGradeCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[252].Value = ((object)(Original_EmployeeGradeCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            if ((Original_ProjectCode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[254].Value = ((object)(Original_ProjectCode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
