/*
 * GotoMiss makes Miss visible and hides Hit, switching between two objects.
 */
using UnityEngine;

public class Next_h : MonoBehaviour
{
    public GameObject Miss, Hit;
    public void GotoMiss() {

        Miss.gameObject.SetActive(true);

        Hit.gameObject.SetActive(false);
    }
}
