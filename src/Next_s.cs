/*
 * GotoHit makes Hit visible and hides Shoot, switching between two objects.
 */
using UnityEngine;

public class Next_s : MonoBehaviour
{
    public GameObject Shoot, Hit;
    public void GotoHit() {

        Hit.gameObject.SetActive(true);

        Shoot.gameObject.SetActive(false);
    }
}
