/*
 * Serves category pages and category edits for administrators, all through one context that
 * Dispose releases with the controller. Several actions return plain strings rather than views.
 * GetSelectCategorias builds an "id:name" option list. The save, create and delete actions answer
 * with an empty string or a message. A category cannot be deleted while any book still refers to
 * it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using LibreriaVirtual.Models;
using System.Data.Entity.Core.Objects;

namespace LibreriaVirtual.Controllers
{
    public class CategoriasController : Controller
    {
        private LibreriaVirtualEntities db = new LibreriaVirtualEntities();

        //
        // GET: /Categorias/

        public ActionResult Index()
        {
            return View();
        }
        [Authorize(Roles = "Administrador")]
        public ActionResult Listado()
        {
            return View(db.Categorias.ToList());
        }
        //
        // GET: /Categorias/LibrosCategoria

        public ActionResult LibrosCategoria(int id)
        {
            // Single throws when no category has this id, so an unknown id ends the request with
            // an exception.
            var categoria = db.Categorias.Single(l => l.IdCategoria == id);
            ViewData["idCategoria"] = categoria.IdCategoria;
            ViewData["sCategoria"] = categoria.Nombre;
            return View();
        }

        //
        // GET: /Categorias/GetSelectCategorias
        public string GetSelectCategorias(bool bVacio)
        {
            // Example: ids 1 "A", 2 "B" and 3 "C" give "1:A;2:B;3:C" when bVacio is true and
            // "2:B;3:C" when it is false. Only the category with id 1 depends on the flag.
            var cats = from c in db.Categorias select c;
            var lCats = cats.ToList();
            
            string opts="";
            foreach(Categorias cat in lCats){
                if(cat.IdCategoria==1 && bVacio){
                    opts=opts+cat.IdCategoria+":"+cat.Nombre+";";
                }
                else if(cat.IdCategoria!=1){
                    opts=opts+cat.IdCategoria+":"+cat.Nombre+";";
                }
            }
            // Drops the trailing semicolon. With no categories the result stays empty.
            if(opts.Length>0){
                opts=opts.Substring(0,opts.Length-1);
            }
            
            return opts;
        }
        //
        // POST: /Categorias/Save Categorias
         
        [Authorize(Roles = "Administrador")]
        [HttpPost]
        public string SaveCategoria(Categorias categoria)
        {
            
            if (ModelState.IsValid)
            {
                // Attaching the entity and marking it Modified makes SaveChanges update the row
                // with the posted values without loading it first.
                db.Categorias.Attach(categoria);
                db.ObjectStateManager.ChangeObjectState(categoria, System.Data.Entity.EntityState.Modified);
                db.SaveChanges();
            }
            else
            {
                return "Los datos de la categoría no son válidos.";
            }
            return "";
        }
        //
        // POST: /Categorias/Create

        [Authorize(Roles = "Administrador")]
        [HttpPost]
        public string Create(Categorias categoria)
        {
            
            // The posted entity is added as new and inserted on SaveChanges. An empty string tells
            // the caller it succeeded.
            db.Categorias.AddObject(categoria);
            db.SaveChanges();
            return "";
        }
        [Authorize(Roles = "Administrador")]
        [HttpPost]
        public string eliminarCategoria(int idCategoria)
        {
            string resul;
            try{
                var categoria = db.Categorias.Single(l => l.IdCategoria == idCategoria);
                // Books with this category are loaded and counted. Any count above zero blocks the
                // delete.
                int nLibros = (from lib in db.Libros where lib.IdCategoria == idCategoria select lib).ToList().Count;
                if (nLibros == 0)
                {
                    db.Categorias.DeleteObject(categoria);
                    db.SaveChanges();
                    resul = "Eliminado correctamente.";
                }
                else
                {
                    resul = "No se puede eliminar porque tiene libros asociados.";
                }
            }
            catch(Exception ex){
                // Any failure, including an unknown id reaching Single, sends the exception text
                // back as the response.
                resul = ex.ToString();
            }
            return resul;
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
