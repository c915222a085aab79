/*
 * Describes a single-line financial payment request mapped to dbo.WF_FinancialPaymentRequest, with
 * one payment type, cost center, invoice number and amount per MasterRequestCode. It repeats the
 * HR detail line's fields but has no date, notes or navigation properties. Labels and messages
 * come from FinancialPaymentRequestRes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    [Table("WF_FinancialPaymentRequest", Schema = "dbo")]
    [PrimaryKey("MasterRequestCode")]
    public class FinancialPaymentRequestModel : IAuditModel
    {
        public int MasterRequestCode { get; set; }


        /// <summary>
        /// Required is met by any value of the int codes, including 0. It rejects InvoiceNumber
        /// only when null, empty or whitespace, and InvoiceAmount only when null.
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

        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "InvoiceAmountLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "InvoiceAmountRequired")]
        public double? InvoiceAmount { get; set; }


        /// <summary>
        /// Display names paired with the two codes, with no attributes.
        /// </summary>
        public string FinancialPaymentTypeName { set; get; }

        public string CostCenterName { set; get; }
    }
}
