/*
 * Sets up MVC at startup by registering the multipart field-name provider and then the routes.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace WebParaSelritro
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Index 0 places it ahead of the built-in providers, so its decoded names are found
            // first.
            ValueProviderFactories.Factories.Insert(0, new MultipartFieldNameValueProviderFactory());
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
