/*
 * Opens the marble inventory panel and disables the TouchCircle and CameraControl components on
 * the Circle and CamRot objects.
 */
using UnityEngine;

public class MarbleBagButton : MonoBehaviour
{
    public GameObject MarbleInvPanel;
    public GameObject Circle;
    public GameObject CamRot;

    public void MarbleBagInvButton()
    {
        MarbleInvPanel.gameObject.SetActive(true);
        Circle.GetComponent<TouchCircle>().enabled = false;
        CamRot.GetComponent<CameraControl>().enabled = false;
    }
}
