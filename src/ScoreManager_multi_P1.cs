using UnityEngine;
using UnityEngine.UI;

public class ScoreManager_multi_P1 : MonoBehaviour {
    public static int score_p1;   //This is a variable to store useR score
    Text text;
    // Use this for initialization
    void Awake()
    {
        text = GetComponent<Text>();
        // The score starts at 7; it is static, so it is shared with every other reader of
        // ScoreManager_multi_P1.score_p1.
        score_p1 = 7;

    }

    // Update is called once per frame
    void Update()
    {

        text.text = "" + score_p1;

    }
}
