/*
 * Holds one log entry with the same fields as an rclogs row, except the row's numeric id.
 */
using System;

namespace TALSATO.classes.logs
{
    public class RCLogs
    {
        public string SessionID { get; set; }
        public string Username { get; set; }
        public string Address { get; set; }
        public string Action { get; set; }
        public DateTime Date { get; set; }
    }
}
