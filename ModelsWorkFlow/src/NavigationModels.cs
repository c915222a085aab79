namespace Models.WorkFlow
{
    /// <summary>
    /// Navigation targets of the request models; nothing here calls a member of them.
    /// </summary>
    public class MasterRequestsModel
    {
    }

    public class GeneralRequestTypeModel
    {
    }

    public class FactorTypeModel
    {
    }

    public class MonthlyEffectTypeModel
    {
    }

    /// <summary>
    /// Base of the labelled *Fields print classes.
    /// </summary>
    public class RequestFields
    {
    }
}
