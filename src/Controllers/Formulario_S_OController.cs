/*
 * Serves a read-only detail page for one Formulario_S_O, found by primary key through a context
 * that the controller owns and disposes.
 */
using System.Net;
using System.Web.Mvc;
using WebParaSelritro.Models;

namespace WebParaSelritro.Controllers
{
    public class Formulario_S_OController : Controller
    {
        private obrivex_form_s_oEntities db = new obrivex_form_s_oEntities();

        // GET: Formulario_S_O/Details/5
        public ActionResult Details(int? id)
        {
            // A missing id answers 400, while an id with no matching row answers 404.
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Formulario_S_O formulario_S_O = db.Formulario_S_O.Find(id);
            if (formulario_S_O == null)
            {
                return HttpNotFound();
            }
            return View(formulario_S_O);
        }

        /// <summary>
        /// Releases the context created along with the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
