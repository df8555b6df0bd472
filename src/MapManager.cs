/*
 * Awake records the instance and sets the static isCreate flag, and Close clears the flag and
 * hides the object.
 */
using UnityEngine;

public class MapManager : MonoBehaviour
{
    public static MapManager Instance;
    public static bool isCreate;

    void Awake()
    {
        Instance = this;
        isCreate = true;
    }

    public void Close()
    {
        isCreate = false;
        gameObject.SetActive(false);
    }
}
