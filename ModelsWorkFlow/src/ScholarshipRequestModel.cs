/*
 * Describes the detail of a scholarship request: faculty, program, year, scholarship type and an
 * optional relative, tied to its master request by MasterRequestCode. Each code has a navigation
 * property to the matching faculty, program, scholarship-type or master-request model. Labels and
 * messages come from WFCommonRes.
 */
using Models.WorkFlow.AcademicDto;
using Models.WorkFlow.ApiDto;
using Models.WorkFlow.Resources;
using System.ComponentModel.DataAnnotations;

namespace Models.WorkFlow
{
    public class ScholarshipRequestModel
    {
        public int MasterRequestCode { get; set; }

        /// <summary>
        /// SchoolTitleTypeCode and ProgramTitleTypeCode are int?, so Required rejects a null code.
        /// Year and ScholarshipTypeCode are plain ints, so Required is met by any value, including
        /// 0.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "FacultyLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "FacultyRequired")]
        public int? SchoolTitleTypeCode { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "ProgramLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "ProgramRequired")]
        public int? ProgramTitleTypeCode { get; set; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "YearLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "YearRequired")]
        public int Year { get; set; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "ScholarshipTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "ScholarshipTypeRequired")]
        public int ScholarshipTypeCode { get; set; }


        /// <summary>
        /// RelativeTypeCode and RelativeName have no Required, so both may be null.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "RelativeTypeLabel")]

        public int? RelativeTypeCode { get; set; }
        [Display(ResourceType = typeof(WFCommonRes), Name = "RelativeNameLabel")]

        public string RelativeName { get; set; }

        public virtual ApiMasterRequestsModel MasterRequestCodeNavigation { get; set; }
        public virtual ScholarshipTypeModel ScholarshipTypeCodeNavigation { get; set; }

        public virtual AcademicProgramTitleTypeModel ProgramTitleTypeCodeNavigation { get; set; }

        public virtual AcademicSchoolTitleTypeModel SchoolTitleTypeCodeNavigation { get; set; }
    }


}
