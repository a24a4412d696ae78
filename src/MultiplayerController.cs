/*
 * Declares MultiplayerController on RealTimeMultiplayerListener, adding no members of its own.
 */
using UnityEngine;
using UnityEngine.UI;


public class MultiplayerController : RealTimeMultiplayerListener
{ 
}
