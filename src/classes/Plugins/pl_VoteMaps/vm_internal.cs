/*
 * Nests the enum of cooldown kinds, counted in maps or in minutes.
 */
namespace TALSATO.classes.Plugins.pl_VoteMaps
{
    public class vm_internal
    {
        public enum CoolDownTypes
        {
            NUM_OF_MAPS,
            NUM_OF_MINS
        }
    }
}
