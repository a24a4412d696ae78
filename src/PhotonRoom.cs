/*
 * A Photon callbacks component with an empty body, so it keeps only the base class's handlers.
 */
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;

public class PhotonRoom : MonoBehaviourPunCallbacks, IInRoomCallbacks
{
    
}
