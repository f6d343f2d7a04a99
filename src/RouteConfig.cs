/*
 * Single default route: an empty path reaches BloodBank's Index, and User/SignUp reaches
 * UserController's SignUp without an id.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace BootstrapPractice
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "BloodBank", action = "Index", id = UrlParameter.Optional });
        }
    }
}
