/*
 * Hides five item icons once their FlagManager flags turn true, checking every frame. Each method
 * only deactivates and none reactivates an icon, so a hidden icon stays hidden even if its flag
 * later goes false.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{

    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon2_1;
    public GameObject Icon10_1;
    public GameObject Icon10_2;

    void Update()
    {
        ITEM01_1();
        ITEM01_2();
        ITEM02_1();
        ITEM10_1();
        ITEM10_2();
    }
    public void ITEM01_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            Icon1_1.SetActive(false);
        }
    }
    public void ITEM01_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80] == true)
        {
            Icon1_2.SetActive(false);
        }
    }
    public void ITEM02_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            Icon2_1.SetActive(false);
        }
    }
    public void ITEM10_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[104] == true)
        {
            Icon10_1.SetActive(false);
        }
    }
    /// <summary>
    /// Icon10_2 is keyed to flags[91] and Icon10_1 to flags[104], so the flag indices do not follow
    /// the icon numbers.
    /// </summary>
    public void ITEM10_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[91] == true)
        {
            Icon10_2.SetActive(false);
        }
    }
}
