/*
 * Keeps ten item icons in step with the shared FlagManager flags and re-evaluates all of them
 * every frame. Icon k (1 to 10) is shown only while flags[k] is true and flags[k + 20] is false,
 * and any other combination hides it. Update calls SetActive on every icon each frame, so the next
 * frame overwrites whatever other code does to these objects' active state.
 */
using UnityEngine;

public class IconShowDel:MonoBehaviour
{
    /// <summary>
    /// Item1 to Item10 are the icons, paired by number with the IconNSD methods. Each must be
    /// assigned in the Inspector, or its SetActive call throws.
    /// </summary>
    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;
    public GameObject Item4;
    public GameObject Item5;
    public GameObject Item6;
    public GameObject Item7;
    public GameObject Item8;
    public GameObject Item9;
    public GameObject Item10;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The order does not matter, because each check reads only its own two flags and sets only
        // its own icon.
        Icon1SD();
        Icon2SD();
        Icon3SD();
        Icon4SD();
        Icon5SD();
        Icon6SD();
        Icon7SD();
        Icon8SD();
        Icon9SD();
        Icon10SD();
    }
    /// <summary>
    /// Example: flags[1] true and flags[21] false shows Item1. Once flags[21] becomes true, Item1
    /// hides on the next frame even though flags[1] is still set.
    /// </summary>
    void Icon1SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[1] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[21] == false)
        {
            Item1.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item1.SetActive(false);
        }
    }
    /// <summary>
    /// Same rule with the offset of 20: flags[2] enables Item2 and flags[22] overrides it.
    /// </summary>
    void Icon2SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[2] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[22] == false)
        {
            Item2.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item2.SetActive(false);
        }
    }
    void Icon3SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[3] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[23] == false)
        {
            Item3.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item3.SetActive(false);
        }
    }
    void Icon4SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[4] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[24] == false)
        {
            Item4.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item4.SetActive(false);
        }
    }
    void Icon5SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[5] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[25] == false)
        {
            Item5.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item5.SetActive(false);
        }
    }
    /// <summary>
    /// Item6 follows flags[6] and is hidden whenever flags[26] is set.
    /// </summary>
    void Icon6SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[6] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[26] == false)
        {
            Item6.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item6.SetActive(false);
        }
    }
    void Icon7SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[7] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[27] == false)
        {
            Item7.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item7.SetActive(false);
        }
    }
    void Icon8SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[8] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[28] == false)
        {
            Item8.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item8.SetActive(false);
        }
    }
    void Icon9SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[9] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[29] == false)
        {
            Item9.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item9.SetActive(false);
        }
    }
    /// <summary>
    /// The last pair is flags[10] with flags[30], the highest index this class reads.
    /// </summary>
    void Icon10SD()
    {
        //アイコン有効
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[10] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[30] == false)
        {
            Item10.SetActive(true);
        }
        //アイコン無効
        else
        {
            Item10.SetActive(false);
        }
    }
}
