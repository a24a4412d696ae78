/*
 * Behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class test : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {

    }
}
