/*
 * Requests this object's PhotonView ownership when passed 1 on a non-master client, or 0 on the
 * master client.
 */
using Photon.Pun;

public class TM3 : MonoBehaviourPun
{
    public int i;
    public void owner(int i)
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
