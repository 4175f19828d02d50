/*
 * Each frame, plays shadowApp2 while the target Coin is visible, and destroys this object once
 * that Coin is touched.
 */
using UnityEngine;

public class shadowTagetDestroy2 : MonoBehaviour
{
    public GameObject target;
        void Update()
        {
        if (target.GetComponent<Coin>().visible)
        {
            GetComponent<Animator>().Play("shadowApp2");
        }
        if (target.GetComponent<Coin>().touched)
        {
            Destroy(gameObject);
        }
    }
    }
