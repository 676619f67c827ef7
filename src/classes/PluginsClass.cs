/*
 * Pairs the on/off switches for the welcome-message and vote-maps plugins with each plugin's
 * settings object.
 */
namespace TALSATO.classes
{
    public class PluginsClass
    {
        public bool WelcomeMessage { get; set; }
        public bool VoteMaps { get; set; }
        public Plugins.pl_WelcomePlayer.wp_PluginSettings WelcomeMessageSettings { get; set; }
        public Plugins.pl_VoteMaps.vm_PluginSettings VoteMapSettings { get; set; }
    }
    
}
