namespace NotificationServiceModels
{
    /// <summary>
    /// The notification kinds; each value is the ServiceCode of its NotificationServices row.
    /// </summary>
    public enum Service
    {
        ComeLate = 1,
        LeaveEarly,
        MissingSignIn,
        MissingSignOut,
        PermissionExceed,
        Birthday,
        Resignations,
        NewHire,
        ExpiredProbation,
        VacationBalance,
        DepartmentalChange,
        ContractRenewal,
        IdPersonal,
        Military,
        HealthCard,
        DrivingLicense,
        MedicalInsurance,
        RescueCertificate,
        SkillTestCertificate,
        MarineCertificate,
        EmployeeCriminalInvestigation,
        WorkPermission,
        Residence,
        Retirement,
        AnniversaryEmployeeJoinFacility
    }

    /// <summary>
    /// The unit of the interval written to the Info file as the next run.
    /// </summary>
    public enum Duration
    {
        Hour = 0,
        Second = 1,
        Minute = 2,
        Day = 3,
        Month = 4
    }

    public enum Languages
    {
        English
    }
}
