/*
 * Handles sign-in, sign-out and registration, and lets the "Administrador" role list and delete
 * users. MembershipService checks credentials and creates and deletes accounts, FormsService
 * writes and clears the auth cookie, and Listado reads the Membership provider directly.
 * Initialize gives each service a default implementation only if it is still null, so every action
 * can rely on both. After sign-in, the return URL is followed only when EsUrlLocal accepts it as a
 * path on this site.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using LibreriaVirtual.ViewModel;
using LibreriaVirtual.Models;

namespace LibreriaVirtual.Controllers
{
    [HandleError]
    public class AccountController : Controller
    {

        public IFormsAuthenticationService FormsService { get; set; }
        public IMembershipService MembershipService { get; set; }

        /// <summary>
        /// Runs before any action. Services assigned beforehand are kept, and base.Initialize must
        /// still run so the controller context is set up.
        /// </summary>
        protected override void Initialize(RequestContext requestContext)
        {
            if (FormsService == null) { FormsService = new FormsAuthenticationService(); }
            if (MembershipService == null) { MembershipService = new AccountMembershipService(); }

            base.Initialize(requestContext);
        }
        [Authorize(Roles = "Administrador")]
        public ActionResult Listado()
        {
            try
            {
                MembershipUserCollection lUsuarios= Membership.GetAllUsers();
                return View(lUsuarios);
            }
            catch (Exception ex)
            {
                return Content(ex.ToString(), "text/plain");
            }
        }
        /// <summary>
        /// The redirect happens whether or not the delete worked. The failure message goes in
        /// TempData so it survives the redirect and is shown by Listado on the next request.
        /// </summary>
        [Authorize(Roles = "Administrador")]
        [HttpPost]
        public ActionResult EliminarUsuario(string UserName)
        {
            bool resul= MembershipService.DeleteUser(UserName);
            if (!resul) { TempData["Error"] = "No se ha podido eliminar el usuario " + UserName + "."; }
            return RedirectToAction("Listado");
        }
        // **************************************
        // URL: /Account/InicioAdministracion
        // **************************************
        public ActionResult InicioAdministracion()
        {
            return View();
        }
        // **************************************
        // URL: /Account/LogOn
        // **************************************

        public ActionResult LogOn()
        {
            return View();
        }

        /// <summary>
        /// Credentials are checked only if model binding passed validation. On a wrong password the
        /// error goes under the empty key, so it shows as a form-level message, and the same model
        /// is redisplayed.
        /// </summary>
        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            if (ModelState.IsValid)
            {
                if (MembershipService.ValidateUser(model.UserName, model.Password))
                {
                    FormsService.SignIn(model.UserName, model.RememberMe);
                    // Without a local returnUrl, the admin start view is rendered directly at this
                    // URL rather than by redirecting.
                    if (EsUrlLocal(returnUrl))
                    {
                        return Redirect(returnUrl);
                    }
                    else
                    {
                        return View("InicioAdministracion");
                    }
                }
                else
                {
                    ModelState.AddModelError("", "El nombre de usuario o la contraseña especificados son incorrectos.");
                }
            }

            // Si llegamos a este punto, es que se ha producido un error y volvemos a mostrar el formulario
            return View(model);
        }

        private static bool EsUrlLocal(string url)
        {
            if (String.IsNullOrEmpty(url)) { return false; }
            if (url[0] == '/') { return url.Length == 1 || (url[1] != '/' && url[1] != '\\'); }
            return url.Length > 1 && url[0] == '~' && url[1] == '/';
        }

        // **************************************
        // URL: /Account/LogOff
        // **************************************

        public ActionResult LogOff()
        {
            FormsService.SignOut();

            return RedirectToAction("Index", "Home");
        }

        // **************************************
        // URL: /Account/Register
        // **************************************

        public ActionResult Register()
        {
            // The minimum password length goes into ViewData here and again when a failed POST
            // redisplays the form, because the view reads it on both paths.
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        [HttpPost]
        public ActionResult Register(RegisterModel model)
        {
            if (ModelState.IsValid)
            {
                // Intentar registrar al usuario
                MembershipCreateStatus createStatus = MembershipService.CreateUser(model.UserName, model.Password, model.Email);

                if (createStatus == MembershipCreateStatus.Success)
                {
                    // A new user is signed in with a session-only cookie and sent to Listado.
                    FormsService.SignIn(model.UserName, false /* createPersistentCookie */);
                    return RedirectToAction("Listado");
                }
                else
                {
                    // AccountValidation turns any status other than Success into a readable
                    // message.
                    ModelState.AddModelError("", AccountValidation.ErrorCodeToString(createStatus));
                }
            }

            // Si llegamos a este punto, es que se ha producido un error y volvemos a mostrar el formulario
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View(model);
        }

    }
}
