/*
 * Starts multiplayer from the menu. After asking IAPManager to check a product, it either shows
 * the rotate object and hides the menu buttons, or shows the loading object and loads LobbyScene
 * three seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;


public class MultiMenuScript : MonoBehaviour {
    public GameObject rotate;
    public GameObject playbutton;
    public GameObject loading;
    public GameObject settingsbutton;
    public GameObject IAPcheck;
    public GameObject mpbutton;

    public void multiplaystart()
    {
        IAPcheck.GetComponent<IAPManager>().CheckProdPlay();

        // This reads the static flag as it stands right after CheckProdPlay returns.
        if (IAPManager.IAP_Purchased == false)
        {
            rotate.gameObject.SetActive(true);
            playbutton.gameObject.SetActive(false);
            settingsbutton.gameObject.SetActive(false);
            mpbutton.gameObject.SetActive(false);
        }
        else
        {
            loading.gameObject.SetActive(true);
            StartCoroutine(PauseforPurchaseCheck());
        }
    }

    private IEnumerator PauseforPurchaseCheck()
    {
        // The wait runs as a coroutine on this MonoBehaviour, so deactivating this object before
        // it ends stops the scene load.
        yield return new WaitForSeconds(3f);
        playgame();
    }

    private void playgame()
    {
        SceneManager.LoadScene("LobbyScene");
    }
	
}
