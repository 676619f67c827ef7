/*
 * Carries license details: email, code, community, address, and integer counts for code uses and
 * activation.
 */
namespace TALSATO.classes
{
    public class LicenseInfo
    {
        public string Email { get; set; }
        public string Code { get; set; }
        public string Community { get; set; }
        public string Address { get; set; }
        public int CodeUses { get; set; }
        public int Activated { get; set; }
    }
}
