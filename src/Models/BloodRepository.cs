/*
 * Stores and queries users, donors and donation appointments in SQLite, with each table named
 * after its entity class. Every public method goes through the private helpers. Select builds a
 * SELECT from a caller's WHERE clause. Save writes a whole entity with REPLACE INTO. Run executes
 * the SQL with positional parameters and maps the rows back to entities by column name.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;

namespace BootstrapPractice.Models
{
    public class BloodRepository : IBloodBank
    {
        public void addUser(User user) => Save(user);

        /// <summary>
        /// Both name and password must match; no match gives null.
        /// </summary>
        public User getUser(string userName, string pwd) => Select<User>("name=? AND password=?", userName, pwd).FirstOrDefault();

        public User editUser(User u, string path)
        {
            u.imagePath = path;
            Save(u);
            return u;
        }

        public List<Donor> GetAllDonors() => Select<Donor>("1");

        public void PatientRequest(DonationAppointment da) => Save(da);

        public List<DonationAppointment> GetDonorAppointments(string email) => Select<DonationAppointment>("donorEmail=?", email);

        public List<DonationAppointment> GetPatientAppointments(string email) => Select<DonationAppointment>("patientEmail=?", email);

        public void UpdateDonations(string time, string date, int id) => Run<DonationAppointment>("UPDATE DonationAppointment SET time=?, date=? WHERE id=?", time, date, id);

        public List<Donor> GetDonors(string city, string country, string bloodGroup) => Select<Donor>("city=? AND country=? AND bloodGroup=?", city, country, bloodGroup);

        public List<Donor> GetCountryDonors(string country, string bloodGroup) => Select<Donor>("country=? AND bloodGroup=?", country, bloodGroup);

        public List<Donor> GetBGroupDonors(string bloodGroup) => Select<Donor>("bloodGroup=?", bloodGroup);

        public void AddDonor(Donor donor) => Save(donor);

        public List<User> ShowUsers() => Select<User>("1");

        public void DeleteUser(int id) => Run<User>("DELETE FROM User WHERE id=?", id);

        /// <summary>
        /// The where text goes into the SQL as is, and its ? marks take the values in order; Donor
        /// with "1" gives SELECT * FROM Donor WHERE 1, which matches every row.
        /// </summary>
        private static List<T> Select<T>(string where, params object[] values) => Run<T>("SELECT * FROM " + typeof(T).Name + " WHERE " + where, values);

        // An id of 0 gets a new row; columns as in the entity.
        private static void Save<T>(T item)
        {
            // Any property equal to int 0 is bound as NULL, and in these entities only id is an
            // int.
            var values = typeof(T).GetProperties().Select(p => p.GetValue(item)).Select(v => Equals(v, 0) ? null : v).ToArray();
            // Builds one ? per property; when a row with the same key exists, REPLACE swaps it for
            // the new one, which is how editUser overwrites a user.
            Run<T>("REPLACE INTO " + typeof(T).Name + " VALUES (" + string.Join(", ", values.Select(v => "?")) + ")", values);
        }

        private static List<T> Run<T>(string sql, params object[] values)
        {
            var command = new BloodDonationDBEntities3().Database.Connection.CreateCommand();
            command.CommandText = sql;
            command.Parameters.AddRange(values.Select(value => new SqliteParameter { Value = value }).ToArray());
            command.Connection.Open();
            var table = new DataTable();
            // CloseConnection closes the connection once Load has read and closed the reader;
            // UPDATE, DELETE and REPLACE yield no rows, so their callers get an empty list and
            // ignore it.
            table.Load(command.ExecuteReader(CommandBehavior.CloseConnection));
            return JArray.FromObject(table).ToObject<List<T>>();
        }
    }
}
