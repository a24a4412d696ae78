using UnityEngine;

public class Restart_Anim : MonoBehaviour
{

    /// <summary>
    /// The curve sets the scale over step 0 to 1, then step wraps to 0 so the pulse repeats.
    /// </summary>
    public AnimationCurve aCurve;
    Transform starttransform;
    float step;
    float objScale;
    [Range(0.25f, 5)]
    public float scalespeed = 0.5f;
    // Start is called before the first frame update
    void Start()
    {
        starttransform = this.transform;
    }


    // Update is called once per frame
    void Update()
    {
        
        // At scalespeed 0.5 one pulse takes two seconds.
        step += scalespeed * Time.deltaTime;
        objScale = aCurve.Evaluate(step);
        starttransform.localScale = new Vector2(objScale, objScale);
        if (step >= 1)
        {
            step = 0;

           
        }
    }
}
