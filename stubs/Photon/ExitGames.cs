// Stand-in for the Photon client's ExitGames.Client.Photon types and its Photon.Pun.UtilityScripts namespace (which one script imports but nothing calls).
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    public class Hashtable : Dictionary<object, object>
    {
    }
}

namespace Photon.Pun.UtilityScripts
{
    static class Imported
    {
    }
}
