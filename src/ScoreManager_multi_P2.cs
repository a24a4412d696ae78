using UnityEngine;
using UnityEngine.UI;

public class ScoreManager_multi_P2 : MonoBehaviour {
    public static int score_p2;   //This is a variable to store useR score
    Text text1;
    // Use this for initialization
    void Awake()
    {
        text1 = GetComponent<Text>();
        // The score starts at 7 on awake; it is kept apart from ScoreManager_multi.score_p2.
        score_p2 = 7;

    }

    // Update is called once per frame
    void Update()
    {

        text1.text = "" + score_p2;

    }
}
