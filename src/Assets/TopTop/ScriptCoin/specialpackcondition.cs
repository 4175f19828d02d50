/*
 * Holds the pack100 flag that score sets on the Player1 object.
 */
using UnityEngine;

public class specialpackcondition : MonoBehaviour
{
    public bool pack100;	
}
