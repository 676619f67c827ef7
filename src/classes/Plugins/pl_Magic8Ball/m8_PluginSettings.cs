/*
 * Declares an empty class with no members.
 */
namespace TALSATO.classes.Plugins.pl_Magic8Ball
{
    public class m8_PluginSettings
    {
    }
}
