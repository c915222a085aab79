/*
 * Links a scholarship type to a contract by code, with a navigation property back to the
 * ScholarshipTypeModel.
 */
namespace Models.WorkFlow
{
    public class ScholarshipTypeContractModel
    {

        public int ScholarshipTypeContractCode { get; set; }
        public int ContractCode { get; set; }
        public int ScholarshipTypeCode { get; set; }




        public virtual ScholarshipTypeModel ScholarshipTypeNavigation { get; set; }

       
    }
}
