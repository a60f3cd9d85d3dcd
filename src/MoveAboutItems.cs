/*
 * Moves a wide strip of item pages sideways by setting PanelItems' local x to a multiple of 2500,
 * so that a different 2500-unit slot sits at the panel's origin. Each OpenItemN reads the shared
 * FlagManager.Instance.flags array, checks one item's base flag plus its stage flags, and calls at
 * most one ITEMn_m setter. When no branch matches, nothing is written and the panel keeps its
 * current position. The setters hold no state of their own: each one writes an absolute position,
 * so the last call made always decides what is shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class MoveAboutItems : MonoBehaviour
{

    /// <summary>
    /// The panel that every ITEM method repositions; it has to be assigned in the Inspector, or
    /// each call fails on a missing reference.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Needs flags[11] and flags[78]. Flags 79 and 80 then pick a stage: neither set gives ITEM1_1
    /// (x = 0), only 79 gives ITEM1_2 (2500), and both give ITEM1_3 (5000). With 80 set but 79
    /// clear, no branch matches and nothing moves.
    /// </summary>
    public void OpenItem1()
    {
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] == true &&　FlagManager.Instance.flags[79] == false &&　FlagManager.Instance.flags[80] == false)
        {
            ITEM1_1();
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == false)
        {
            ITEM1_2();
        }
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[80] == true)
        {
            ITEM1_3();
        }
    }

    /// <summary>
    /// Needs flags[12] and flags[81]; flags[82] then picks ITEM2_1 (x = 7500) when clear or ITEM2_2
    /// (10000) when set.
    /// </summary>
    public void OpenItem2()
    {
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == false)
        {
            ITEM2_1();
        }
        else if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[81] == true && FlagManager.Instance.flags[82] == true)
        {
            ITEM2_2();
        }
    }

    /// <summary>
    /// OpenItem3 through OpenItem9 share one pattern: base flag 13–19 plus stage flag 83–89 open
    /// that item's first page. Any other flag state leaves the panel where it is.
    /// </summary>
    public void OpenItem3()
    {
        if (FlagManager.Instance.flags[13] && FlagManager.Instance.flags[83] == true)
        {
            ITEM3_1();
        }
    }

    public void OpenItem4()
    {
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[84] == true)
        {
            ITEM4_1();
        }
    }

    public void OpenItem5()
    {
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[85] == true)
        {
            ITEM5_1();
        }
    }

    public void OpenItem6()
    {
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[86] == true)
        {
            ITEM6_1();
        }
    }

    public void OpenItem7()
    {
        if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[87] == true)
        {
            ITEM7_1();
        }
    }

    public void OpenItem8()
    {
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[88] == true)
        {
            ITEM8_1();
        }
    }

    public void OpenItem9()
    {
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[89] == true)
        {
            ITEM9_1();
        }
    }

    /// <summary>
    /// Needs flags[20] and flags[90]. Flag 104, then flag 91, advance the stage: neither set gives
    /// ITEM10_1 (72500), 104 alone gives ITEM10_2 (75000), and both give ITEM10_4 (80000). Flag 91
    /// set without 104 matches no branch.
    /// </summary>
    public void OpenItem10()
    {
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[104] == false && FlagManager.Instance.flags[91] == false)
        {
            ITEM10_1();
        }
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[91] == false)
        {
            ITEM10_2();
        }
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[90] == true && FlagManager.Instance.flags[104] == true && FlagManager.Instance.flags[91] == true)
        {
            ITEM10_4();
        }
    }

	/// <summary>
	/// Each setter writes an absolute local position with y and z reset to 0, and x = 2500 × slot.
	/// Slots run by item, then by stage, starting at 0; for example, ITEM3_1 is slot 6, so 6 × 2500
	/// = 15000.
	/// </summary>
	public void ITEM1_1(){
		PanelItems.transform.localPosition = new Vector3(   0f, 0, 0);
	}

	public void ITEM1_2(){
        PanelItems.transform.localPosition = new Vector3(2500f, 0, 0);
	}

	public void ITEM1_3(){
        PanelItems.transform.localPosition = new Vector3(5000f, 0, 0);
	}

	public void ITEM2_1(){
        PanelItems.transform.localPosition = new Vector3(7500f, 0, 0);
	}

	public void ITEM2_2(){
        PanelItems.transform.localPosition = new Vector3(10000f, 0, 0);
	}

	public void ITEM2_3(){
        PanelItems.transform.localPosition = new Vector3(12500f, 0, 0);
	}

	public void ITEM3_1(){
        PanelItems.transform.localPosition = new Vector3(15000f, 0, 0);
	}

	public void ITEM3_2(){
        PanelItems.transform.localPosition = new Vector3(17500f, 0, 0);
	}

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000f, 0, 0);
	}

	public void ITEM4_1(){
        PanelItems.transform.localPosition = new Vector3(22500f, 0, 0);
	}

	public void ITEM4_2(){
        PanelItems.transform.localPosition = new Vector3(25000f, 0, 0);
	}

	public void ITEM4_3(){
        PanelItems.transform.localPosition = new Vector3(27500f, 0, 0);
	}

	public void ITEM5_1(){
        PanelItems.transform.localPosition = new Vector3(30000f, 0, 0);
	}

	public void ITEM5_2(){
        PanelItems.transform.localPosition = new Vector3(32500f, 0, 0);
	}

	public void ITEM5_3(){
        PanelItems.transform.localPosition = new Vector3(35000f, 0, 0);
	}

	public void ITEM6_1(){
        PanelItems.transform.localPosition = new Vector3(37500f, 0, 0);
	}

	public void ITEM6_2(){
        PanelItems.transform.localPosition = new Vector3(40000f, 0, 0);
	}

	public void ITEM6_3(){
        PanelItems.transform.localPosition = new Vector3(42500f, 0, 0);
	}

	public void ITEM7_1(){
        PanelItems.transform.localPosition = new Vector3(45000f, 0, 0);
	}

	public void ITEM7_2(){
        PanelItems.transform.localPosition = new Vector3(47500f, 0, 0);
	}

	public void ITEM7_3(){
        PanelItems.transform.localPosition = new Vector3(50000f, 0, 0);
	}

	public void ITEM8_1(){
        PanelItems.transform.localPosition = new Vector3(52500f, 0, 0);
	}

	public void ITEM8_2(){
        PanelItems.transform.localPosition = new Vector3(55000f, 0, 0);
	}

	public void ITEM8_3(){
        PanelItems.transform.localPosition = new Vector3(57500f, 0, 0);
	}

	/// <summary>
	/// Items 8 and 9 take four slots each instead of three, so item 9 starts at 62500 and not at
	/// 60000.
	/// </summary>
	public void ITEM8_4(){
        PanelItems.transform.localPosition = new Vector3(60000f, 0, 0);
	}

	public void ITEM9_1(){
        PanelItems.transform.localPosition = new Vector3(62500f, 0, 0);
	}

	public void ITEM9_2(){
        PanelItems.transform.localPosition = new Vector3(65000f, 0, 0);
	}

	public void ITEM9_3(){
        PanelItems.transform.localPosition = new Vector3(67500f, 0, 0);
	}

	public void ITEM9_4(){
        PanelItems.transform.localPosition = new Vector3(70000f, 0, 0);
	}

    /// <summary>
    /// ITEM10_1 is slot 29: 29 × 2500 = 72500.
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500f, 0, 0);
    }

	public void ITEM10_2(){
        PanelItems.transform.localPosition = new Vector3(75000f, 0, 0);
	}

	public void ITEM10_3(){
        PanelItems.transform.localPosition = new Vector3(77500f, 0, 0);
	}

	public void ITEM10_4(){
        PanelItems.transform.localPosition = new Vector3(80000f, 0, 0);
	}

	/// <summary>
	/// The largest x in the strip, slot 33 (33 × 2500), so the strip needs content out to this
	/// offset.
	/// </summary>
	public void ITEM10_5(){
        PanelItems.transform.localPosition = new Vector3(82500f, 0, 0);
	}

}
