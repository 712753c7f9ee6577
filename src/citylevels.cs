/*
 * Uses levelselection.counter to pick which of two level roots and start positions is active.
 * Counter 3 selects index 0, counter 4 selects index 1, and any other value leaves them as the
 * scene set them. Awake runs before any Start, so the choice is in place first.
 */
using UnityEngine;

public class citylevels : MonoBehaviour
{
    public GameObject[] level;
    public GameObject[] pos;
    // Use this for initialization
    void Awake()
    {
        if (levelselection.counter == 3)
        {
            level[0].SetActive(true);
            level[1].SetActive(false);
            pos[0].SetActive(true);
            pos[1].SetActive(false);
        }
        if (levelselection.counter == 4)
        {
            level[0].SetActive(false);
            level[1].SetActive(true);
            pos[0].SetActive(false);
            pos[1].SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
