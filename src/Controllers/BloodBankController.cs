/*
 * Serves the blood bank's information pages and donor searches. The information actions only
 * render their views. The donor actions pass filter values to the injected IBloodBank and show the
 * results in the shared ShowDonors view. loadDonors returns the full donor list as JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using BootstrapPractice.Models;

namespace BootstrapPractice.Controllers
{
    public class BloodBankController : Controller
    {
        private IBloodBank repo;
        BloodDonationDBEntities3 entities = new BloodDonationDBEntities3();

        public BloodBankController(IBloodBank bank)
        {
            repo = bank;
        }

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult donorInformation() 
        {
            return View();
        }

        public ActionResult patientInformation() 
        {
            return View();
        }

        public ActionResult aboutBlood() 
        {
            return View();
        }

        public ActionResult aboutUs() 
        {
            return View();
        }

        /// <summary>
        /// The donor is model-bound from the request and stored, then the browser is redirected to
        /// the full list.
        /// </summary>
        public ActionResult AddDonor(Donor donor)
        {
            repo.AddDonor(donor);
            return RedirectToAction("ShowAllDonors");
        }

        public ActionResult ShowDonors(string city, string country, string bloodGroup)
        {
            return View(repo.GetDonors(city, country, bloodGroup));
        }

        public ActionResult ShowAllDonors()
        {
            // The view is named explicitly because the action name differs from ShowDonors.
            return View("ShowDonors", repo.GetAllDonors());
        }

        public ActionResult ShowCountryDonors(string country, string bloodGroup)
        {
            return View("ShowDonors", repo.GetCountryDonors(country, bloodGroup));
        }
                                
        public ActionResult ShowBGroupDonors(string bloodGroup)
        {
            return View("ShowDonors", repo.GetBGroupDonors(bloodGroup));
        }

        public JsonResult loadDonors()
        {
            // AllowGet is required because MVC rejects JSON responses to GET requests by default.
            return Json(repo.GetAllDonors(), JsonRequestBehavior.AllowGet);
        }

        public ActionResult SearchFor(String searchFor)
        {

            // Any value other than "city", including null, sets the country flag, so only one of
            // ViewBag.City or ViewBag.Country is set.
            if (searchFor == "city")
            {
                ViewBag.City = "true";
            }
            else {
                ViewBag.Country = "true";
            }
            return View("patientInformation");
        }
    }
}
