/*
 * Describes one cost center row, which the Table attribute maps to dbo.WF_CostCenter. It holds
 * English and Arabic names, a hierarchy code, a byte flag and four audit fields. Labels and
 * validation messages are looked up by key on CostCenterRes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    [Table("WF_CostCenter", Schema = "dbo")]
    [PrimaryKey("CostCenterCode")]
    public class CostCenterModel : IAuditModel
    {
        
        public int? CostCenterCode { get; set; }

        /// <summary>
        /// MaxLength(150) accepts a 150-character name and rejects one of 151 characters; a null
        /// name passes MaxLength but is stopped by Required.
        /// </summary>
        [Display(ResourceType = typeof(CostCenterRes), Name = "Name")]
        [Required(ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "NameMaxLength")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(CostCenterRes), Name = "Arabic_Name")]
        [Required(ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "Arabic_NameMaxLength")]
        public string Arabic_Name { get; set; }

        [Required(ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "HirarchyCodeRequired")]
        public string HirarchyCode { get; set; }



        /// <summary>
        /// FinancailPaymentRealated is a byte, so Required is met by any value, including the
        /// default 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CostCenterRes), ErrorMessageResourceName = "FinancailPaymentRealatedRequired")]
        public byte FinancailPaymentRealated { get; set; }

        /// <summary>
        /// CreatedBy and CreationDate are non-nullable, while ModifiedBy and ModificationDate stay
        /// null until set.
        /// </summary>
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { set; get; }
        public DateTime? ModificationDate { set; get; }
    }

}
