/*
 * Carries the result of a serial check: code, status, use count, community and email.
 */
namespace TALSATO.classes
{
    public class ValidateSerial
    {
        public string Code { get; set; }
        public statusCode Status { get; set; }
        public int CodeUses { get; set; }
        public string Community { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Invalid is value 0, so a Status that is never assigned reads as Invalid.
        /// </summary>
        public enum statusCode{
            Invalid,
            Valid,
            BannedSerial,
            Deactivated,
            Expired,
            BannedMac,
            BannedIp,
            BannedUser,
            BannedHardwareId,
            ExpiredLicense
        };
    }
}
