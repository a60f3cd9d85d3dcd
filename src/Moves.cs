/*
 * Runs a room-and-item puzzle scene by reading and writing the boolean flags array of the
 * FlagManager singleton, playing numbered sound effects through AudioManager, and sliding two
 * panels sideways. Most public handlers test a few flags, then call one STAGEnnn method to slide
 * PanelRooms, and some also call an ITEMn_m method to slide PanelItems. Pickup handlers set
 * progress flags that later unlock moves and item uses. Use handlers also need the selection flag
 * that ItemSelect writes, and when they consume an item they hide its Waku frame. Start re-hides
 * the Sora objects from flags 106 and 107, Save copies the flags into PlayerPrefs, and the
 * GameEnding methods load an ending scene and remove this component.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

/// <summary>
/// Game progress is held in FlagManager's flags array, not in fields of this class. Each handler
/// decides only from the current flags, and every flag index used below has to stay consistent
/// across all handlers that read it.
/// </summary>
public class Moves : MonoBehaviour
{
    /// <summary>
    /// Strip of rooms moved by the STAGEnnn methods. Only its local x changes, to -(n-1)*2500, so
    /// STAGE001 puts it at 0 and each later stage sits 2500 units further left.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Strip moved by the ITEMn_m methods to positive local x values in 2500-unit steps. Pickup
    /// handlers, Idou01no52 and Item2use1no52 move it.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Waku1 to Waku10 are shown and hidden in step with selection flags 11 to 20. ItemSelect turns
    /// exactly one on for a number from 1 to 10, and a consuming use handler hides the frame of the
    /// item it used up.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Sora1 and Sora2 are hidden by Item5use1no52 and Item5use2no52 along with flags 106 and 107.
    /// Start hides them again from those flags, so a scene that starts with the flags already set
    /// shows them hidden.
    /// </summary>
    public GameObject Sora1;
    public GameObject Sora2;

    /// <summary>
    /// Six panels, each hidden by one of Item2use2no52 to Item2use7no52. Idou07no52 is the only
    /// method here that shows all six again.
    /// </summary>
    public GameObject ITEM2Panel1;
    public GameObject ITEM2Panel2;
    public GameObject ITEM2Panel3;
    public GameObject ITEM2Panel4;
    public GameObject ITEM2Panel5;
    public GameObject ITEM2Panel6;
    
    void Start()
    {
        // Start only hides these objects and never shows them. While flag 106 or 107 is clear, the
        // object keeps the active state the scene gave it.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            Sora1.SetActive(false);
        }
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            Sora2.SetActive(false);
        }
    }

    /// <summary>
    /// Writes one PlayerPrefs int for each flag, in index order. Nothing in this class reads these
    /// keys back, so any reader must rebuild the keys with the same format.
    /// </summary>
    public void Save()
    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // D3 pads the index to at least three digits: index 7 gives "flag007" and 123 gives
            // "flag123". An index of 1000 or more just gets a fourth digit, so keys stay distinct
            // for any array length.
            string key = string.Format("flag{0:D3}", i);
            // true is stored as 1 and false as 0, because PlayerPrefs has no bool setter.
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);
        }
    }
    
    /// <summary>
    /// Flag 105 is set when item 2 is used on any of the six ITEM2Panels. Before that, this plays
    /// sound 7 and goes to stage 4; afterwards it plays sounds 7 and 4 and goes to stage 10.
    /// </summary>
    public void LRboxno52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE010();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE004();
        }
    }
    
    /// <summary>
    /// Flag 87 comes from Item7get1no52. When it is set this goes to STAGE075 with two sounds; when
    /// clear it goes to STAGE066 with sound 7 only.
    /// </summary>
    public void LRbox2no52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE075();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            STAGE066();
        }
    }

    /// <summary>
    /// Moves only the item strip, to ITEM10_3's 77500, and leaves the room strip where it is.
    /// </summary>
    public void Idou01no52()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
        ITEM10_3();
    }

    public void Idou02no52()
    {
        // Flag 82 is set by Item2get2no52, which itself moves to STAGE011, so after that pickup
        // this button leads back to the same room. Until then it goes to STAGE004 silently.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            STAGE011();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
        else
        {
            STAGE004();
        }
    }

    public void Idou03no52()
    {
        // Flag 84 is set by Item4get1no52. When set this goes to STAGE015, the room that pickup
        // showed, with sound 10; when clear it goes to STAGE013 without sound.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
            {
                STAGE015();
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            }
            else
            {
                STAGE013();
            }
    }

    public void Idou04no52()
    {
        // Both branches need flag 109 set and flag 110 clear; flag 85 only picks the room,
        // STAGE020 when set and STAGE019 when clear. With 109 clear or 110 set, no branch matches
        // and the call does nothing, not even a sound. Idou12no52 toggles 110, and 109 comes from
        // Item7use1no50 or Item10use1no52.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110]
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE020();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110]
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[85])
        {
            STAGE019();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }

    public void Idou05no52()
    {
        // Flag 112 is a one-shot latch: the first call sets it and plays sound 13, and every later
        // call plays only sound 7. Idou17no52 does nothing until this latch is set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
        }
        else
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
        }
    }
    
    public void Idou06no52()
    {
        // Flag 87 comes from Item7get1no52, which also moves to STAGE026, so this button then
        // returns to that room. Before the pickup it leads to STAGE025.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[87])
        {
            STAGE026();
        }
        else
        {
            STAGE025();
        }
    }
    
    public void Idou07no52()
    {
        // Re-shows all six panels that Item2use2no52 to Item2use7no52 hide one at a time. Flag
        // 105, which those handlers set, is not cleared here, so LRboxno52 keeps taking its stage
        // 10 route.
        ITEM2Panel1.SetActive(true);
        ITEM2Panel2.SetActive(true);
        ITEM2Panel3.SetActive(true);
        ITEM2Panel4.SetActive(true);
        ITEM2Panel5.SetActive(true);
        ITEM2Panel6.SetActive(true);
        STAGE017();
    }
    
    public void Idou08no52()
    {
        // Seven branches follow a cumulative order of flags and pick stages 034 to 040. None set
        // gives 034, only 115 gives 035, 115 and 90 give 036, adding 117 gives 037, adding 116
        // instead gives 038, adding both gives 039, and all five including 88 give 040. Any other
        // combination, such as 90 set with 115 clear, matches nothing and the call does nothing.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE040();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE039();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE038();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
             // Example: Item4use1no52 sets 115, Item10get1no52 sets 90 and Item7use2no50 sets 117,
             // while 116 and 88 stay clear. The three earlier branches fail on 116, so this branch
             // matches.
             STAGE037();
             SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE036();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            STAGE035();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[115] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[90] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[116] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[117] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            // No method in this class clears 115, 90, 116, 117 or 88. Once any of them is set,
            // this handler alone cannot bring the player back to this room.
            STAGE034();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }
    
    public void Idou09no52()
    {
        // Flag 108 is set by Item9use1no52, which also moves to STAGE024. Before that, this leads
        // to STAGE023.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            STAGE024();
        }
        else
        {
            STAGE023();
        }
    }

    public void Idou10no52()
    {
        // Flag 119 is set by Idou11no52. Both outcomes play sound 12; only the room differs, 049
        // against 048.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE049();
        }
        else
        {
            STAGE048();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
    }

    public void Idou11no52()
    {
        // Needs flags 106 and 107, which Item5use1no52 and Item5use2no52 set when they hide Sora1
        // and Sora2. Success sets 119, which switches Idou10no52 to STAGE049; a repeat call sets
        // it again and replays sound 6. Failure plays sound 20 and changes no flag.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
            {
                SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(6);
            }
            else
            {
                SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
            }
    }
    
    public void Idou12no52()
    {
        // The four branches cover every combination of 109 and 110, so exactly one runs, and each
        // call flips flag 110. Flag 109 only picks the sound: 21 when set, 20 when clear. Example:
        // with 109 set and 110 clear, 110 becomes true with sound 21, which opens Item10use1no52
        // but blocks Idou04no52 until the next call flips 110 back.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21);
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
        else if (!SingletonMonoBehaviour<FlagManager>.Instance.flags[109] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[110] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(20);
        }
    }
    
    public void Idou13no52()
    {
        // Flag 86 comes from Item6get1no52, which moves to STAGE046. Before that pickup, this
        // leads to STAGE045.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[86])
        {
            STAGE046();
        }
        else
        {
            STAGE045();
        }
    }
    
    public void Idou14no52()
    {
        // Flag 120 is set when Item1use3no52 consumes item 1, and that handler also moves to
        // STAGE054. Until then this leads to STAGE055 with no sound.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[120])
        {
            STAGE054();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else
        {
            STAGE055();
        }
    }

    public void Idou15no52()
    {
        // Flag 89 comes from Item9get1no52. Sound 19 plays on both paths; only the target room
        // changes.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            STAGE062();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        }
        else
        {
            STAGE061();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        }
    }
    
    public void Idou16no52()
    {
        // Flag 78 comes from Item1get1no52, which also shows STAGE076. Without it, this falls back
        // to STAGE066 silently.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            STAGE076();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
        else
        {
            STAGE066();
        }
    }

    public void Idou17no52()
    {
        // Both branches need the latch flag 112 from Idou05no52. Flag 121, set by Item4use6no52,
        // then picks STAGE078 over STAGE077. Without 112, nothing happens.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[121])
        {
            STAGE078();
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[112] 
                && !SingletonMonoBehaviour<FlagManager>.Instance.flags[121])
        {
            STAGE077();
        }
    }
    
    public void Idou18no52()
    {
        // Flag 83 is set by Item3get1no52, which also moves to STAGE086. Sound 24 plays either
        // way.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            STAGE086();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
        }
        else
        {
            STAGE085();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(24);
        }
    }

    public void Idou19no52()
    {
        // Flag 118 is set by Item3use1no52 or Item7use2no50. Without it the player stays in place
        // and hears sound 17, the same sound Item1use1no52 and Item1use4no52 play when their
        // checks fail.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            STAGE088();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
    }

    public void Idou20no52()
    {
        // Flag 122 is set by Item8use1no52. When set this goes to STAGE092, when clear to
        // STAGE091, with no sound either way.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[122])
        {
            STAGE092();
        }
        else
        {
            STAGE091();
        }
    }

    public void Idou21no52()
    {
        // Flag 80 is set by Item1get3no52, which also moves to STAGE095. Before it, this leads to
        // STAGE093 silently.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            STAGE095();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
        }
        else
        {
            STAGE093();
        }
    }

    public void Idou22no52()
    {
        // Flag 79 comes from Item1get2no52, which also moves to STAGE032. Before it, this leads to
        // STAGE030 without sound.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            STAGE032();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
        }
        else
        {
            STAGE030();
        }
    }
    
    public void Idou23no52()
    {
        // Reads the same flag 122 as Idou20no52 but maps it to STAGE090 or STAGE089. Item8use1no52
        // moves to STAGE090 when it sets the flag.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[122])
        {
            STAGE090();
        }
        else
        {
            STAGE089();
        }
    }
    
    /// <summary>
    /// Tapping inventory icon N selects item N: it sets flag 10+N, clears the other nine of flags 11
    /// to 20, shows WakuN and hides the other frames.
    /// </summary>
    public void ItemSelect(int number)
    {
        // The array is rebuilt on every call in Waku1 to Waku10 order, so wakus[i - 1] is the
        // frame for item i.
        GameObject[] wakus = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
        // A number outside 1 to 10, such as 0, matches no i, so all ten selection flags are
        // cleared and every frame is hidden. Example: number 3 sets flags[13] true, sets flags 11,
        // 12 and 14 to 20 false, and shows only Waku3.
        for (int i = 1; i <= 10; i++)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[10 + i] = i == number;
            wakus[i - 1].SetActive(i == number);
        }
    }

    /// <summary>
    /// Item handlers in this class share one flag layout. ItemNget sets flag N, with Item1 through
    /// Item10 using flags 1 to 10, and also sets a progress flag in the 78 to 91 range. ItemSelect
    /// sets flag 10+N and shows WakuN. ItemNuse checks flag 10+N, and on consuming the item it sets
    /// flag 20+N, clears flag 10+N and hides WakuN.
    /// </summary>
    public void Item1use1no52()
    {
        // Checks selection flag 11, plus 79 set by the second pickup and 80 still clear before the
        // third. On success it plays sound 4 and moves to STAGE044, leaving item 1 selected and
        // unconsumed. On failure it plays sound 17 and stays put.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE044();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
    }

    public void Item1use2no52()
    {
        // Flag 111 is tested first, so once it is set this handler ignores the selection and
        // always goes to STAGE022. Only the first successful use below sets it, and Item10get3no50
        // clears it again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[111])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(12);
            STAGE022();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            // Consumes item 1: flag 21 marks it used, flag 11 drops the selection and Waku1 is
            // hidden. If neither branch matches, nothing plays.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4); 
            Waku1.SetActive(false);
        }
    }
    
    public void Item1use3no52()
    {
        // Needs selection 11 and flag 78 from the first pickup. It does not check 79 or 80, so it
        // can succeed in any later phase while item 1 is selected. It consumes item 1 the same way
        // Item1use2no52 does, also sets 120 for Idou14no52, and moves to STAGE054.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[78])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[11] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4); 
            Waku1.SetActive(false);
            STAGE054();
        }
    }
    
    public void Item1use4no52()
    {
        // Needs flag 80 from Item1get3no52 and moves to STAGE080 without consuming the item. It
        // plays sound 17 when the item is not selected or 80 is clear.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4); 
            STAGE080();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(17);
        }
    }
    
    public void Item1get1no52()
    {
        // First pickup of item 1: sets progress flag 78 and ownership flag 1. It then places the
        // item strip at x 0 and the room strip at -187500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[78] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[1] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_1();
        STAGE076();
    }

    public void Item1get2no52()
    {
        // Clearing 21 undoes the used mark left by Item1use2no52 or Item1use3no52. Flag 1 and
        // selection 11 are not touched. Setting 79 enables Item1use1no52 and Item1use2no52.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[79] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_2();
        STAGE032();
    }

    public void Item1get3no52()
    {
        // Clears 21 like Item1get2no52. Setting flag 80 closes Item1use1no52 and the conditional
        // branch of Item1use2no52, since both require 80 clear, and it opens Item1use4no52.
        // ITEM1_3 places the item strip at 5000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[21] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[80] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM1_3();
        STAGE095();
    }
    
    public void Item2use1no52()
    {
        // Needs selection 12 and flag 82 from Item2get2no52. It sets 104 and consumes item 2 (22
        // set, 12 cleared, Waku2 hidden), then moves only the item strip, to ITEM10_2's 75000.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[104] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[12] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1); 
            Waku2.SetActive(false);
            ITEM10_2();
        }
    }

    public void Item2use2no52()
    {
        // The six handlers from here to Item2use7no52 share one test: item 2 selected, first
        // pickup done (81) and second not yet (82 clear). Each one only sets 105, plays sound 26
        // and hides its own panel. The item stays selected and unconsumed, so several panels can
        // be cleared in a row, and repeating one handler just sets 105 again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel1.SetActive(false);
        }
    }
    
    public void Item2use3no52()
    {
        // Same test and effect as Item2use2no52, applied to ITEM2Panel2.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel2.SetActive(false);
        }
    }
    
    public void Item2use4no52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel3.SetActive(false);
        }
    }
    
    public void Item2use5no52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel4.SetActive(false);
        }
    }
    
    public void Item2use6no52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel5.SetActive(false);
        }
    }
    
    public void Item2use7no52()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[105] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            ITEM2Panel6.SetActive(false);
        }
    }

    public void Item2get1no52()
    {
        // Guarded by 81, so only the first call does anything; later calls play no sound and leave
        // the item strip where it is. Unlike most pickup handlers, this one does not move the room
        // strip.
        if(!SingletonMonoBehaviour<FlagManager>.Instance.flags[81])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[81] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[2] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
            ITEM2_1();
        }
    }

    public void Item2get2no52()
    {
        // Setting 82 ends the window in which Item2use2no52 to Item2use7no52 respond, and it opens
        // Item2use1no52. Clearing 22 resets the used mark. ITEM2_2 places the items at 10000 and
        // STAGE011 places the rooms at -25000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[82] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[22] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM2_2();
        STAGE011();
    }
    
    public void Item3use1no52()
    {
        // One-shot: flag 118 both results from this use and blocks it from running again. The item
        // is not consumed; selection 13 stays and Waku3 stays visible. Flag 118 unlocks Idou19no52
        // and Item4use2no52 to Item4use5no52.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(25);
        }
    }

    public void Item3get1no52()
    {
        // ITEM3_1 places the item strip at 15000 and STAGE086 places the rooms at -212500. Flag 83
        // also steers Idou18no52 to that same room.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[3] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[83] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM3_1();
        STAGE086();
    }

    public void Item4use1no52()
    {
        // Item 4 handlers never consume it: selection 14 and Waku4 stay, so the item can be
        // applied at several spots in a row. This one needs only flags 14 and 84, sets 115 and
        // moves to STAGE035. That is the room Idou08no52 picks when 115 is the only one of its
        // five flags set.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[115] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE035();
        }
    }
    
    public void Item4use2no52()
    {
        // Like Item4use1no52, but it also needs 118 from Item3use1no52 or Item7use2no50. It sets
        // 116 and moves to STAGE038.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE038();
        }
    }

    public void Item4use3no52()
    {
        // Sets 117 and moves to STAGE037, under the same guards as Item4use2no52.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE037();
        }
    }
    
    public void Item4use4no52()
    {
        // Sets the same flag 116 as Item4use2no52 but moves to STAGE039.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[116] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE039();
        }
    }

    public void Item4use5no52()
    {
        // Sets 117 like Item4use3no52 but moves to STAGE039.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[118])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE039();
        }
    }
    
    public void Item4use6no52()
    {
        // Needs only 14 and 84. It sets 121, which makes Idou17no52 pick STAGE078, the room this
        // handler moves to.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[84])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[121] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(16);
            STAGE078();
        }
    }
    
    public void Item4get1no52()
    {
        // ITEM4_1 places the items at 22500. STAGE015 places the rooms at -35000, the room
        // Idou03no52 opens once 84 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[4] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[84] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM4_1();
        STAGE015();
    }

    public void Item5use1no52()
    {
        // Two alternatives both clear Sora1: item 5 needs 85, item 6 needs 86, and either one
        // needs 106 clear. The else-if lets at most one run, with the item 5 branch first. Both
        // consume the item used (25 or 26), drop its selection, hide its Waku and set 106, which
        // Start and Idou11no52 read.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11); 
            Waku5.SetActive(false);
            Sora1.SetActive(false);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[106] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11); 
            Waku6.SetActive(false);
            Sora1.SetActive(false);
        }
    }

    public void Item5use2no52()
    {
        // Mirror of Item5use1no52 for Sora2 and flag 107. After both handlers have succeeded,
        // Idou11no52 can set 119.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] 
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[25] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[15] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11); 
            Waku5.SetActive(false);
            Sora2.SetActive(false);
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[86] 
                 && !SingletonMonoBehaviour<FlagManager>.Instance.flags[107])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[107] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(11); 
            Waku6.SetActive(false);
            Sora2.SetActive(false);
        }
    }

    public void Item5get1no52()
    {
        // ITEM5_1 places the items at 30000 and STAGE020 places the rooms at -47500. Idou04no52
        // also reaches STAGE020 when 85 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[85] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[5] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM5_1();
        STAGE020();
    }
    
    public void Item6get1no52()
    {
        // The room and item strips are separate objects, so calling STAGE046 before ITEM6_1 gives
        // the same result as the reverse order used in other pickup handlers.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[6] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[86] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE046();
        ITEM6_1();
    }

    public void Item6use1no50()
    {
        // One-shot through flag 124. It needs item 6 selected and 88 from Item8get1no52, and it
        // consumes item 6 (26 set, 16 cleared, Waku6 hidden) without moving either strip.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[88]
            && !SingletonMonoBehaviour<FlagManager>.Instance.flags[124])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[124] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[26] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[16] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(21); 
            Waku6.SetActive(false);
        }
    }
    
    public void Item7get1no52()
    {
        // Flag 87 switches LRbox2no52 and Idou06no52 to their second rooms. STAGE026 places the
        // rooms at -62500 and ITEM7_1 places the items at 45000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[7] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[87] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE026();
        ITEM7_1();
    }

    public void Item7use1no50()
    {
        // Needs selection 17 and 89 from Item9get1no52. It consumes item 7 and sets 109, which
        // enables Idou04no52 and makes Idou12no52 play sound 21. It then moves to STAGE003 at
        // -5000.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[17] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[89])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13); 
            SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
            Waku7.SetActive(false);
            STAGE003();
        }
    }

    public void Item7use2no50()
    {
        // A second use of item 7, gated by 90 from Item10get1no52 instead of 89. It consumes the
        // item and sets 117 for Idou08no52. It also sets 118, which unlocks Idou19no52 and
        // Item4use2no52 to Item4use5no52 and blocks Item3use1no52.
        if(SingletonMonoBehaviour<FlagManager>.Instance.flags[17] 
                 && SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[27] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[17] = false;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[117] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[118] = true;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(28); 
            STAGE055();
            Waku7.SetActive(false);
        }
    }
    
    public void Item8get1no52()
    {
        // Flag 88 is the last flag in Idou08no52's chain and gates Item6use1no50 and
        // Item8use1no52. STAGE040 places the rooms at -97500 and ITEM8_1 places the items at
        // 52500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[8] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[88] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE040();
        ITEM8_1();
    }

    public void Item8use1no52()
    {
        // Sets 122, which Idou20no52 and Idou23no52 read, consumes item 8, and moves to STAGE090
        // at -222500.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[18] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[122] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[28] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[18] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1); 
            Waku8.SetActive(false);
            STAGE090();
        }
    }
    
    public void Item9get1no52()
    {
        // ITEM9_1 places the items at 62500 and STAGE062 places the rooms at -152500. Idou15no52
        // picks the same room once 89 is set.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[89] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[9] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM9_1();
        STAGE062();
    }
    
    public void Item9use1no52()
    {
        // Consumes item 9 and sets 108, which makes Idou09no52 lead to STAGE024, the room this
        // handler also moves to.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[19] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[89]) 
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[108] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[29] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[19] = false;
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(14); 
            Waku9.SetActive(false);
            STAGE024();
        }
    }
    
    
    public void Item10get1no52()
    {
        // Flag 90 feeds Idou08no52 and Item7use2no50. STAGE036 is the room Idou08no52 picks when
        // 115 and 90 are its only set flags.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[10] = true;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[90] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE036();
        ITEM10_1();
    }
    
    
    public void Item10get2no52()
    {
        // Clears 30, the used mark that Item10use1no52 sets, and sets 91, which Item10use1no52
        // requires. Only the item strip moves, to 80000.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[91] = true; 
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        ITEM10_4();
    }
    
    public void Item10get3no50()
    {
        // Clears 30 and 111. Clearing 111 sends Item1use2no52 back to its condition check instead
        // of its direct STAGE022 route. The rooms move to -50000 and the items to 72500.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = false;
        SingletonMonoBehaviour<FlagManager>.Instance.flags[111] = false;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1);
        STAGE021();
        ITEM10_1();
    }
    
    public void Item10use1no52()
    {
        // Needs 91 from Item10get2no52 and 110 switched on through Idou12no52. It sets 109,
        // consumes item 10 and plays sound 1 without moving either strip. Because 110 stays set,
        // Idou04no52 still does nothing until Idou12no52 flips 110 again.
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[20] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[91] 
            && SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[109] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[30] = true;
            SingletonMonoBehaviour<FlagManager>.Instance.flags[20] = false;
            Waku10.SetActive(false);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(1); 
        }
    }

    public void GameEnding1()
    {
        // The level load is started first; then the sound plays and the three static banner views
        // are hidden.
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1",3);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Daiarogu.bannerView.Hide();
        // Destroy(this) removes only this Moves component, not its GameObject. Unity completes the
        // destruction after the current update, so the lines above have already run.
        Destroy(this);
    }

    public void GameEnding2()
    {
        // Same sequence as GameEnding1, but with the scene "ending2".
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending2",3);
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(18);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        Daiarogu.bannerView.Hide();
        Destroy(this);
    }
    
    public void ITEM1_1()
    {
        // Item positions step by 2500 over one running slot index k, with x = 2500 k and ITEM1_1
        // at k 0. Items 1 to 7 have three slots each, items 8 and 9 four each, and item 10 five.
        // Only x varies; y and z are set to 0.
        PanelItems.transform.localPosition = new Vector3(0,0,0);
    }
    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
    }
    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
    }
    public void ITEM2_1()
    {
        // ITEM2_1 comes after ITEM1's three slots, so it is slot 3: 3 × 2500 = 7500.
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }
    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
    }
    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
    }
    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }
    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
    }
    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
    }
    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }
    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
    }
    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
    }
    public void ITEM5_1()
    {
        // ITEM5_1 comes after four three-slot items, so it is slot 12: 12 × 2500 = 30000.
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }
    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
    }
    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }
    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
    }
    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
    }
    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000, 0, 0);
    }
    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500, 0, 0);
    }
    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000, 0, 0);
    }
    public void ITEM8_1()
    {
        // ITEM8_1 comes after seven three-slot items, so it is slot 21: 52500. Item 8 then uses
        // four slots, up to 60000.
        PanelItems.transform.localPosition = new Vector3(52500, 0, 0);
    }
    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0, 0);
    }
    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500, 0, 0);
    }
    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000, 0, 0);
    }
    public void ITEM9_1()
    {
        // ITEM9_1 is slot 25: 21 + 4 = 25, and 25 × 2500 = 62500.
        PanelItems.transform.localPosition = new Vector3(62500, 0, 0);
    }
    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000, 0, 0);
    }
    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500, 0, 0);
    }
    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000, 0, 0);
    }
    public void ITEM10_1()
    {
        // ITEM10_1 is slot 29: 72500. Both Item10get1no52 and Item10get3no50 show it.
        PanelItems.transform.localPosition = new Vector3(72500, 0, 0);
    }
    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000, 0, 0);
    }
    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500, 0, 0);
    }
    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000, 0, 0);
    }
    public void ITEM10_5()
    {
        // ITEM10_5 is slot 33: 82500, the largest item position.
        PanelItems.transform.localPosition = new Vector3(82500, 0, 0);
    }
    
    //ステージ1
    public void STAGE001()
    {
        // STAGEnnn places the room strip at x = -(nnn - 1) × 2500, with y and z at 0. STAGE001
        // gives 0 and STAGE002 gives -2500.
        PanelRooms.transform.localPosition = new Vector3(0,0,0);
    }
    //ステージ2
    public void STAGE002()
    {
        PanelRooms.transform.localPosition = new Vector3(-2500, 0, 0);
    }
    //ステージ3
    public void STAGE003()
    {
        PanelRooms.transform.localPosition = new Vector3(-5000, 0, 0);
    }
    //ステージ4
    public void STAGE004()
    {
        PanelRooms.transform.localPosition = new Vector3(-7500, 0, 0);
    }
    //ステージ5
    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000, 0, 0);
    }
    //ステージ6
    public void STAGE006()
    {
        PanelRooms.transform.localPosition = new Vector3(-12500, 0, 0);
    }
    //ステージ7
    public void STAGE007()
    {
        PanelRooms.transform.localPosition = new Vector3(-15000, 0, 0);
    }
    //ステージ8
    public void STAGE008()
    {
        PanelRooms.transform.localPosition = new Vector3(-17500, 0, 0);
    }
    //ステージ9
    public void STAGE009()
    {
        PanelRooms.transform.localPosition = new Vector3(-20000, 0, 0);
    }
    //ステージ10
    public void STAGE010()
    {
        // STAGE010: -(10 - 1) × 2500 = -22500. This is LRboxno52's route once flag 105 is set.
        PanelRooms.transform.localPosition = new Vector3(-22500, 0, 0);
    }
    //ステージ11
    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000, 0, 0);
    }
    //ステージ12
    public void STAGE012()
    {
        PanelRooms.transform.localPosition = new Vector3(-27500, 0, 0);
    }
    //ステージ13
    public void STAGE013()
    {
        PanelRooms.transform.localPosition = new Vector3(-30000, 0, 0);
    }
    //ステージ14
    public void STAGE014()
    {
        PanelRooms.transform.localPosition = new Vector3(-32500, 0, 0);
    }
    //ステージ15
    public void STAGE015()
    {
        PanelRooms.transform.localPosition = new Vector3(-35000, 0, 0);
    }
    //ステージ16
    public void STAGE016()
    {
        PanelRooms.transform.localPosition = new Vector3(-37500, 0, 0);
    }
    //ステージ17
    public void STAGE017()
    {
        PanelRooms.transform.localPosition = new Vector3(-40000, 0, 0);
    }
    //ステージ18
    public void STAGE018()
    {
        PanelRooms.transform.localPosition = new Vector3(-42500, 0, 0);
    }
    //ステージ19
    public void STAGE019()
    {
        PanelRooms.transform.localPosition = new Vector3(-45000, 0, 0);
    }
    //ステージ20
    public void STAGE020()
    {
        PanelRooms.transform.localPosition = new Vector3(-47500, 0, 0);
    }
    //ステージ21
    public void STAGE021()
    {
        PanelRooms.transform.localPosition = new Vector3(-50000, 0, 0);
    }
    //ステージ22
    public void STAGE022()
    {
        PanelRooms.transform.localPosition = new Vector3(-52500, 0, 0);
    }
    //ステージ23
    public void STAGE023()
    {
        PanelRooms.transform.localPosition = new Vector3(-55000, 0, 0);
    }
    //ステージ24
    public void STAGE024()
    {
        PanelRooms.transform.localPosition = new Vector3(-57500, 0, 0);
    }
    //ステージ25
    public void STAGE025()
    {
        PanelRooms.transform.localPosition = new Vector3(-60000, 0, 0);
    }
    //ステージ26
    public void STAGE026()
    {
        PanelRooms.transform.localPosition = new Vector3(-62500, 0, 0);
    }
    //ステージ27
    public void STAGE027()
    {
        PanelRooms.transform.localPosition = new Vector3(-65000, 0, 0);
    }
    //ステージ28
    public void STAGE028()
    {
        PanelRooms.transform.localPosition = new Vector3(-67500, 0, 0);
    }
    //ステージ29
    public void STAGE029()
    {
        PanelRooms.transform.localPosition = new Vector3(-70000, 0, 0);
    }
    //ステージ30
    public void STAGE030()
    {
        PanelRooms.transform.localPosition = new Vector3(-72500, 0, 0);
    }
    //ステージ31
    public void STAGE031()
    {
        PanelRooms.transform.localPosition = new Vector3(-75000, 0, 0);
    }
    //ステージ32
    public void STAGE032()
    {
        PanelRooms.transform.localPosition = new Vector3(-77500, 0, 0);
    }
    //ステージ33
    public void STAGE033()
    {
        PanelRooms.transform.localPosition = new Vector3(-80000, 0, 0);
    }
    //ステージ34
    public void STAGE034()
    {
        // STAGE034 is at -82500, the first of Idou08no52's seven rooms, which run from -82500 to
        // -97500 at STAGE040.
        PanelRooms.transform.localPosition = new Vector3(-82500, 0, 0);
    }
    //ステージ35
    public void STAGE035()
    {
        PanelRooms.transform.localPosition = new Vector3(-85000, 0, 0);
    }
    //ステージ36
    public void STAGE036()
    {
        PanelRooms.transform.localPosition = new Vector3(-87500, 0, 0);
    }
    //ステージ37
    public void STAGE037()
    {
        PanelRooms.transform.localPosition = new Vector3(-90000, 0, 0);
    }
    //ステージ38
    public void STAGE038()
    {
        PanelRooms.transform.localPosition = new Vector3(-92500, 0, 0);
    }
    //ステージ39
    public void STAGE039()
    {
        PanelRooms.transform.localPosition = new Vector3(-95000, 0, 0);
    }
    //ステージ40
    public void STAGE040()
    {
        PanelRooms.transform.localPosition = new Vector3(-97500, 0, 0);
    }
    //ステージ41
    public void STAGE041()
    {
        PanelRooms.transform.localPosition = new Vector3(-100000, 0, 0);
    }
    //ステージ42
    public void STAGE042()
    {
        PanelRooms.transform.localPosition = new Vector3(-102500, 0, 0);
    }
    //ステージ43
    public void STAGE043()
    {
        PanelRooms.transform.localPosition = new Vector3(-105000, 0, 0);
    }
    //ステージ44
    public void STAGE044()
    {
        PanelRooms.transform.localPosition = new Vector3(-107500, 0, 0);
    }
    //ステージ45
    public void STAGE045()
    {
        PanelRooms.transform.localPosition = new Vector3(-110000, 0, 0);
    }
    //ステージ46
    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500, 0, 0);
    }
    //ステージ47
    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000, 0, 0);
    }
    //ステージ48
    public void STAGE048()
    {
        PanelRooms.transform.localPosition = new Vector3(-117500, 0, 0);
    }
    //ステージ49
    public void STAGE049()
    {
        // STAGE049: -(49 - 1) × 2500 = -120000. Idou10no52 reaches it once flag 119 is set.
        PanelRooms.transform.localPosition = new Vector3(-120000, 0, 0);
    }
    //ステージ50
    public void STAGE050()
    {
        PanelRooms.transform.localPosition = new Vector3(-122500, 0, 0);
    }
    //ステージ51
    public void STAGE051()
    {
        PanelRooms.transform.localPosition = new Vector3(-125000, 0, 0);
    }
    //ステージ52
    public void STAGE052()
    {
        PanelRooms.transform.localPosition = new Vector3(-127500, 0, 0);
    }
    //ステージ53
    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000, 0, 0);
    }
    //ステージ54
    public void STAGE054()
    {
        PanelRooms.transform.localPosition = new Vector3(-132500, 0, 0);
    }
    //ステージ55
    public void STAGE055()
    {
        PanelRooms.transform.localPosition = new Vector3(-135000, 0, 0);
    }
    //ステージ56
    public void STAGE056()
    {
        PanelRooms.transform.localPosition = new Vector3(-137500, 0, 0);
    }
    //ステージ57
    public void STAGE057()
    {
        PanelRooms.transform.localPosition = new Vector3(-140000, 0, 0);
    }
    //ステージ58
    public void STAGE058()
    {
        PanelRooms.transform.localPosition = new Vector3(-142500, 0, 0);
    }
    //ステージ59
    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000, 0, 0);
    }
    //ステージ60
    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500, 0, 0);
    }
    //ステージ61
    public void STAGE061()
    {
        PanelRooms.transform.localPosition = new Vector3(-150000, 0, 0);
    }
    //ステージ62
    public void STAGE062()
    {
        PanelRooms.transform.localPosition = new Vector3(-152500, 0, 0);
    }
    //ステージ63
    public void STAGE063()
    {
        PanelRooms.transform.localPosition = new Vector3(-155000, 0, 0);
    }
    //ステージ64
    public void STAGE064()
    {
        PanelRooms.transform.localPosition = new Vector3(-157500, 0, 0);
    }
    //ステージ65
    public void STAGE065()
    {
        PanelRooms.transform.localPosition = new Vector3(-160000, 0, 0);
    }
    //ステージ66
    public void STAGE066()
    {
        // STAGE066 is at -162500, the fallback room for both LRbox2no52 and Idou16no52.
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }
    //ステージ67
    public void STAGE067()
    {
        PanelRooms.transform.localPosition = new Vector3(-165000, 0, 0);
    }
    //ステージ68
    public void STAGE068()
    {
        PanelRooms.transform.localPosition = new Vector3(-167500, 0, 0);
    }
    //ステージ69
    public void STAGE069()
    {
        PanelRooms.transform.localPosition = new Vector3(-170000, 0, 0);
    }
    //ステージ70
    public void STAGE070()
    {
        PanelRooms.transform.localPosition = new Vector3(-172500, 0, 0);
    }
    //ステージ71
    public void STAGE071()
    {
        PanelRooms.transform.localPosition = new Vector3(-175000, 0, 0);
    }
    //ステージ72
    public void STAGE072()
    {
        PanelRooms.transform.localPosition = new Vector3(-177500, 0, 0);
    }
    //ステージ73
    public void STAGE073()
    {
        PanelRooms.transform.localPosition = new Vector3(-180000, 0, 0);
    }
    //ステージ74
    public void STAGE074()
    {
        PanelRooms.transform.localPosition = new Vector3(-182500, 0, 0);
    }
    //ステージ75
    public void STAGE075()
    {
        PanelRooms.transform.localPosition = new Vector3(-185000, 0, 0);
    }
    //ステージ76
    public void STAGE076()
    {
        PanelRooms.transform.localPosition = new Vector3(-187500, 0, 0);
    }
    //ステージ77
    public void STAGE077()
    {
        PanelRooms.transform.localPosition = new Vector3(-190000, 0, 0);
    }
    //ステージ78
    public void STAGE078()
    {
        PanelRooms.transform.localPosition = new Vector3(-192500, 0, 0);
    }
    //ステージ79
    public void STAGE079()
    {
        PanelRooms.transform.localPosition = new Vector3(-195000, 0, 0);
    }
    //ステージ80
    public void STAGE080()
    {
        PanelRooms.transform.localPosition = new Vector3(-197500, 0, 0);
    }
    //ステージ81
    public void STAGE081()
    {
        PanelRooms.transform.localPosition = new Vector3(-200000, 0, 0);
    }
    //ステージ82
    public void STAGE082()
    {
        PanelRooms.transform.localPosition = new Vector3(-202500, 0, 0);
    }
    //ステージ83
    public void STAGE083()
    {
        PanelRooms.transform.localPosition = new Vector3(-205000, 0, 0);
    }
    //ステージ84
    public void STAGE084()
    {
        PanelRooms.transform.localPosition = new Vector3(-207500, 0, 0);
    }
    //ステージ85
    public void STAGE085()
    {
        PanelRooms.transform.localPosition = new Vector3(-210000, 0, 0);
    }
    //ステージ86
    public void STAGE086()
    {
        PanelRooms.transform.localPosition = new Vector3(-212500, 0, 0);
    }
    //ステージ87
    public void STAGE087()
    {
        PanelRooms.transform.localPosition = new Vector3(-215000, 0, 0);
    }
    //ステージ88
    public void STAGE088()
    {
        PanelRooms.transform.localPosition = new Vector3(-217500, 0, 0);
    }
    //ステージ89
    public void STAGE089()
    {
        PanelRooms.transform.localPosition = new Vector3(-220000, 0, 0);
    }
    //ステージ90
    public void STAGE090()
    {
        // STAGE090: -(90 - 1) × 2500 = -222500. Both Item8use1no52 and Idou23no52 lead here.
        PanelRooms.transform.localPosition = new Vector3(-222500, 0, 0);
    }
    //ステージ91
    public void STAGE091()
    {
        PanelRooms.transform.localPosition = new Vector3(-225000, 0, 0);
    }
    
    //ステージ92
    public void STAGE092()
    {
        PanelRooms.transform.localPosition = new Vector3(-227500, 0, 0);
    }
    
    //ステージ93
    public void STAGE093()
    {
        PanelRooms.transform.localPosition = new Vector3(-230000, 0, 0);
    }
    
    //ステージ94
    public void STAGE094()
    {
        PanelRooms.transform.localPosition = new Vector3(-232500, 0, 0);
    }
    
    //ステージ95
    public void STAGE095()
    {
        PanelRooms.transform.localPosition = new Vector3(-235000, 0, 0);
    }
    
    //ステージ96
    public void STAGE096()
    {
        PanelRooms.transform.localPosition = new Vector3(-237500, 0, 0);
    }
    
    //ステージ97
    public void STAGE097()
    {
        PanelRooms.transform.localPosition = new Vector3(-240000, 0, 0);
    }
    
    //ステージ98
    public void STAGE098()
    {
        PanelRooms.transform.localPosition = new Vector3(-242500, 0, 0);
    }
    
    //ステージ99
    public void STAGE099()
    {
        PanelRooms.transform.localPosition = new Vector3(-245000, 0, 0);
    }
    
    //ステージ100
    public void STAGE100()
    {
        PanelRooms.transform.localPosition = new Vector3(-247500, 0, 0);
    }
    
    //ステージ101
    public void STAGE101()
    {
        PanelRooms.transform.localPosition = new Vector3(-250000, 0, 0);
    }
    
    //ステージ102
    public void STAGE102()
    {
        PanelRooms.transform.localPosition = new Vector3(-252500, 0, 0);
    }
    
    //ステージ103
    public void STAGE103()
    {
        PanelRooms.transform.localPosition = new Vector3(-255000, 0, 0);
    }
    
    //ステージ104
    public void STAGE104()
    {
        PanelRooms.transform.localPosition = new Vector3(-257500, 0, 0);
    }
    
    //ステージ105
    public void STAGE105()
    {
        PanelRooms.transform.localPosition = new Vector3(-260000, 0, 0);
    }
    
    //ステージ106
    public void STAGE106()
    {
        PanelRooms.transform.localPosition = new Vector3(-262500, 0, 0);
    }
    
    //ステージ107
    public void STAGE107()
    {
        PanelRooms.transform.localPosition = new Vector3(-265000, 0, 0);
    }
    
    //ステージ108
    public void STAGE108()
    {
        PanelRooms.transform.localPosition = new Vector3(-267500, 0, 0);
    }
    
    //ステージ109
    public void STAGE109()
    {
        PanelRooms.transform.localPosition = new Vector3(-270000, 0, 0);
    }
    
    //ステージ110
    public void STAGE110()
    {
        PanelRooms.transform.localPosition = new Vector3(-272500, 0, 0);
    }
    
    //ステージ111
    public void STAGE111()
    {
        PanelRooms.transform.localPosition = new Vector3(-275000, 0, 0);
    }
    
    //ステージ112
    public void STAGE112()
    {
        PanelRooms.transform.localPosition = new Vector3(-277500, 0, 0);
    }
    
    //ステージ113
    public void STAGE113()
    {
        PanelRooms.transform.localPosition = new Vector3(-280000, 0, 0);
    }
    
    //ステージ114
    public void STAGE114()
    {
        PanelRooms.transform.localPosition = new Vector3(-282500, 0, 0);
    }
    
    //ステージ115
    public void STAGE115()
    {
        PanelRooms.transform.localPosition = new Vector3(-285000, 0, 0);
    }
    
    //ステージ116
    public void STAGE116()
    {
        PanelRooms.transform.localPosition = new Vector3(-287500, 0, 0);
    }
    
    //ステージ117
    public void STAGE117()
    {
        PanelRooms.transform.localPosition = new Vector3(-290000, 0, 0);
    }
    
    //ステージ118
    public void STAGE118()
    {
        PanelRooms.transform.localPosition = new Vector3(-292500, 0, 0);
    }
    
    //ステージ119
    public void STAGE119()
    {
        PanelRooms.transform.localPosition = new Vector3(-295000, 0, 0);
    }
    
    //ステージ120
    public void STAGE120()
    {
        // STAGE120: -(120 - 1) × 2500 = -297500, the farthest room position.
        PanelRooms.transform.localPosition = new Vector3(-297500, 0, 0);
    }
}
