/*
 * Describes a new-employee type row mapped to dbo.WF_NewEmployeeType. It has a nullable key,
 * English and Arabic names and four audit fields. Labels and messages come from shared WFCommonRes
 * keys.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    [Table("WF_NewEmployeeType", Schema = "dbo")]
    [PrimaryKey("NewEmployeeTypeCode")]
    public class NewEmployeeTypeModel : IAuditModel
    {
        public int? NewEmployeeTypeCode { get; set; }


        /// <summary>
        /// Each name must be non-empty and at most 150 characters; a 151-character value fails with
        /// the NameExceededMaxLength or Arabic_NameExceededMaxLength message.
        /// </summary>
        [Display(ResourceType = typeof(WFCommonRes), Name = "NameLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Name { set; get; }


        [Display(ResourceType = typeof(WFCommonRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(WFCommonRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Arabic_Name { set; get; }

        /// <summary>
        /// The creation fields are non-nullable, while the modification fields stay null until set.
        /// </summary>
        public int CreatedBy { get; set; }
        public DateTime CreationDate { get; set; }
        public int? ModifiedBy { set; get; }
        public DateTime? ModificationDate { set; get; }
    }

}
