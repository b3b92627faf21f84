/*
 * A plain data holder for a project row, linked to its customer by CustomerId.
 */
namespace _CALBEZA_Software
{
    /// <summary>
    /// One row of tblprojects.
    /// </summary>
    public class TblProjects
    {
        public int Id { get; set; } = -1;
        public int CustomerId { get; set; } = -1;
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>
        /// FormTimeLog copies this rate into each entry it builds.
        /// </summary>
        public decimal DefaultBillingRate { get; set; }
        public int SyncState { get; set; }
    }
}
