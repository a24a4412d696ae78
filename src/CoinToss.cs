/*
 * Writes a randomly chosen starting player into m_MessageText.
 */
using UnityEngine;
using UnityEngine.UI;
using SyviZo.Examples;

public class CoinToss : MonoBehaviour {
	public GameObject Panel;
	public Text m_MessageText;

    public void coinToss()
	{
		// Random.value lies in 0..1, so each message shows about half the time.
		if (UnityEngine.Random.value > 0.5f) 
		{
			
			m_MessageText.text = "Player 1 starts";

		} 
		else 
		{
		
			m_MessageText.text = "Player 2 starts";

		}
	}

}
