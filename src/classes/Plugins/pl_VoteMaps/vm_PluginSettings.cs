/*
 * Declares an empty settings class with no members or behavior.
 */
namespace TALSATO.classes.Plugins.pl_VoteMaps
{
    public class vm_PluginSettings
    {
    }
}
