/*
 * Describes a scholarship type: English and Arabic names, a percentage, a HiringFromMonths count
 * and a ScholarshipForCode. It also holds the contracts linked to it through
 * ScholarshipTypeContractModel. Labels and messages come from WFCommonRes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.Resources;
namespace Models.WorkFlow
{
    public class ScholarshipTypeModel
    {
        public int? ScholarshipTypeCode { get; set; }

        /// <summary>
        /// Names must be non-empty and at most 150 characters.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "NameLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "NameExceededMaxLength")]

        public string Name { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]

        public string Arabic_Name { get; set; }

        /// <summary>
        /// The Range bounds are inclusive, so 1 and 100 pass while 0.5 and 100.5 fail. A failure
        /// shows the same PercentageRequired message as a missing value.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "PercentageLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "PercentageRequired")]
        [Range(1.0, 100.0, ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "PercentageRequired")]
        public double Percentage { get; set; }

        /// <summary>
        /// Required on this int is met by any value, including 0, and no Range limits it.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "HiringFromMonthsLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "HiringFromMonthsRequired")]
        public int HiringFromMonths { get; set; }

        /// <summary>
        /// Nullable, so Required rejects a null code.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "ScholarshipForCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "ScholarshipForCodeRequired")]        
        public int? ScholarshipForCode { get; set; }

        public virtual ICollection<ScholarshipTypeContractModel> ScholarshipTypeContractNavigation { get; set; }

       
    }
}
