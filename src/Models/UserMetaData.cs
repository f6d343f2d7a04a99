/*
 * Attaches validation and display rules to the User entity through a separate metadata class, so
 * the User class itself stays unedited.
 */
namespace BootstrapPractice.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;

    [MetadataType(typeof(UserMetaData))]
    public partial class User { }

    /// <summary>
    /// Properties here are matched to User's properties by name; only their attributes are read,
    /// never their values.
    /// </summary>
    public class UserMetaData
    {
        public int id { get; set; }

        /// <summary>
        /// Remote makes browser-side validation call the verifyUser action on the User controller,
        /// which decides whether the name is taken.
        /// </summary>
        [Required(ErrorMessage = "Please Enter User Name")]
        [Display(Name = "Name")]
        [Remote("verifyUser", "User", ErrorMessage = "user name already exist")]
        public string name { get; set; }

        [Remote("verifyEmail", "User", ErrorMessage = "Email is already exist")]
        [Display(Name = "Email")]
        [Required(ErrorMessage = "Please Enter email address")]
        public string email { get; set; }

        [Required(ErrorMessage = "Please Enter Password")]
        [Display(Name = "Password")]
        public string password { get; set; }

        [Required(ErrorMessage = "Please Enter Country Name")]
        [Display(Name = "Country")]
        public string country { get; set; }

        [Required(ErrorMessage = "Please Enter Your City Name")]
        [Display(Name = "City")]
        public string city { get; set; }

        /// <summary>
        /// With no attributes, imagePath and role are neither required nor labelled on forms.
        /// </summary>
        public string imagePath { get; set; }
        public string role { get; set; }
    }
}
