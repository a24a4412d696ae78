/*
 * Hides the ad panel, turns the touch circle and camera control back on and shows the settings
 * button.
 */
using UnityEngine;

public class X_Button : MonoBehaviour {

    public GameObject AdPanel;
    public GameObject Circle;
    public GameObject CamRot;
    public GameObject settingsbutton;

	public void x_button()
    {
        AdPanel.gameObject.SetActive(false);
        Circle.GetComponent<TouchCircle>().enabled = true;
        CamRot.GetComponent<CameraControl>().enabled = true;
        settingsbutton.gameObject.SetActive(true);
    }
}
