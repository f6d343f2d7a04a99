/*
 * Admin pages list and delete users through the injected IBloodBank, and start admin sign-up by
 * handing a role to the User controller.
 */
using System.Web;
using System.Web.Mvc;
using BootstrapPractice.Models;

namespace BootstrapPractice.Controllers
{
    public class AdminController : Controller
    {
        private IBloodBank repo;
        private BloodDonationDBEntities3 entities = new BloodDonationDBEntities3();

        public AdminController(IBloodBank bank)
        {
            repo = bank;
        }
       
        public ActionResult ShowUsers()
        {
            return View(repo.ShowUsers());
        }

        /// <summary>
        /// Deletion only runs on a POST with a valid anti-forgery token, and then redirects to the
        /// user list.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult DeleteUser(int id)
        {
            repo.DeleteUser(id);
            return RedirectToAction("ShowUsers");
        }

        public ActionResult AddAdmin(string role)
        {
            // TempData keeps "Admin" across the redirect so that SignUp can read it.
            TempData["role"] = "Admin";
            return RedirectToAction("SignUp","User");
        }
        
	}
}
