/*
 * Entity classes whose names serve as table names and whose property names must match column
 * names, because the repository maps rows to them by name and binds property values in the order
 * reflection lists them.
 */
namespace BootstrapPractice.Models
{
    public partial class User
    {
        /// <summary>
        /// An id of 0 marks an entity not yet stored; Save binds it as NULL.
        /// </summary>
        public int id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public string country { get; set; }
        public string city { get; set; }
        public string imagePath { get; set; }
        public string role { get; set; }
    }

    public class Donor
    {
        public int id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string bloodGroup { get; set; }
        public string city { get; set; }
        public string country { get; set; }
    }

    public class DonationAppointment
    {
        public int id { get; set; }
        public string donorEmail { get; set; }
        public string patientEmail { get; set; }
        public string date { get; set; }
        public string time { get; set; }
    }
}
