using System.Text.RegularExpressions;

namespace ElviRia
{
    /// <summary>
    /// Input checks shared by the registration and options screens.
    /// </summary>
    public class Utilty
    {
        /// <summary>
        /// True for one address of the form name@domain.tld, with no spaces and one '@'.
        /// </summary>
        public bool IsValidEmail(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$");
        }
    }
}
