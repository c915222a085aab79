namespace Models.WorkFlow.ApiDto
{
    /// <summary>
    /// Navigation target for the master request of the API request models.
    /// </summary>
    public class ApiMasterRequestsModel
    {
    }
}
