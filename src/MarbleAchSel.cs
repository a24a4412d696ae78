/*
 * Unlocks marble slots in three categories (score, five-out and achievement) from counters kept by
 * SingleTurnManager and MultiplayerManager. In each category the first N slots, where N is the
 * counter value, swap their locked image and text for the unlocked ones. Single-player counters
 * are applied first, then multiplayer ones on the same slots, so the unlocked slots match the
 * larger of the two counts. The method only enables the unlocked visuals and never relocks a slot.
 */
using UnityEngine;
using UnityEngine.UI;



public class MarbleAchSel : MonoBehaviour
{
    
    /// <summary>
    /// Each group of four arrays is indexed in parallel and must hold at least as many entries as
    /// the largest matching counter, or indexing throws.
    /// </summary>
    public Image[] LockedSlotScore; //Locked score
    public Image[] SlotScore; //Unlocked score
    public Text[] LockScoreText; //lock text
    public Text[] UnlockScoreText; //unlock text

    public Image[] LockedSlot5x; //Locked 5x
    public Image[] Slot5x; //Unlocked 5x
    public Text[] Lock5xText; //lock text
    public Text[] Unlock5xText; //unlock text

    public Image[] LockedSlotAch; //Locked ach
    public Image[] SlotAch; //Unlocked ach 
    public Text[] LockAchText; //lock text
    public Text[] UnlockAchText; //unlock text
    

    public void MarbleSelEnable()
    {

        //single player marbles
        
        for (int i = 0; i < SingleTurnManager.ScoreCounter; i++)
        {

           // Example: a ScoreCounter of 3 hides the locked image and text for slots 0 to 2 and
           // shows their unlocked ones; slot 3 onward keep their state.
           LockedSlotScore[i].GetComponent<Image>().enabled = false;
           SlotScore[i].GetComponent<Image>().enabled = true;
           
           LockScoreText[i].GetComponent<Text>().enabled = false;
           UnlockScoreText[i].GetComponent<Text>().enabled = true;
        }

        for (int i = 0; i < SingleTurnManager.FiveoutCounter; i++)
        { LockedSlot5x[i].GetComponent<Image>().enabled = false;
           Slot5x[i].GetComponent<Image>().enabled = true;
            
           Lock5xText[i].GetComponent<Text>().enabled = false;
           Unlock5xText[i].GetComponent<Text>().enabled = true;
        }

        for (int i = 0; i < SingleTurnManager.AchCounter; i++)
        { LockedSlotAch[i].GetComponent<Image>().enabled = false;
           SlotAch[i].GetComponent<Image>().enabled = true;
            
           LockAchText[i].GetComponent<Text>().enabled = false;
           UnlockAchText[i].GetComponent<Text>().enabled = true;
        }
        

        // Multiplayer counts reuse the same slots: with a single-player ScoreCounter of 2 and a
        // multiplayer one of 4, slots 0 to 3 end up unlocked.
        for (int i = 0; i < MultiplayerManager.ScoreCounter; i++)
        {

            LockedSlotScore[i].GetComponent<Image>().enabled = false;
            SlotScore[i].GetComponent<Image>().enabled = true;
           
            LockScoreText[i].GetComponent<Text>().enabled = false;
            UnlockScoreText[i].GetComponent<Text>().enabled = true;
        }

        for (int i = 0; i < MultiplayerManager.FiveoutCounter; i++)
        { LockedSlot5x[i].GetComponent<Image>().enabled = false;
           Slot5x[i].GetComponent<Image>().enabled = true;
            
           Lock5xText[i].GetComponent<Text>().enabled = false;
           Unlock5xText[i].GetComponent<Text>().enabled = true;
        }

        for (int i = 0; i < MultiplayerManager.AchCounter; i++)
        { LockedSlotAch[i].GetComponent<Image>().enabled = false;
           SlotAch[i].GetComponent<Image>().enabled = true;
            
           LockAchText[i].GetComponent<Text>().enabled = false;
           UnlockAchText[i].GetComponent<Text>().enabled = true;
        }
        
        
        
    }
}
