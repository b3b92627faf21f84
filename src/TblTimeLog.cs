/*
 * Data types for a time log row, its billing status and a set of hour totals.
 */
namespace _CALBEZA_Software
{
    /// <summary>
    /// FormTimeLog gives new entries NotBilled and keeps the existing status when an entry is
    /// edited.
    /// </summary>
    public enum TimeLogStatus { NotBilled, Billed }

    /// <summary>
    /// One row of tbltimelog. Dates are UTC text "yyyy-MM-dd HH:mm:ss", the form the viewer
    /// compares.
    /// </summary>
    public class TblTimeLog
    {
        public int Id { get; set; } = -1;
        public int CustomerId { get; set; } = -1;
        public int ProjectId { get; set; } = -1;
        /// <summary>
        /// These three dates are UTC text. FormTimeLog writes them in its DateFormat, and text that
        /// does not parse in that format is shown as the current time.
        /// </summary>
        public string AddedDate { get; set; } = "";
        public string StartDate { get; set; } = "";
        public string EndDate { get; set; } = "";
        public decimal ActualHours { get; set; }
        public decimal BillableHours { get; set; }
        public decimal BillingRate { get; set; }
        public TimeLogStatus Status { get; set; } = TimeLogStatus.NotBilled;
        public string Invoice { get; set; } = "";
        public string Version { get; set; } = "";
        public string Note { get; set; } = "";
        public string PrivateNote { get; set; } = "";
        public string Collaborator { get; set; } = "";
        public int SyncState { get; set; }
    }

    /// <summary>
    /// Three hour totals with no logic of their own.
    /// </summary>
    public class TimeLogStats
    {
        public decimal TotalHours { get; set; }
        public decimal BillableHours { get; set; }
        public decimal UnbilledHours { get; set; }
    }
}
