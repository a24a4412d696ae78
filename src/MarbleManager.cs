using System;
using UnityEngine;

/// <summary>
/// Serializable so Unity saves its fields, while the HideInInspector ones stay out of the
/// inspector.
/// </summary>
[Serializable]
public class MarbleManager
{
    [HideInInspector] public int m_PlayerNumber;                //This specifies which player this the manager for.
    [HideInInspector] public string m_ColoredPlayerText;
    [HideInInspector] public GameObject m_Instance;
    [HideInInspector] public int m_Wins;                        //The number of wins this player has so far.
    private GameObject m_CanvasGameObject;


    public void Setup()
    {
        m_CanvasGameObject = m_Instance.GetComponentInChildren<Canvas>().gameObject;
    }


    public void DisableControl()
    {
        m_CanvasGameObject.SetActive(false);
    }


    public void EnableControl()
    {
        m_CanvasGameObject.SetActive(true);
    }


    /// <summary>
    /// Deactivating and then reactivating the instance runs its OnDisable and OnEnable, so it
    /// restarts from its enabled state.
    /// </summary>
    public void Reset()
    {
        m_Instance.SetActive(false);
        m_Instance.SetActive(true);
    }
}
