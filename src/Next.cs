/*
 * GotoAim makes Shoot visible and hides Rotate, switching between two objects.
 */
using UnityEngine;

public class Next : MonoBehaviour
{
    public GameObject Shoot, Rotate;
    public void GotoAim() {
       
        Shoot.gameObject.SetActive(true);
       
        Rotate.gameObject.SetActive(false);
    }
}
