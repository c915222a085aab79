using System;
using NotificationServiceModels;

namespace NotificationServiceBLL
{
    /// <summary>
    /// Reads the switches and settings of one HR database: NotificationServices and NotificationSettings.
    /// </summary>
    public class CommonRepository
    {
        private readonly string _connectionString;

        public CommonRepository(string connectionString, Languages language)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Whether the service with this code is switched on; false when it has no row.
        /// </summary>
        public bool IsActive(int serviceCode)
        {
            var isActive = Database.Scalar(_connectionString, "SELECT IsActive FROM NotificationServices WHERE ServiceCode = @p0", serviceCode);
            return isActive != null && Convert.ToBoolean(isActive);
        }

        /// <summary>
        /// The hour of the day at which missing sign-outs are mailed.
        /// </summary>
        public int GetDuration()
        {
            return Convert.ToInt32(Database.Scalar(_connectionString, "SELECT MissingSignOutHour FROM NotificationSettings"));
        }

        /// <summary>
        /// The day of the month on which vacation balances are mailed.
        /// </summary>
        public int StartVacationBalance()
        {
            return Convert.ToInt32(Database.Scalar(_connectionString, "SELECT VacationBalanceDay FROM NotificationSettings"));
        }
    }
}
