/*
 * A scene singleton whose Awake stores the instance and which holds the bottom menu.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public AltMenu _altmenu;

    void Awake()
    {
        Instance = this;
    }
}
