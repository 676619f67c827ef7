/*
 * Pairs a list of Queue items with the time of the next command.
 */
using System;
using System.Collections.Generic;

namespace TALSATO.classes
{
    public class ConsoleQueue
    {
        public List<Queue> queue { get; set; }
        public DateTime nextCmd { get; set; }
    }
}
