// Stand-in for the asset-store on-screen joystick: the cameras only hold a reference to it.
using UnityEngine;

public class VirtualJoystick : MonoBehaviour
{
}
