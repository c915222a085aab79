/*
 * Two request-detail shapes hang off a master request: a back-to-work date, and a medical inquiry
 * with a date span. Each keeps the master code as a nullable int and has a navigation property to
 * ApiMasterRequestsModel. Each date is stored twice, as a DateTime and as a separate Hijri string,
 * and nothing here keeps the two in step.
 */
using Models.WorkFlow.ApiDto;
using Models.WorkFlow.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.WorkFlow
{
    public class BackToWorkRequestModel
    {
        public int? MasterRequestCode { get; set; }
       


        public DateTime BackToWorkDate { get; set; }
      
        /// <summary>
        /// Free-text companion to BackToWorkDate; no attribute checks its format.
        /// </summary>
        public string BackToWorkDateHijri { get; set; }

        public virtual ApiMasterRequestsModel MasterRequestCodeNavigation { get; set; }
    }
    public class MedicalInquiryRequestModel
    {
        public int? MasterRequestCode { get; set; }

        /// <summary>
        /// MedicalAuthorityName is the only string here with Required, so null, empty or
        /// whitespace-only text fails validation. The label and error text are looked up by key on
        /// MedicalInquiryRequestRes.
        /// </summary>
        [Display(ResourceType = typeof(MedicalInquiryRequestRes), Name = "MedicalAuthorityNameLabel")]
        [Required(ErrorMessageResourceType = typeof(MedicalInquiryRequestRes), ErrorMessageResourceName = "MedicalAuthorityNameRequired")]
        public string MedicalAuthorityName { get; set; }

        [Display(ResourceType = typeof(MedicalInquiryRequestRes), Name = "FromDateLabel")]
        [Required(ErrorMessageResourceType = typeof(MedicalInquiryRequestRes), ErrorMessageResourceName = "FromDateRequired")]
        public DateTime FromDate { get; set; }

        [Display(ResourceType = typeof(MedicalInquiryRequestRes), Name = "ToDateLabel")]
        [Required(ErrorMessageResourceType = typeof(MedicalInquiryRequestRes), ErrorMessageResourceName = "ToDateRequired")]
        public DateTime ToDate { get; set; }
        public string FromDateHijri { get; set; }

        public string ToDateHijri { get; set; }

        public virtual ApiMasterRequestsModel MasterRequestCodeNavigation { get; set; }
    }
}
