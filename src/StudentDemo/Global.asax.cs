/*
 * Sets up the ASP.NET application at startup by registering the Web API configuration and global
 * MVC filters, then a default MVC route.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

namespace StudentDemo
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            // A request for "/" falls back to Home/Index with no id, while "Students/Edit/5" maps
            // to controller Students, action Edit, id 5.
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
