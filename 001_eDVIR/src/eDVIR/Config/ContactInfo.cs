/*
 * Configuration holding a contact email address and phone number as strings.
 */
namespace eDVIR.Config
{
    public class ContactInfo
    {
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
    }
}
