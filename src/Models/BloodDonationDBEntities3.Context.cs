/*
 * Entity Framework context that exposes donation appointments, donors and users as queryable sets,
 * with its connection and mapping taken from configuration.
 */
namespace BootstrapPractice.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class BloodDonationDBEntities3 : DbContext
    {
        /// <summary>
        /// The name= form requires a connection string with this exact name in the application's
        /// config file.
        /// </summary>
        public BloodDonationDBEntities3()
            : base("name=BloodDonationDBEntities3")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes, so
            // the mapping must come from the database-first model.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<DonationAppointment> DonationAppointments { get; set; }
        public DbSet<Donor> Donors { get; set; }
        public DbSet<User> Users { get; set; }
    }
}
