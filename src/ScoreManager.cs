using UnityEngine;
using UnityEngine.UI;

public class ScoreManager : MonoBehaviour {

    public static int score;   //This is a variable to store useR score
    Text text;
    // Use this for initialization
    void Awake () {
        text = GetComponent<Text>();
        // The static score is reset whenever this component awakes, for example on each scene
        // load.
        score = 0;
		
	}
	
	// Update is called once per frame
	void Update () {

        text.text = "Score: " + score;
		
	}
}
