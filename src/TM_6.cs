using UnityEngine;
using UnityEngine.Networking;

public class TM_6 : NetworkBehaviour
{
    public GameObject TargetMarble_6;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void UNetVersion()
    {

    }



    /// <summary>
    /// Returning false tells UNET nothing was written, and OnDeserialize reads nothing, so no state
    /// is synced.
    /// </summary>
    public override bool OnSerialize(NetworkWriter writer, bool forceAll)
    {
        return false;
    }

    public override void OnDeserialize(NetworkReader reader, bool initialState)
    {
    }
}
