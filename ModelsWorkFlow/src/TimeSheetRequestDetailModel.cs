/*
 * Describes one monthly effect line of a time sheet request: band, calculation basis, amount and
 * currency, cost center, a fixed flag, the effect type and date, and notes. It is tied to its
 * master request by MasterRequestCode. It has navigation properties to the master request, cost
 * center, basis, factor type and effect type. Labels and messages come from
 * MonthlyEffectRequestRes, except the notes label, which comes from WFCommonRes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Models.Base;
using System;
using Models.Common;
using Models.DataAnnotations;
using SSTArchitectureBase.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Models.WorkFlow.ApiDto;
using Models.WorkFlow.Resources;

namespace Models.WorkFlow
{
    public class TimeSheetRequestDetailModel 
    {
        public int TimeSheetRequestDetailCode { get; set; }
        public int MasterRequestCode { get; set; }


        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "BandCodeLabel")]

        public int BandCode { get; set; }


        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "CalculatedByLabel")]

        public int CalculatedByCode { get; set; }


        /// <summary>
        /// Amount is a plain double, so Required is met by any value, including 0.
        /// </summary>
        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "AmountLabel")]
        [Required(ErrorMessageResourceType = typeof(MonthlyEffectRequestRes), ErrorMessageResourceName = "AmountRequired")]

        public double Amount { get; set; }



        /// <summary>
        /// The inclusive bounds of 0 and 255 equal the byte type's whole range, and the error key
        /// reuses CurrencyRequired.
        /// </summary>
        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "CurrencyLabel")]
        [Required(ErrorMessageResourceType = typeof(MonthlyEffectRequestRes), ErrorMessageResourceName = "CurrencyRequired")]
        [Range(0, 255, ErrorMessageResourceType = typeof(MonthlyEffectRequestRes), ErrorMessageResourceName = "CurrencyRequired")]
        public byte CurrencyCode { get; set; }

        /// <summary>
        /// The cost center is held as text, with no Required.
        /// </summary>
        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "CostCenterLabel")]

        public string CostCenter { get; set; }




        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "IsFixedLabel")]

        public bool IsFixed { get; set; }

        /// <summary>
        /// A nullable byte, so it holds null or a value from 0 to 255.
        /// </summary>
        public byte? ClosingNumber { get; set; }

        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "MonthlyEffectTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(MonthlyEffectRequestRes), ErrorMessageResourceName = "MonthlyEffectTypeRequired")]

        public int MonthlyEffectTypeCode { get; set; }



        /// <summary>
        /// Shown as yyyy-MM-dd in display and edit mode; as a non-nullable DateTime, it always has
        /// a value.
        /// </summary>
        [Display(ResourceType = typeof(MonthlyEffectRequestRes), Name = "MonthlyEffectDateLabel")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime MonthlyEffectDate { get; set; }



        [Display(ResourceType = typeof(WFCommonRes), Name = "CommentLabel")]

        public string Notes { get; set; }

        /// <summary>
        /// BandName and CalculatedByName hold display text for BandCode and CalculatedByCode, and
        /// nothing here keeps them matched.
        /// </summary>
        public string BandName { get; set; }

        public string CalculatedByName { get; set; }




        public virtual ApiMasterRequestsModel MasterRequestCodeNavigation { get; set; }
        public virtual CostCenterModel CostCenterNavigation { get; set; }
        public virtual Models.Common.BasisModel BasisNavigation { get; set; }
        public virtual FactorTypeModel FactorTypeNavigation { get; set; }
        public virtual MonthlyEffectTypeModel MonthlyEffectTypeNavigation { get; set; }

    }

}
