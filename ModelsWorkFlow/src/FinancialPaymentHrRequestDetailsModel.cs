/*
 * Describes one line of an HR financial payment request: payment type, cost center, invoice
 * number, amount and date, plus notes. The Table attribute maps it to
 * dbo.WF_FinancialPaymentHrRequestDetails. The MasterTable attributes name
 * WF_FinancialPaymentHrRequest and the MasterRequestCode column that ties each line to its header.
 * FinancialPaymentHrRequestFields is a separate set of display-only strings for signatory,
 * division and receiver names in English and Arabic.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow;
using System;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    [Table("WF_FinancialPaymentHrRequestDetails", Schema = "dbo")]
    [PrimaryKey("FinancialPaymentHrRequestDetailCode")]
    [MasterTable("WF_FinancialPaymentHrRequest", "dbo")]
    [MasterTableForeignKeyAttribute("MasterRequestCode")]
    public class FinancialPaymentHrRequestDetailsModel : IAuditModel
    {
        
        public int FinancialPaymentHrRequestDetailCode { get; set; }
        /// <summary>
        /// Matches the MasterRequestCode key of the header row in FinancialPaymentHrRequestModel.
        /// </summary>
        public int MasterRequestCode { get; set; }

        /// <summary>
        /// Required on the int codes is met by any value, including 0; only the string and nullable
        /// fields below can fail it when empty.
        /// </summary>
        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "FinancialPaymentTypeCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "FinancialPaymentTypeCodeRequired")]
        public int FinancialPaymentTypeCode { get; set; }


        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "CostCenterCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "CostCenterCodeRequired")]
        public int CostCenterCode { get; set; }


        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "InvoiceNumberLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "InvoiceNumberRequired")]
        public string InvoiceNumber { get; set; }


        /// <summary>
        /// The amount is double?, so Required rejects a missing value, while 0 still passes.
        /// </summary>
        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "InvoiceAmountLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "InvoiceAmountRequired")]
        public double? InvoiceAmount { get; set; }


        /// <summary>
        /// Formats the date as yyyy-MM-dd in both display and edit mode; it has no Required, so
        /// null is allowed.
        /// </summary>
        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "InvoiceDateLabel")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime? InvoiceDate { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// FinancialPaymentTypeName and CostCenterName carry display text next to the codes, and
        /// nothing in this class keeps them matched.
        /// </summary>
        public string FinancialPaymentTypeName { set; get; }

        public string CostCenterName { set; get; }

        public virtual CostCenterModel WF_CostCenter { get; set; }
        
    } 

    public class FinancialPaymentHrRequestFields
    {
        [Display(ResourceType = typeof(WFCommonRes), Name = "SignatoryNameLabel")]
        public string SignatoryName { set; get; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "SignatoryNameArLabel")]
        public string SignatoryNameAr { set; get; }

        /// <summary>
        /// The division labels come from VacationRequestRes rather than WFCommonRes.
        /// </summary>
        [Display(ResourceType = typeof(VacationRequestRes), Name = "DevisionNameLabel")]

        public string HirarchyName { set; get; }


        [Display(ResourceType = typeof(VacationRequestRes), Name = "DevisionNameArLabel")]

        public string HirarchyNameAr { set; get; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "ReceiverUserNameArLabel")]
        public string ReceiverUserNameAr { set; get; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "ReceiverUserNameEnLabel")]
        public string ReceiverUserNameEn { set; get; }

    }
}
