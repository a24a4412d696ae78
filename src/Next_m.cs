/*
 * GotoDont makes Dont visible and hides Miss, switching between two objects.
 */
using UnityEngine;

public class Next_m : MonoBehaviour
{
    public GameObject Dont, Miss;
    public void GotoDont() {

        Dont.gameObject.SetActive(true);

        Miss.gameObject.SetActive(false);
    }
}
