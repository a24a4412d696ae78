public class TBMultiPlayer
{
    /// <summary>
    /// Equal minimum and maximum of 1 means exactly one opponent, so each match has two players.
    /// </summary>
    private const int MinOpponents = 1;         // The minimum number of opponents you want to play against.
    private const int MaxOpponents = 1; // The maximum number of opponents you can play against.
    private const int Variant = 0;      // This is a way to communicate a variant to the server. Example: An implementation that allows players to play three different types of games, you could have three variants: 1,2 and 3.

    //Turn based multiplayer
    public string mStatusText;

    public void TBStartMatchMaking()
    {
    }
}
