/*
 * Describes a mod: id, name, integer game id, executable arguments, Pff string and raw icon bytes.
 */
namespace TALSATO.classes
{
    public class ModsClass
    {
        public int Id { get; set; }
        public string ModName { get; set; }
        public int Game { get; set; }
        public string ExeArgs { get; set; }
        public string Pff { get; set; }
        public byte[] ModIcon { get; set; }
    }
}
