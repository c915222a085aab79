/*
 * Defines RequestFields subclasses that carry display strings for three request kinds, each
 * labelled from WFCommonRes. The business-card fields add quantity and card language. The
 * scholarship fields add faculty, program, year, scholarship type and relative, in Arabic and
 * English forms. The back-to-work class adds nothing to what it inherits.
 */
using Models.WorkFlow.Resources;
using System.ComponentModel.DataAnnotations;

namespace Models.WorkFlow
{
    public class PrintBusinessCardRequestFields: RequestFields
    {
        /// <summary>
        /// Quantity is plain text with no validation, so any string or null is kept.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "QuantityLabel")]
        public string Quantity { get; set; }
        [Display(ResourceType = typeof(WFCommonRes), Name = "CardLanguageArLabel")]
        public string CardLanguageAr { get; set; }
        [Display(ResourceType = typeof(WFCommonRes), Name = "CardLanguageEnLabel")]
        public string CardLanguageEn { get; set; }


    }
    /// <summary>
    /// Adds no members and carries only what RequestFields supplies.
    /// </summary>
    public class BackToWorkRequestFields : RequestFields
    {
        

    }
    
    public class ScholarshipRequestFields : RequestFields
    {

        [Display(ResourceType = typeof(WFCommonRes), Name = "FacultyArLabel")]
        public string FacultyAr { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "FacultyEnLabel")]
        public string FacultyEn { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "ProgramArLabel")]
        public string ProgramAr { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "ProgramEnLabel")]
        public string ProgramEn { get; set; }

        /// <summary>
        /// Year is text here, while ScholarshipRequestModel holds it as an int, so any text fits
        /// and no number is checked.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "YearLabel")]
        public string Year { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "ScholarshipTypeArLabel")]
        public string ScholarshipTypeAr { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "ScholarshipTypeEnLabel")]
        public string ScholarshipTypeEn { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "RelativeTypeArLabel")]
        public string RelativeTypeAr { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "RelativeTypeEnLabel")]
        public string RelativeTypeEn { get; set; }

        [Display(ResourceType = typeof(WFCommonRes), Name = "RelativeNameLabel")]
        public string RelativeName { get; set; }
    }
}
