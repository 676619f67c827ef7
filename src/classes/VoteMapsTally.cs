/*
 * Records one player's vote by slot and name, and VOTE_NO is the default value 0.
 */
namespace TALSATO.classes
{
    public class VoteMapsTally
    {
        public int Slot { get; set; }
        public string PlayerName { get; set; }
        public VoteStatus Vote { get; set; }

        public enum VoteStatus
        {
            VOTE_NO,
            VOTE_YES
        }
    }
}
