/*
 * Contract for the blood bank's data operations: registering, logging in and editing users,
 * listing and searching donors, and recording donation appointments between patients and donors.
 */
using System.Collections.Generic;


namespace BootstrapPractice.Models
{
    public interface IBloodBank
    {
        void addUser(User user);               
        User getUser(string userName, string pwd);  
        User editUser(User u, string path);

        List<Donor> GetAllDonors();
        void PatientRequest(DonationAppointment da);
        List<DonationAppointment> GetDonorAppointments(string email);
        List<DonationAppointment> GetPatientAppointments(string email);
        void UpdateDonations(string time, string date, int id);

        /// <summary>
        /// The three searches narrow by fewer criteria in turn: city, country and blood group; then
        /// country and blood group; then blood group alone.
        /// </summary>
        List<Donor> GetDonors(string city, string country, string bloodGroup);
        List<Donor> GetCountryDonors(string country, string bloodGroup);
        List<Donor> GetBGroupDonors(string bloodGroup);
        void AddDonor(Donor donor);

        List<User> ShowUsers();
        void DeleteUser(int id);
    }
}
