/*
 * Describes a general request mapped to dbo.WF_GeneralsRequest and keyed by MasterRequestCode. It
 * is linked both to its master request and to the chosen GeneralRequestTypeModel. Unlike the other
 * request tables here, it does not implement IAuditModel.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.Resources;
namespace Models.WorkFlow
{
    [Table("WF_GeneralsRequest", Schema = "dbo")]
    [PrimaryKey("MasterRequestCode")]
    public class GeneralsRequestModel
    {
        public int MasterRequestCode { get; set; }

        [Display(ResourceType = typeof(GeneralRequestRes), Name = "GeneralRequestTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(GeneralRequestRes), ErrorMessageResourceName = "GeneralRequestTypeRequired")]
        public int GeneralRequestTypeCode { get; set; }

        /// <summary>
        /// Text kept beside GeneralRequestTypeCode, with no validation.
        /// </summary>
        public string GeneralType { get; set; }

        public virtual GeneralRequestTypeModel WF_GeneralRequestType { get; set; }
        public virtual MasterRequestsModel WF_MasterRequests { get; set; }

 


    }
}
