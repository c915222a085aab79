/*
 * Carries the fields of a new-hire request as plain settable properties, each labelled through a
 * Display attribute whose Name is a key into a resource class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    public class NewHireRequestFields
    {

        /// <summary>
        /// Nullable, so a request can hold no employee code.
        /// </summary>
        [Display(Name = "EmployeeCodeLabel", ResourceType = typeof(NewHireRequestRes))]
        public int? EmployeeCode { get; set; }

        [Display(Name = "NameLabel", ResourceType = typeof(NewHireRequestRes))]
        public String Name { get; set; }

        [Display(Name = "Arabic_NameLabel", ResourceType = typeof(NewHireRequestRes))]
        public String Arabic_Name { get; set; }

        /// <summary>
        /// Signatory and receiver labels come from the shared WFCommonRes resources.
        /// </summary>
        [Display(Name = "SignatoryNameLabel", ResourceType = typeof(WFCommonRes))]
        public String SignatoryName { get; set; }

        [Display(Name = "SignatoryNameArLabel", ResourceType = typeof(WFCommonRes))]
        public string SignatoryNameAr { get; set; }

        /// <summary>
        /// These two labels reuse keys from other request types' resource classes, so renaming or
        /// removing those keys there breaks the label lookup here.
        /// </summary>
        [Display(Name = "EmployeeNameLabelAr", ResourceType = typeof(VacationRequestRes))]
        public string EmployeeNameAr { get; set; }

        [Display(Name = "EmployeeNameLabel", ResourceType = typeof(AirTicketRequestRes))]
        public string EmployeeName { get; set; }

        [Display(Name = "ReceiverUserNameArLabel", ResourceType = typeof(WFCommonRes))]
        public string ReceiverUserNameAr { get; set; }

        [Display(Name = "ReceiverUserNameEnLabel", ResourceType = typeof(WFCommonRes))]
        public string ReceiverUserNameEn { get; set; }
    }
}
