/*
 * Plain job type record holding an int code with English and Arabic names, with no validation or
 * table mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    public class JobTypeModel
    {
        public int JobTypeCode { set; get; }
        public string Name { set; get; }
        public string Arabic_Name { set; get; }
    }
}
