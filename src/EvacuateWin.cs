using UnityEngine;

public class EvacuateWin : MonoBehaviour
{
    // The evacuation time the player picked.
    public static int second;
}
