/*
 * Plain subcontract group record with a code, English and Arabic names, a nullable Closed flag and
 * the nullable MDT value, with no validation or table mapping.
 */
using SSTArchitectureBase.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using Models.Common;
using Models.DataAnnotations;

namespace Models.WorkFlow
{
    public class SubContractGroupModel
    {
        public int SubContractGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool? Closed { get; set; }
        public DateTime? MDT { get; set; }


    }

}
