/*
 * A serializable plain class holding two integer counters, st_wins and st_loses.
 */
using UnityEngine;

[System.Serializable]
class SaveManager3 {
   public int st_wins ;
  public int st_loses;
}
