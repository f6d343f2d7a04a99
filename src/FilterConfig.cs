/*
 * Registers HandleErrorAttribute for every action so that unhandled exceptions can render the
 * Error view.
 */
using System.Web.Mvc;

namespace BootstrapPractice
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
