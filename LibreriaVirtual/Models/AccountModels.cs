/*
 * Defines the logon and registration forms with their validation rules, and wraps ASP.NET
 * Membership, Roles and FormsAuthentication behind small interfaces so callers do not touch the
 * static APIs directly. A registration is checked by the attributes first. It then goes to
 * CreateUser, whose MembershipCreateStatus is turned into a user-facing message by
 * ErrorCodeToString. Both the membership service and the password-length attribute read the
 * configured provider from Membership.Provider, so the minimum length shown in messages matches
 * the one the provider enforces.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace LibreriaVirtual.Models
{

    #region Modelos

    /// <summary>
    /// UserName and Password are required. RememberMe has no rule and is false when the form omits
    /// it.
    /// </summary>
    public class LogOnModel
    {
        [Required(ErrorMessage = "El nombre de usuario es obligatorio.")]
        [DisplayName("Nombre de usuario")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "La contraseña es obligatoria.")]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña")]
        public string Password { get; set; }

        [DisplayName("¿Recordar cuenta?")]
        public bool RememberMe { get; set; }
    }

    /// <summary>
    /// Password must also pass ValidatePasswordLength. ConfirmPassword must equal Password.
    /// </summary>
    public class RegisterModel
    {
        [Required(ErrorMessage = "El nombre de usuario es obligatorio.")]
        [DisplayName("Nombre de usuario")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "La dirección de correo electrónico es obligatoria.")]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Dirección de correo electrónico")]
        public string Email { get; set; }

        [Required(ErrorMessage = "La contraseña es obligatoria.")]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña")]
        public string Password { get; set; }

        /// <summary>
        /// The comparison finds its target by the string "Password", so renaming that property
        /// without changing this string breaks the check.
        /// </summary>
        [System.Web.Mvc.Compare("Password", ErrorMessage = "La contraseña y la contraseña de confirmación no coinciden.")]
        [DataType(DataType.Password)]
        [DisplayName("Confirmar contraseña")]
        public string ConfirmPassword { get; set; }
    }
    #endregion

    #region Servicios

    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool DeleteUser(string userName);
    }

    public class AccountMembershipService : IMembershipService
    {
        /// <summary>
        /// The provider is captured once, when the service object is created.
        /// </summary>
        private readonly MembershipProvider _provider = Membership.Provider;

        public int MinPasswordLength
        {
            get { return _provider.MinRequiredPasswordLength; }
        }

        public bool ValidateUser(string userName, string password)
        {
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            MembershipCreateStatus status;
            // The user is created with no recovery question or answer and is approved at once. The
            // provider chooses the key. The outcome comes back only through the out status.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        // El proveedor SQLite de Mono no borra los datos relacionados: las funciones del usuario se quitan aquí
        public bool DeleteUser(string userName)
        {
            bool eliminado = _provider.DeleteUser(userName, true);
            // The roles are looked up whether or not the delete succeeded. They are removed only
            // when it did and the user had at least one role, so RemoveUserFromRoles never
            // receives an empty array.
            string[] funciones = Roles.GetRolesForUser(userName);
            if (eliminado && funciones.Length > 0)
            {
                Roles.RemoveUserFromRoles(userName, funciones);
            }
            return eliminado;
        }
    }

    public interface IFormsAuthenticationService
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }

    public class FormsAuthenticationService : IFormsAuthenticationService
    {
        public void SignIn(string userName, bool createPersistentCookie)
        {
            // A persistent cookie keeps the sign-in across browser restarts, while a session
            // cookie ends with the browser.
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }
    }
    #endregion

    #region Validación
    public static class AccountValidation
    {
        /// <summary>
        /// Any status not listed here, Success included, gets the generic unknown-error message.
        /// </summary>
        public static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "El nombre de usuario ya existe. Escriba otro nombre de usuario.";

                case MembershipCreateStatus.DuplicateEmail:
                    return "Ya existe un usuario con esa dirección de correo electrónico. Escriba otra dirección.";

                case MembershipCreateStatus.InvalidPassword:
                    return "La contraseña no es válida. Escriba una contraseña válida.";

                case MembershipCreateStatus.InvalidEmail:
                    return "La dirección de correo electrónico no es válida. Compruébela e inténtelo de nuevo.";

                case MembershipCreateStatus.InvalidAnswer:
                    return "La respuesta de recuperación de la contraseña no es válida. Compruébela e inténtelo de nuevo.";

                case MembershipCreateStatus.InvalidQuestion:
                    return "La pregunta de recuperación de la contraseña no es válida. Compruébela e inténtelo de nuevo.";

                case MembershipCreateStatus.InvalidUserName:
                    return "El nombre de usuario no es válido. Compruébelo e inténtelo de nuevo.";

                case MembershipCreateStatus.ProviderError:
                    return "El proveedor de autenticación devolvió un error. Compruebe los datos e inténtelo de nuevo.";

                case MembershipCreateStatus.UserRejected:
                    return "Se ha cancelado la creación del usuario. Compruebe los datos e inténtelo de nuevo.";

                default:
                    return "Se ha producido un error desconocido. Compruebe los datos e inténtelo de nuevo.";
            }
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatePasswordLengthAttribute : ValidationAttribute
    {
        /// <summary>
        /// The minimum is read from the provider when the attribute instance is built.
        /// </summary>
        private readonly int _minCharacters = Membership.Provider.MinRequiredPasswordLength;

        public ValidatePasswordLengthAttribute()
            : base("'{0}' debe tener al menos {1} caracteres.")
        {
        }

        /// <summary>
        /// {0} is the display name and {1} the minimum. With name "Contraseña" and a minimum of 6
        /// this gives "'Contraseña' debe tener al menos 6 caracteres.".
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            return String.Format(ErrorMessageString, name, _minCharacters);
        }

        /// <summary>
        /// Null and non-string values fail. With a minimum of 6, "secreto1" passes, a six-character
        /// string passes exactly at the limit, and "abc" fails.
        /// </summary>
        public override bool IsValid(object value)
        {
            string valueAsString = value as string;
            return (valueAsString != null && valueAsString.Length >= _minCharacters);
        }
    }
    #endregion
}
