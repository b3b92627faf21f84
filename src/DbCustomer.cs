/*
 * Reads and restores customer rows in tblcustomers through the static Query, Execute and InsertSql
 * helpers of DbTimeLog, so each call opens its own connection and makes sure the tables exist
 * first. GetCustomers maps each row through ReadCustomer. RestoreCustomer writes one customer back
 * with its id, binding values by position against CustomerColumns. Both methods catch every
 * exception and report it only through their return value.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Customers in the same SQLite file as the time logs.
    /// </summary>
    public class DbCustomer
    {
        private static readonly string[] CustomerColumns = { "id", "name", "email", "shortName", "description", "type", "password", "syncState", "defaultBillingRate", "distributorId", "dealerId", "billingCurrency", "lastName", "firstName", "phoneNbr1", "phoneNbr2", "mobileNbr" };

        /// <summary>
        /// A NULL in an integer or decimal column makes its Convert call throw. The exception
        /// reaches GetCustomers, which then returns an empty list.
        /// </summary>
        private static TblCustomers ReadCustomer(SQLiteDataReader r)
        {
            return new TblCustomers
            {
                Id = Convert.ToInt32(r["id"]),
                Name = Convert.ToString(r["name"]),
                Email = Convert.ToString(r["email"]),
                ShortName = Convert.ToString(r["shortName"]),
                Description = Convert.ToString(r["description"]),
                Type = Convert.ToString(r["type"]),
                Password = Convert.ToString(r["password"]),
                SyncState = Convert.ToInt32(r["syncState"]),
                DefaultBillingRate = Convert.ToDecimal(r["defaultBillingRate"]),
                DistributorId = Convert.ToInt32(r["distributorId"]),
                DealerId = Convert.ToInt32(r["dealerId"]),
                BillingCurrency = Convert.ToString(r["billingCurrency"]),
                LastName = Convert.ToString(r["lastName"]),
                FirstName = Convert.ToString(r["firstName"]),
                PhoneNbr1 = Convert.ToString(r["phoneNbr1"]),
                PhoneNbr2 = Convert.ToString(r["phoneNbr2"]),
                MobileNbr = Convert.ToString(r["mobileNbr"])
            };
        }

        public List<TblCustomers> GetCustomers()
        {
            try
            {
                return DbTimeLog.Query("SELECT * FROM tblcustomers ORDER BY name", ReadCustomer);
            }
            catch (Exception)
            {
                // An empty list means either a failed query or a table with no customers; the
                // caller cannot tell which.
                return new List<TblCustomers>();
            }
        }

        /// <summary>
        /// Keeps the id from the backup; a customer already there with that id is replaced.
        /// </summary>
        public StateCode RestoreCustomer(TblCustomers c)
        {
            try
            {
                // DefaultBillingRate is passed as a double to match the REAL column. Unlike
                // DbTimeLog.Change, this does not check for zero rows changed, so Success only
                // means no exception was thrown.
                DbTimeLog.Execute(DbTimeLog.InsertSql("INSERT OR REPLACE", "tblcustomers", CustomerColumns),
                    c.Id, c.Name, c.Email, c.ShortName, c.Description, c.Type, c.Password, c.SyncState,
                    (double)c.DefaultBillingRate, c.DistributorId, c.DealerId, c.BillingCurrency,
                    c.LastName, c.FirstName, c.PhoneNbr1, c.PhoneNbr2, c.MobileNbr);
                return StateCode.Success;
            }
            catch (Exception)
            {
                return StateCode.Failure;
            }
        }
    }
}
