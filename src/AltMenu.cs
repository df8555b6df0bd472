using UnityEngine;
using UnityEngine.UI;

public class AltMenu : MonoBehaviour
{
    // The bottom menu's speed-up button.
    public Button hizlandir;
}
