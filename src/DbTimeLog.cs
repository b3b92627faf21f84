/*
 * Stores time logs and projects in the SQLite file and provides the static connection and SQL
 * helpers that DbCustomer also uses. Each call builds parameterised SQL from a column array, opens
 * a new connection through OpenConnection (which first creates any missing table), and disposes it
 * before returning. Writes go through Change, which turns the row count or an exception into a
 * StateCode and a LastErrorStr message. Reads go through Query with a per-row reader callback.
 * Parameters are matched only by position, so the column arrays and the Values methods must stay
 * in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace _CALBEZA_Software
{
    public enum StateCode { Success, Failure }

    /// <summary>
    /// Time logs and projects in the SQLite file that FormViewLog reads. Every call opens its own
    /// connection; the tables are created when missing.
    /// </summary>
    public class DbTimeLog
    {
        public enum DbResult { OK, Failed }

        /// <summary>
        /// Holds the message of the latest failure. A successful call leaves it unchanged, so it
        /// only means something right after a call that returned a failure.
        /// </summary>
        public string LastErrorStr { get; private set; } = "";

        /// <summary>
        /// Runs on every open. IF NOT EXISTS means repeated runs leave existing tables and rows
        /// untouched.
        /// </summary>
        private const string Schema =
            "CREATE TABLE IF NOT EXISTS tblcustomers (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, email TEXT, shortName TEXT, description TEXT, type TEXT, password TEXT, syncState INTEGER, defaultBillingRate REAL, distributorId INTEGER, dealerId INTEGER, billingCurrency TEXT, lastName TEXT, firstName TEXT, phoneNbr1 TEXT, phoneNbr2 TEXT, mobileNbr TEXT);" +
            "CREATE TABLE IF NOT EXISTS tblprojects (id INTEGER PRIMARY KEY AUTOINCREMENT, customerId INTEGER, name TEXT, description TEXT, defaultBillingRate REAL, syncState INTEGER);" +
            "CREATE TABLE IF NOT EXISTS tbltimelog (id INTEGER PRIMARY KEY AUTOINCREMENT, customerId INTEGER, projectId INTEGER, addedDate TEXT, startDate TEXT, endDate TEXT, actualHours REAL, billableHours REAL, billingRate REAL, status INTEGER, invoice TEXT, version TEXT, note TEXT, privateNote TEXT, collaborator TEXT, syncState INTEGER);";

        /// <summary>
        /// id is left out of both arrays, so an insert gets a new AUTOINCREMENT id and an update
        /// can append the id as its last parameter.
        /// </summary>
        private static readonly string[] TimeLogColumns = { "customerId", "projectId", "addedDate", "startDate", "endDate", "actualHours", "billableHours", "billingRate", "status", "invoice", "version", "note", "privateNote", "collaborator", "syncState" };
        private static readonly string[] ProjectColumns = { "customerId", "name", "description", "defaultBillingRate", "syncState" };

        internal static SQLiteConnection OpenConnection()
        {
            string pathname = new _CALBEZA().GetDatabasePathname("timelog",
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\CALBEZA Software\timelog.db");
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + pathname + ";Version=3;");
            conn.Open();
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = Schema;
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>
        /// The values are bound in order as @p0, @p1, ...
        /// </summary>
        private static SQLiteCommand Command(SQLiteConnection conn, string sql, object[] values)
        {
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }

        internal static int Execute(string sql, params object[] values)
        {
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = Command(conn, sql, values))
            {
                // Returns the number of rows changed, which Change compares with zero.
                return cmd.ExecuteNonQuery();
            }
        }

        internal static List<T> Query<T>(string sql, Func<SQLiteDataReader, T> read, params object[] values)
        {
            List<T> list = new List<T>();
            using (SQLiteConnection conn = OpenConnection())
            using (SQLiteCommand cmd = Command(conn, sql, values))
            {
                // The reader is disposed before the connection closes. read is called once for
                // each row while the reader is positioned on it, so it must copy the values out
                // rather than keep the reader.
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        list.Add(read(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// "INSERT INTO table (a, b) VALUES (@p0, @p1)"; verb may be "INSERT OR REPLACE".
        /// </summary>
        internal static string InsertSql(string verb, string table, IEnumerable<string> columns)
        {
            // The columns are enumerated twice, once for names and once for placeholders, so the
            // two lists line up by index. With RestoreProject's columns (id, customerId, name,
            // ...) this gives VALUES (@p0, ..., @p5), with id as @p0.
            return verb + " INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
        }

        /// <summary>
        /// "UPDATE table SET a = @p0, b = @p1 WHERE id = @p2"
        /// </summary>
        private static string UpdateSql(string table, string[] columns)
        {
            // The WHERE placeholder takes the next index after the columns. The five project
            // columns give SET customerId = @p0 ... syncState = @p4 WHERE id = @p5, so callers
            // must append the id after the column values.
            return "UPDATE " + table + " SET " + string.Join(", ", columns.Select((c, i) => c + " = @p" + i)) + " WHERE id = @p" + columns.Length;
        }

        private static object[] TimeLogValues(TblTimeLog rec)
        {
            // Same order as TimeLogColumns. Decimals go in as double for the REAL columns, and
            // Status goes in as its int value, which ReadTimeLog converts back.
            return new object[] { rec.CustomerId, rec.ProjectId, rec.AddedDate, rec.StartDate, rec.EndDate,
                (double)rec.ActualHours, (double)rec.BillableHours, (double)rec.BillingRate, (int)rec.Status,
                rec.Invoice, rec.Version, rec.Note, rec.PrivateNote, rec.Collaborator, rec.SyncState };
        }

        private static object[] ProjectValues(TblProjects proj)
        {
            return new object[] { proj.CustomerId, proj.Name, proj.Description, (double)proj.DefaultBillingRate, proj.SyncState };
        }

        private static TblTimeLog ReadTimeLog(SQLiteDataReader r)
        {
            // A NULL in an integer or REAL column makes its Convert call throw. The calling method
            // catches it and reports a failure or an empty result.
            return new TblTimeLog
            {
                Id = Convert.ToInt32(r["id"]),
                CustomerId = Convert.ToInt32(r["customerId"]),
                ProjectId = Convert.ToInt32(r["projectId"]),
                AddedDate = Convert.ToString(r["addedDate"]),
                StartDate = Convert.ToString(r["startDate"]),
                EndDate = Convert.ToString(r["endDate"]),
                ActualHours = Convert.ToDecimal(r["actualHours"]),
                BillableHours = Convert.ToDecimal(r["billableHours"]),
                BillingRate = Convert.ToDecimal(r["billingRate"]),
                Status = (TimeLogStatus)Convert.ToInt32(r["status"]),
                Invoice = Convert.ToString(r["invoice"]),
                Version = Convert.ToString(r["version"]),
                Note = Convert.ToString(r["note"]),
                PrivateNote = Convert.ToString(r["privateNote"]),
                Collaborator = Convert.ToString(r["collaborator"]),
                SyncState = Convert.ToInt32(r["syncState"])
            };
        }

        private static TblProjects ReadProject(SQLiteDataReader r)
        {
            return new TblProjects
            {
                Id = Convert.ToInt32(r["id"]),
                CustomerId = Convert.ToInt32(r["customerId"]),
                Name = Convert.ToString(r["name"]),
                Description = Convert.ToString(r["description"]),
                DefaultBillingRate = Convert.ToDecimal(r["defaultBillingRate"]),
                SyncState = Convert.ToInt32(r["syncState"])
            };
        }

        /// <summary>
        /// Runs one change; no row changed counts as a failure.
        /// </summary>
        private StateCode Change(string sql, params object[] values)
        {
            try
            {
                // A WHERE id that matches no row changes zero rows, so it returns Failure with a
                // message instead of throwing.
                if (Execute(sql, values) > 0)
                    return StateCode.Success;
                LastErrorStr = "No record was changed.";
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
            }
            return StateCode.Failure;
        }

        //--- Time logs ---//

        public DbResult AddTimeLog(TblTimeLog rec)
        {
            // No id is bound, so the database gives the row a new one. The StateCode from Change
            // is mapped onto DbResult.
            return Change(InsertSql("INSERT", "tbltimelog", TimeLogColumns), TimeLogValues(rec)) == StateCode.Success ? DbResult.OK : DbResult.Failed;
        }

        /// <summary>
        /// A restored time log gets a new id.
        /// </summary>
        public DbResult RestoreTimeLog(TblTimeLog rec)
        {
            // rec.Id is not used, so restoring the same backup twice adds each entry twice.
            return AddTimeLog(rec);
        }

        public StateCode UpdateTimeLog(TblTimeLog rec)
        {
            // Id is appended last to fill WHERE id = @p15, after the 15 time log columns.
            return Change(UpdateSql("tbltimelog", TimeLogColumns), TimeLogValues(rec).Concat(new object[] { rec.Id }).ToArray());
        }

        public StateCode GetTimeLog(int id, ref TblTimeLog rec)
        {
            try
            {
                List<TblTimeLog> list = Query("SELECT * FROM tbltimelog WHERE id = @p0", ReadTimeLog, id);
                if (list.Count > 0)
                {
                    rec = list[0];
                    return StateCode.Success;
                }
                // Whenever the method fails, rec keeps the value the caller passed in.
                LastErrorStr = "Time log record " + id + " not found.";
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
            }
            return StateCode.Failure;
        }

        public StateCode DeleteTimeLog(int id)
        {
            return Change("DELETE FROM tbltimelog WHERE id = @p0", id);
        }

        public StateCode UpdateTimeLogStatus(int id, TimeLogStatus status, string invoice)
        {
            return Change("UPDATE tbltimelog SET status = @p0, invoice = @p1 WHERE id = @p2", (int)status, invoice, id);
        }

        /// <summary>
        /// filter is a WHERE condition and sort an ORDER BY list; empty ones give every row.
        /// </summary>
        public ArrayList GetTimeLogs(string filter, string sort)
        {
            // filter and sort are appended verbatim as SQL text, so they must be valid SQLite. A
            // null filter or sort throws here, before the try.
            string sql = "SELECT * FROM tbltimelog";
            if (filter.Length > 0) sql += " WHERE " + filter;
            if (sort.Length > 0) sql += " ORDER BY " + sort;
            try
            {
                return new ArrayList(Query(sql, ReadTimeLog));
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
                return new ArrayList();
            }
        }

        /// <summary>
        /// Unbilled hours are the billable hours of the entries not yet billed.
        /// </summary>
        public TimeLogStats CalculateStats()
        {
            try
            {
                // TOTAL gives 0.0 instead of NULL on an empty table, and an aggregate query always
                // returns one row, so [0] exists. For example, entries (2 actual, 1.5 billable,
                // NotBilled) and (3, 3, any other status) give TotalHours 5, BillableHours 4.5 and
                // UnbilledHours 1.5.
                return Query("SELECT TOTAL(actualHours), TOTAL(billableHours), TOTAL(CASE WHEN status = @p0 THEN billableHours ELSE 0 END) FROM tbltimelog",
                    r => new TimeLogStats
                    {
                        TotalHours = Convert.ToDecimal(r[0]),
                        BillableHours = Convert.ToDecimal(r[1]),
                        UnbilledHours = Convert.ToDecimal(r[2])
                    }, (int)TimeLogStatus.NotBilled)[0];
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
                // On failure a new TimeLogStats is returned; only LastErrorStr tells it apart from
                // real totals.
                return new TimeLogStats();
            }
        }

        //--- Projects ---//

        /// <summary>
        /// customerId -1 gives every project.
        /// </summary>
        public List<TblProjects> GetProjects(long customerId)
        {
            try
            {
                // Any negative id selects all projects, not only -1. Both branches order by name.
                if (customerId < 0)
                    return Query("SELECT * FROM tblprojects ORDER BY name", ReadProject);
                return Query("SELECT * FROM tblprojects WHERE customerId = @p0 ORDER BY name", ReadProject, customerId);
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
                return new List<TblProjects>();
            }
        }

        public StateCode AddProject(TblProjects proj)
        {
            return Change(InsertSql("INSERT", "tblprojects", ProjectColumns), ProjectValues(proj));
        }

        public StateCode UpdateProject(TblProjects proj)
        {
            return Change(UpdateSql("tblprojects", ProjectColumns), ProjectValues(proj).Concat(new object[] { proj.Id }).ToArray());
        }

        public StateCode DeleteProject(int id)
        {
            // Only the project row is deleted; time logs with that projectId are left as they are.
            return Change("DELETE FROM tblprojects WHERE id = @p0", id);
        }

        /// <summary>
        /// Keeps the id from the backup; a project already there with that id is replaced.
        /// </summary>
        public StateCode RestoreProject(TblProjects proj)
        {
            // "id" goes in front of the columns and proj.Id in front of the values, so id is bound
            // as @p0 and the project values move to @p1 through @p5.
            return Change(InsertSql("INSERT OR REPLACE", "tblprojects", new[] { "id" }.Concat(ProjectColumns)),
                new object[] { proj.Id }.Concat(ProjectValues(proj)).ToArray());
        }
    }
}
