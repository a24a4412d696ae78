/*
 * Requests this object's PhotonView ownership from field i: 1 on a non-master client, 0 on the
 * master client.
 */
using UnityEngine.Networking;
using Photon.Pun;

public class TMI : MonoBehaviourPun
{
    public int i;
    void owner()
    {
        if (i == 1 && PhotonNetwork.IsMasterClient == false)
        {
            photonView.RequestOwnership();
        }
        if (i == 0 && PhotonNetwork.IsMasterClient == true)
        {
            photonView.RequestOwnership();
        }
    }
}
