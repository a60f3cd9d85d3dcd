/*
 * Checks the combination boxes. Each dial press plays sound 3 and advances the digit that the
 * dial's sprite name shows. The answer button plays 4 and moves PanelRooms on the right code, or
 * plays 5 and stays put. A sliding panel's timing is also checked.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LockTests : SceneTest
{
    // Presses each dial as often as its digit says; returns the sounds.
    private static string[] Dial(int[] digits, params Action[] dials)
    {
        // For dial i, Tap runs digits[i] times and the sounds of all taps are gathered in order.
        // Dials start at 0, so n presses leave digit n.
        return dials.SelectMany((dial, i) => Enumerable.Range(0, digits[i]).SelectMany(_ => Tap(dial))).ToArray();
    }

    private string Picture(string dial)
    {
        return scene[dial].GetComponent<Image>().sprite.name;
    }

    [Fact]
    public void Box1_opens_on_6037()
    {
        No52box1Answer box = Script<No52box1Answer>();

        string[] sounds = Dial(new[] { 6, 0, 3, 7 }, box.PushBotton1, box.PushBotton2, box.PushBotton3, box.PushBotton4);

        // 6 + 0 + 3 + 7 = 16 presses, each playing sound 3.
        Assert.Equal(Enumerable.Repeat("3", 16), sounds);
        Assert.Equal(new[] { "6", "0", "3", "7" }, new[] { 1, 2, 3, 4 }.Select(n => Picture("Box1Button" + n)));
        Assert.Equal(new[] { "4" }, Tap(box.AnswerButton));
        Assert.Equal(new Vector3(-32500, 0, 0), At("PanelRooms"));
    }

    [Fact]
    public void A_dial_wraps_from_9_to_0_and_a_wrong_code_moves_nothing()
    {
        No52box1Answer box = Script<No52box1Answer>();
        // Sixteen presses on the first dial pass 9 back to 0 after ten and end on 6. One more
        // press makes the code 7037, which is wrong.
        Dial(new[] { 16, 0, 3, 7 }, box.PushBotton1, box.PushBotton2, box.PushBotton3, box.PushBotton4);
        Assert.Equal("6", Picture("Box1Button1"));
        Tap(box.PushBotton1);

        Assert.Equal(new[] { "5" }, Tap(box.AnswerButton));
        Assert.Equal(0, At("PanelRooms").x);
    }

    [Fact]
    public void Box2_opens_on_67449_only_after_flag_119()
    {
        No52box2Answer box = Script<No52box2Answer>();
        Dial(new[] { 6, 7, 4, 4, 9 }, box.PushBotton1, box.PushBotton2, box.PushBotton3, box.PushBotton4, box.PushBotton5);

        // The right digits alone fail here: without flag 119 the answer plays sound 5.
        Assert.Equal(new[] { "5" }, Tap(box.AnswerButton));
        Assert.Equal(0, At("PanelRooms").x);

        Set(119);
        Assert.Equal(new[] { "4" }, Tap(box.AnswerButton));
        Assert.Equal(-75000, At("PanelRooms").x);
    }

    [Fact]
    public void Box4_opens_on_3923()
    {
        No52box4Answer box = Script<No52box4Answer>();
        Dial(new[] { 3, 9, 2, 3 }, box.PushBotton1, box.PushBotton2, box.PushBotton3, box.PushBotton4);

        Assert.Equal(new[] { "4" }, Tap(box.AnswerButton));
        Assert.Equal(-232500, At("PanelRooms").x);
    }

    [Fact]
    public void A_sliding_panel_moves_down_over_4_seconds()
    {
        Assert.Equal(new[] { "19" }, Tap(Script<No52box3Answer>().L2botton));

        // One Tap frame plus 2 seconds less a frame makes exactly 2 seconds, with the panel
        // halfway at -600. Two more seconds reach -1200, a steady 300 units per second.
        Wait(2 - Host.FrameSeconds);
        Assert.Equal(new Vector3(0, -600, 0), At("PanelL2"));
        Wait(2);
        Assert.Equal(new Vector3(0, -1200, 0), At("PanelL2"));
        Assert.Equal(new Vector3(0, 0, 0), At("PanelL"));
    }
}
