/*
 * Declares a component with no fields or behaviour.
 */
using UnityEngine;
using Photon.Realtime;
using Photon.Pun;
using SyviZo.Examples;

public class ClientBallForce : MonoBehaviour {

}
