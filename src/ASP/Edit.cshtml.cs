/*
 * Defines a strongly typed MVC view page whose model is a WebParaSelritro Laboratorio, with the
 * #line directives tying each using to a line of Views\Laboratorios\Edit.cshtml for diagnostics.
 * The class adds only a typed accessor for the running application object.
 */
namespace ASP
{
    #line 1 "..\..\Views\Laboratorios\Edit.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Laboratorios\Edit.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Data.Entity;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Laboratorios\Edit.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web.Optimization;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Laboratorios\Edit.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using WebParaSelritro;
    using WebParaSelritro.Models;
    using WebParaSelritro.Controllers;
    
    
    public partial class _Page_Views_Laboratorios_Edit_cshtml : System.Web.Mvc.WebViewPage<WebParaSelritro.Models.Laboratorio>
    {
        /// <summary>
        /// Holds no setup, so all page state comes from the WebViewPage base class.
        /// </summary>
        public _Page_Views_Laboratorios_Edit_cshtml()
        {
        }
        /// <summary>
        /// Hides the base ApplicationInstance with the application type global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                // The explicit cast throws InvalidCastException if the current HttpApplication is
                // not a global_asax, rather than returning null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
    }
}
#pragma warning restore 1591
