/*
 * Sign-up: GET shows the form; POST re-shows it with the entered user when validation fails,
 * otherwise stores the user through the injected repository and redirects to BloodBank's Index.
 */
using System.Web.Mvc;
using BootstrapPractice.Models;

namespace BootstrapPractice.Controllers
{
    public class UserController : Controller
    {
        private IBloodBank repo;

        public UserController(IBloodBank bank) => repo = bank;

        public ActionResult SignUp() => View();

        [HttpPost]
        public ActionResult SignUp(User user)
        {
            if (!ModelState.IsValid)
                return View(user);
            repo.addUser(user);
            return RedirectToAction("Index", "BloodBank");
        }

        /// <summary>
        /// Returns true when no stored user has this name, meaning the name is still free;
        /// verifyEmail does the same for the email.
        /// </summary>
        public JsonResult verifyUser(string name) => Json(!repo.ShowUsers().Exists(u => u.name == name), JsonRequestBehavior.AllowGet);

        public JsonResult verifyEmail(string email) => Json(!repo.ShowUsers().Exists(u => u.email == email), JsonRequestBehavior.AllowGet);
    }
}
