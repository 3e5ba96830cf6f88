using System.Collections.Generic;
using UnityEngine;

public class UIGame : MonoBehaviour
{
    // The players in rank order.
    public List<string> ranklist = new List<string>();

    public void ClearRanklist()
    {
        ranklist.Clear();
    }
}
