/*
 * Holds one email notification entry: the request type and pending count, the recipients, a
 * pending-for-sent flag and a send date that stays null until set. CcUsers, BccUsers and
 * RequestCodes each hold their values in a single string whose format is not fixed here.
 */
using System;

namespace Models.WorkFlow
{
    public class EmailNotificationModel
    {

        public int? EmailNotificationCode { get; set; }
        public int RequestTypeCode { get; set; }
        public DateTime NotificationDate { get; set; }
        public int PendingCount { get; set; }
        public int SendToUserCode { get; set; }
        public string CcUsers { get; set; }
        public string BccUsers { get; set; }
        public int SendToLevel { get; set; }
        public bool PendingForSent { get; set; }
        public DateTime? SendEmailDate { get; set; }
        public string RequestCodes { get; set; }
        public int? PendingOnEmployeeCode { get; set; }

    }
}
