/*
 * Serializable holder of achievement, score and marble counters plus two float progress values,
 * all starting at zero.
 */
using System;
using UnityEngine;

[Serializable]
class SaveManager2
{
    public int st_achcounter = 0;
    public int st_fiveoutcounter = 0;
    public int st_scorecounter = 0;
    public int st_marblecollection = 0;
    public float st_marblebagindication = 0f;
    public float st_fillamount = 0f;
}
