namespace Models.WorkFlow.AcademicDto
{
    /// <summary>
    /// Navigation target of ScholarshipRequestModel.ProgramTitleTypeCodeNavigation.
    /// </summary>
    public class AcademicProgramTitleTypeModel
    {
    }

    /// <summary>
    /// Navigation target of ScholarshipRequestModel.SchoolTitleTypeCodeNavigation.
    /// </summary>
    public class AcademicSchoolTitleTypeModel
    {
    }
}
