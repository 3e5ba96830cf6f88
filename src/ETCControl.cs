/*
 * Shows or hides the child named mask, which Awake finds once.
 */
using UnityEngine;

public class ETCControl : MonoBehaviour
{
    GameObject mask;

    void Awake()
    {
        mask = transform.Find("mask").gameObject;
    }

    public void SetMaskUGUI(bool show)
    {
        mask.SetActive(show);
    }
}
