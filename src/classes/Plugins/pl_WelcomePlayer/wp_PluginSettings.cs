/*
 * Holds the two welcome texts, one for new players and one for returning players.
 */
namespace TALSATO.classes.Plugins.pl_WelcomePlayer
{
    public class wp_PluginSettings
    {
        public string NewPlayerMsg { get; set; }
        public string ReturningPlayerMsg { get; set; }
    }
}
