namespace Models.Common
{
    /// <summary>
    /// Navigation target of TimeSheetRequestDetailModel.BasisNavigation.
    /// </summary>
    public class BasisModel
    {
    }
}
