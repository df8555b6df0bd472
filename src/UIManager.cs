/*
 * Keeps a stack of open windows. Close pops and hides only the top window, or every window when
 * all is true, and does nothing when the stack is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    public static UIManager Instance;
    public Stack<GameObject> windows = new Stack<GameObject>();

    void Awake()
    {
        Instance = this;
    }

    public void Close(bool all)
    {
        while (windows.Count > 0)
        {
            windows.Pop().SetActive(false);
            if (!all)
            {
                return;
            }
        }
    }
}
