using UnityEngine;
using UnityEngine.UI;

public class ScoreManager_multi : MonoBehaviour {

    public static int score_p1;

    public static int score_p2;//This is a variable to store useR score
    Text text1;
    Text text2;
    // Use this for initialization
    void Awake()
    {
        // Player 1's line is this object's Text, player 2's the Text of its first child.
        text1 = GetComponent<Text>();
        text2 = transform.GetChild(0).GetComponent<Text>();
        // Both scores start at 10 each time this component awakes.
        score_p1 = 10;
        score_p2 = 10;

    }

    // Update is called once per frame
    void Update()
    {

        text1.text = "Player 1: " + score_p1;
        text2.text = "Player 2: " + score_p2;

    }
}
