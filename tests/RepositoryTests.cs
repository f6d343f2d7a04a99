/*
 * Runs the repository against the real database and prints each check's name with True or False:
 * login lookup, editing the first user, then rescheduling an appointment. The expected strings
 * assume both tables start empty and rows come back in insertion order.
 */
using System;
using System.Linq;
using BootstrapPractice.Models;

// Jobs 10 to 12, on a database beside this program.
static class RepositoryTests
{
    static void Main()
    {
        IBloodBank repo = new BloodRepository();
        repo.addUser(new User { name = "ann", password = "a" });
        repo.addUser(new User { name = "bob", password = "b" });
        Console.WriteLine("getUser " + (repo.getUser("bob", "b").name == "bob" && repo.getUser("ann", "b") == null));

        var ann = repo.ShowUsers()[0];
        ann.city = "Lahore";
        repo.editUser(ann, "ann.png");
        // Bob's city and imagePath are null and concatenate to an empty string, hence the trailing
        // comma.
        Console.WriteLine("editUser " + (string.Join(",", repo.ShowUsers().Select(u => u.city + u.imagePath)) == "Lahoreann.png,"));

        repo.PatientRequest(new DonationAppointment { donorEmail = "d1", patientEmail = "p" });
        repo.PatientRequest(new DonationAppointment { donorEmail = "d2", patientEmail = "p" });
        repo.UpdateDonations("9:00", "5.1.", repo.GetDonorAppointments("d1")[0].id);
        Console.WriteLine("appointments " + (string.Join(",", repo.GetPatientAppointments("p").Select(a => a.time + a.date)) == "9:005.1.,"));
    }
}
