/*
 * Draws an immediate-mode menu on every OnGUI call: a status label, a centred sign-out button,
 * three stacked mode buttons and a corner sign-out button shown only when signed in. The mode
 * buttons load the Main scene, start social sign-in, or load the single-player scene. Awake sizes
 * the buttons from screen width before the first OnGUI call. The sign-in callback writes
 * mStatusText, which the label shows on the next repaint.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Photon.Pun;

//Main menu script
public class MainMenuScript_for_multiplayer : MonoBehaviour
{
    public Texture2D[] buttonTextures;
    public Texture2D signOutButton;

    private float buttonWidth;
    private float buttonHeight;

    public string mStatusText;

    private void OnGUI()
    {

        // Font sizes scale with screen height: at 1920 pixels tall the button font is (int)(96 ×
        // 0.9) = 86 and the label font is 96.
        GUI.skin.button.fontSize = (int)(0.05f * Screen.height * 0.9f);
        GUI.skin.label.fontSize = (int)(0.05f * Screen.height);

        GUI.Label(new Rect(20,20,Screen.width,Screen.height*0.25f),mStatusText);

        //signout button
        if (GUI.Button(new Rect(Screen.width*0.5f - buttonWidth*0.75f,Screen.height*0.5f - buttonHeight*0.75f, buttonWidth*0.75f, buttonHeight*0.75f), signOutButton))
        {
            SignOut();
        }

        // buttonTextures needs at least three entries, one per mode, and GUI.Button returns true
        // only in the frame the button is clicked.
        for (int i = 0; i < 3; i++)
        {
            // The clear background also stays in effect for the corner sign-out button drawn after
            // the loop.
            GUI.backgroundColor = Color.clear;
            //if buttons were clicked
            if (GUI.Button(
                new Rect(Screen.width * 0.5f - buttonWidth / 2,
                    Screen.height * (0.6f + i * 0.1f) - buttonHeight / 2, buttonWidth, buttonHeight),
                buttonTextures[i]))
            {
                Debug.Log("Mode " + i + " was clicked!");
                // Index 0 loads Main, 1 starts sign-in and 2 loads SinglePlayerScene; the buttons
                // are centred at 60%, 70% and 80% of screen height.
                if (i == 0)
                {
                    SceneManager.LoadScene("Main");
                }

                else if (i == 1)
                {
                    SignInAndStartMPGame();
                }

                else if (i == 2)
                {
                    SceneManager.LoadScene("SinglePlayerScene");
                }
            }
        }
        
        
        //signout when authenticated
        if (IsAuthenticated() && GUI.Button(new Rect(Screen.width-buttonWidth*0.75f,Screen.height-buttonHeight*0.75f, buttonWidth*0.75f, buttonHeight*0.75f), signOutButton))
        {
            SignOut();
        }
    }

    public void SignInAndStartMPGame()
    {
        // Authentication is asynchronous, so the status text changes again only when the callback
        // reports success or failure.
        if (Social.localUser.authenticated == false)
        {
            mStatusText = "Authenticating....";
            Social.localUser.Authenticate((bool success) => {
                if (success)
                {
                    mStatusText = "We're signed in! Welcome " + Social.localUser.userName;
                }

                else
                {
                    mStatusText = "Authentication Failed.";
                }
            });
        }
        else
        {
            mStatusText = "You're already singned in.";
        }
    }

    public void SignOut()
    {
        mStatusText = "Signing Out";
    }


    public bool IsAuthenticated()
    {
        return Social.localUser.authenticated;
    }

    void Awake()
    {
        // Example: a 1080-pixel-wide screen gives buttons of about 492.5 by 90 pixels, which keeps
        // the 301:55 proportions.
        buttonWidth = 301f * Screen.width / 660f;
        buttonHeight = 55f * Screen.width / 660f;
        Screen.sleepTimeout = SleepTimeout.NeverSleep; //keeps the screen awake
    }

}
