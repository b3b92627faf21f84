/*
 * A plain data holder for a customer row, with no behaviour of its own.
 */
namespace _CALBEZA_Software
{
    /// <summary>
    /// One row of tblcustomers.
    /// </summary>
    public class TblCustomers
    {
        /// <summary>
        /// -1 is the default when no id is set. FormTimeLog writes the same value when no customer
        /// is selected. Every string defaults to empty rather than null.
        /// </summary>
        public int Id { get; set; } = -1;
        public string Name { get; set; } = "";
        public string Email { get; set; } = "";
        public string ShortName { get; set; } = "";
        public string Description { get; set; } = "";
        public string Type { get; set; } = "";
        public string Password { get; set; } = "";
        public int SyncState { get; set; }
        public decimal DefaultBillingRate { get; set; }
        public int DistributorId { get; set; } = -1;
        public int DealerId { get; set; } = -1;
        public string BillingCurrency { get; set; } = "";
        public string LastName { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string PhoneNbr1 { get; set; } = "";
        public string PhoneNbr2 { get; set; } = "";
        public string MobileNbr { get; set; } = "";
    }
}
