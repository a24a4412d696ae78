/*
 * Caches the NetworkManager singleton when the component starts.
 */
using UnityEngine;
using UnityEngine.Networking;

public class LeaveRoomButton : MonoBehaviour
{
    private NetworkManager networkManager;
    void Start()
    {
        networkManager = NetworkManager.singleton;
    }
}
