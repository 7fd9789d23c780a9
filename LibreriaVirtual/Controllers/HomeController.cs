/*
 * Produces HTML fragments for the home page. Each Get action queries books or categories and turns
 * the rows into a small XML document of DATOS/REGISTRO elements. It then runs that XML through an
 * XSLT file whose path joins the "rutaWeb" app setting with a relative name. obtenerXML and
 * obtenerXMLCategorias build the XML, LoadXslt applies the stylesheet, and the result goes back as
 * raw content. Novelties, search results and books by category share one stylesheet, so that
 * stylesheet must handle all three lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml;
using System.Xml.Xsl;
using LibreriaVirtual.Models;
using System.IO;
using System.Configuration;

namespace LibreriaVirtual.Controllers
{
    public class HomeController : Controller
    {
        private LibreriaVirtualEntities storeDB = new LibreriaVirtualEntities();
        public ActionResult Index()
        {
            return View();
        }
        private List<Libros> GetLibrosNovedad()
        {
            return storeDB.Libros.Where(libro => libro.esNovedad == true).ToList();
        }
        public ActionResult GetCategorias()
        {
            // Only categories whose IdCategoriaPadre is 1 are passed to the menu stylesheet.
            List<Categorias> lCategoria = storeDB.Categorias.Where(cat => cat.IdCategoriaPadre == 1).ToList();
            XmlDocument oXML = obtenerXMLCategorias(lCategoria);
            ContentResult cr = new ContentResult();
            string rutaXSLT = ConfigurationManager.AppSettings.Get("rutaWeb") + "Xslt/MenuCategorias.xslt";
            string resul = LoadXslt(rutaXSLT, oXML);
            cr.Content = resul;
            return cr;
        }
        public ActionResult GetNovedades()
        {
            List<Libros> lLibros = GetLibrosNovedad();
            XmlDocument oXML = obtenerXML(lLibros);
            ContentResult cr = new ContentResult();
            string rutaXSLT = ConfigurationManager.AppSettings.Get("rutaWeb") + "Xslt/LibrosNovedad.xslt";
            string resul = LoadXslt(rutaXSLT, oXML);
            cr.Content = resul;
            return cr;
        }
        public ActionResult BusquedaLibros(string sBusqueda)
        {
            ViewData["sBusqueda"] = sBusqueda;
            return View();
        }
        public ActionResult getBusquedaLibro(string sBusqueda)
        {
            // A missing search term becomes an empty string, and surrounding spaces are removed
            // before it is matched against title or author.
            sBusqueda = (sBusqueda ?? "").Trim();
            List<Libros> lLibros = storeDB.Libros.Where(libro => libro.Titulo.Contains(sBusqueda) || libro.Autor.Contains(sBusqueda)).ToList();
            XmlDocument oXml = obtenerXML(lLibros);
            ContentResult cr = new ContentResult();
            string rutaXSLT = ConfigurationManager.AppSettings.Get("rutaWeb") + "Xslt/LibrosNovedad.xslt";
            string resul = LoadXslt(rutaXSLT, oXml);
            cr.Content = resul;
            return cr;
        }
        public ActionResult getLibrosCategoria(int idCategoria)
        {

            // Same path as the novelty list, but filtered by the requested category id.
            List<Libros> lLibros = storeDB.Libros.Where(libro => libro.IdCategoria == idCategoria).ToList();
            XmlDocument oXml = obtenerXML(lLibros);
            ContentResult cr = new ContentResult();
            string rutaXSLT = ConfigurationManager.AppSettings.Get("rutaWeb") + "Xslt/LibrosNovedad.xslt";
            string resul = LoadXslt(rutaXSLT, oXml);
            cr.Content = resul;
            return cr;
        }
        /// <summary>
        /// Each book becomes one REGISTRO element with LIBRO_ID, ISBN, AUTOR and TITULO attributes;
        /// for example, id 7 gives LIBRO_ID="7". An empty list still yields an empty DATOS root.
        /// </summary>
        public XmlDocument obtenerXML(List<Libros> lLibros)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("DATOS"));
            XmlElement root = doc.DocumentElement;
            foreach (Libros l in lLibros)
            {
                XmlElement rec = doc.CreateElement("REGISTRO");


                rec.SetAttribute("LIBRO_ID", Convert.ToString(l.IdLibro));
                rec.SetAttribute("ISBN", l.ISBN);
                rec.SetAttribute("AUTOR", l.Autor);
                rec.SetAttribute("TITULO", l.Titulo);

                root.AppendChild(rec);
            }
            return doc;
        }
        /// <summary>
        /// Same layout as obtenerXML, with CATEGORIA_ID and NOMBRE attributes for each category.
        /// </summary>
        public XmlDocument obtenerXMLCategorias(List<Categorias> lCategoria)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("DATOS"));
            XmlElement root = doc.DocumentElement;
            foreach (Categorias c in lCategoria)
            {
                XmlElement rec = doc.CreateElement("REGISTRO");


                rec.SetAttribute("CATEGORIA_ID", Convert.ToString(c.IdCategoria));
                rec.SetAttribute("NOMBRE", c.Nombre);
                
                root.AppendChild(rec);
            }
            return doc;
        }
        public string LoadXslt(string rutaXSLT, XmlDocument oXml)
        {

            XslCompiledTransform transformer = new XslCompiledTransform();
            // The two true flags enable the XSLT document() function and embedded script blocks.
            // The XmlUrlResolver lets the stylesheet resolve includes and imports relative to its
            // own location.
            XsltSettings xslSttgs = new XsltSettings(true, true);
            StringWriter result = new StringWriter();
            
            // The stylesheet is loaded and compiled on every call, so a missing file or a bad path
            // from the setting throws here.
            transformer.Load(rutaXSLT, xslSttgs, new XmlUrlResolver());
            transformer.Transform(oXml, null, result);
            return result.ToString();
        }

        /// <summary>
        /// Releases the context when MVC disposes the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                storeDB.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
