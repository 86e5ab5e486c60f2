/*
 * Lets a Laboratorio row be edited. GET loads it by Id_Laboratorio. POST copies any uploaded
 * signature files into the entity's byte columns, saves the whole entity and returns to the
 * details page of its parent form.
 */
using System.Data.Entity;
using System.IO;
using System.Net;
using System.Web.Mvc;
using WebParaSelritro.Models;

namespace WebParaSelritro.Controllers
{
    public class LaboratoriosController : Controller
    {
        private obrivex_form_s_oEntities db = new obrivex_form_s_oEntities();

        // GET: Laboratorios/Edit/5
        public ActionResult Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Laboratorio laboratorio = db.Laboratorio.Find(id);
            if (laboratorio == null)
            {
                return HttpNotFound();
            }
            return View(laboratorio);
        }

        // POST: Laboratorios/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Laboratorio laboratorio)
        {
            if (ModelState.IsValid)
            {
                if (laboratorio.Archivo != null)
                {
                    // Reads ContentLength bytes of the upload into the mapped column. When no file
                    // was posted, this step is skipped.
                    laboratorio.firma = new BinaryReader(laboratorio.Archivo.InputStream).ReadBytes(laboratorio.Archivo.ContentLength);
                }
                if (laboratorio.Archivo1 != null)
                {
                    laboratorio.Firma1 = new BinaryReader(laboratorio.Archivo1.InputStream).ReadBytes(laboratorio.Archivo1.ContentLength);
                }
                // Marking the entity Modified makes SaveChanges write every mapped column from the
                // bound object, not only the columns the form changed.
                db.Entry(laboratorio).State = EntityState.Modified;
                db.SaveChanges();
                // Goes to Formulario_S_O/Details with the row's parent id. A null
                // Id_Formulario_S_O leaves id out of the route, so Details answers 400.
                return RedirectToAction("Details", "Formulario_S_O", new { id = laboratorio.Id_Formulario_S_O });
            }
            return View(laboratorio);
        }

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
