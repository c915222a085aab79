/*
 * Describes the header of an HR financial payment request, mapped to
 * dbo.WF_FinancialPaymentHrRequest. Its key is MasterRequestCode, which it shares with its master
 * request and with each detail line in WF_FinancialPaymentHrRequestDetails.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    [Table("WF_FinancialPaymentHrRequest", Schema = "dbo")]
    [PrimaryKey("MasterRequestCode")]
    public class FinancialPaymentHrRequestModel : IAuditModel
    {
        public int MasterRequestCode { get; set; }

        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "DivisionCodeLabel")]

        public string HirarchyCode { get; set; }

        public string CostCenterName { get; set; }


        /// <summary>
        /// Required on this int is met by any value, including 0.
        /// </summary>
        [Display(ResourceType = typeof(FinancialPaymentRequestRes), Name = "CostCenterCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(FinancialPaymentRequestRes), ErrorMessageResourceName = "CostCenterCodeRequired")]
        public int CostCenterCode { get; set; }

        public virtual MasterRequestsModel WF_MasterRequests { get; set; }


        /// <summary>
        /// A plain List, so it may be null or empty before any lines are added.
        /// </summary>
        public List<FinancialPaymentHrRequestDetailsModel> WF_FinancialPaymentHrRequestDetails { get; set; }
    }
}
