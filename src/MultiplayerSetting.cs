/*
 * Declares a Unity component with an empty body, so attaching it adds no behavior.
 */
using UnityEngine;
using Photon.Pun;
using Photon.Realtime;

public class MultiplayerSetting : MonoBehaviour
{
       
}
