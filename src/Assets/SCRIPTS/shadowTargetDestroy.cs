/*
 * Plays shadowApp while the target Coin is visible and destroys this object once that Coin is
 * touched; a null target does nothing.
 */
using UnityEngine;

public class shadowTargetDestroy : MonoBehaviour
{
    public GameObject target;
	void Update () {
        if(target != null)
        {
        if (target.GetComponent<Coin>().visible)
        {
            GetComponent<Animator>().Play("shadowApp");
        }
        if (target.GetComponent<Coin>().touched)
        {
            Destroy(gameObject);
        }
    }
    }
    }
