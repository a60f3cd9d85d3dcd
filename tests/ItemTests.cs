using UnityEngine;
using Xunit;

public class ItemTests : SceneTest
{
    [Fact]
    public void Picking_an_item_up_sets_its_flags_and_shows_its_close_up_and_icon()
    {
        // -212500 is 85 steps of the 2500 view spacing that RoomTests uses for PanelRooms.
        Assert.Equal(new[] { "1" }, Tap(Script<Moves>().Item3get1no52));

        Assert.True(Flags[3]);
        Assert.True(Flags[83]);
        Assert.Equal(15000, At("PanelItems").x);
        Assert.Equal(-212500, At("PanelRooms").x);
        Assert.True(scene["Item3"].activeSelf);
    }

    [Fact]
    public void A_selected_item_is_used_up()
    {
        Moves moves = Script<Moves>();
        Tap(moves.Item1get1no52);

        // ItemSelect takes the item number. Selecting item 1 sets flag 11 (10 plus the number) and
        // shows its frame Waku1, as item 3 does with flag 13 and Waku3.
        Tap(() => moves.ItemSelect(1));
        Assert.True(Flags[11]);
        Assert.True(scene["Waku1"].activeSelf);

        // This is the same use that plays nothing in the unselected test below, so the selection
        // flag is what lets it act.
        Assert.Equal(new[] { "4" }, Tap(moves.Item1use3no52));
        Assert.True(Flags[21]);
        Assert.True(Flags[120]);
        Assert.False(Flags[11]);
        Assert.False(scene["Waku1"].activeSelf);
        Assert.False(scene["Item1"].activeSelf);
        Assert.Equal(-132500, At("PanelRooms").x);
    }

    [Fact]
    public void Selecting_an_item_deselects_the_other()
    {
        Moves moves = Script<Moves>();
        Tap(moves.Item1get1no52);
        Tap(moves.Item3get1no52);

        Tap(() => moves.ItemSelect(1));
        Tap(() => moves.ItemSelect(3));

        Assert.False(Flags[11]);
        Assert.True(Flags[13]);
        Assert.False(scene["Waku1"].activeSelf);
        Assert.True(scene["Waku3"].activeSelf);
    }

    [Fact]
    public void Using_an_item_that_is_not_selected_does_nothing_but_the_written_sound()
    {
        Moves moves = Script<Moves>();
        // Flags 78 and 79 are set without 11, so item 1 is held but not selected. use1 still plays
        // sound 17 while use3 plays nothing.
        Set(1, 78, 79);

        Assert.Equal(new[] { "17" }, Tap(moves.Item1use1no52));
        Assert.Empty(Tap(moves.Item1use3no52));
        Assert.False(Flags[21]);
        Assert.Equal(0, At("PanelRooms").x);
    }

    [Fact]
    public void An_item_use_that_keeps_the_item_sets_progress_and_moves()
    {
        // Flag 14 selects item 4, and unlike Item1use3no52 this use leaves the selection set.
        Set(4, 14, 84);

        Assert.Equal(new[] { "16" }, Tap(Script<Moves>().Item4use1no52));
        Assert.True(Flags[115]);
        Assert.True(Flags[14]);
        Assert.Equal(-85000, At("PanelRooms").x);
    }

    [Theory]
    [InlineData(new[] { 11, 78 }, 0)]
    [InlineData(new[] { 11, 78, 79 }, 2500)]
    [InlineData(new[] { 11, 78, 79, 80 }, 5000)]
    public void OpenItem1_shows_the_close_up_its_progress_picks(int[] flags, float x)
    {
        // OpenItem1 places the close-up by progress. With 78 alone x stays 0, adding 79 gives
        // 2500, and adding 80 gives 5000.
        Script<MoveAboutItems>().ITEM5_1();
        Set(flags);

        Script<MoveAboutItems>().OpenItem1();

        Assert.Equal(x, At("PanelItems").x);
    }

    [Fact]
    public void A_close_up_opens_only_for_the_selected_item()
    {
        MoveAboutItems items = Script<MoveAboutItems>();
        // These flags are set without item 10's selection flag 20, so OpenItem10 leaves PanelItems
        // at 0. Setting 20 opens the close-up at 80000.
        Set(90, 104, 91);
        items.OpenItem10();
        Assert.Equal(0, At("PanelItems").x);

        Set(20);
        items.OpenItem10();
        Assert.Equal(80000, At("PanelItems").x);
    }

    [Fact]
    public void Icons_follow_the_flags()
    {
        Set(5);
        Host.Frame();
        Assert.True(scene["Item5"].activeSelf);

        // Flag 25 hides Item5 although flag 5 stays set, so the later flag wins.
        Set(25);
        Host.Frame();
        Assert.False(scene["Item5"].activeSelf);

        // The icon must follow flag 79 back off after a frame in which it was on.
        Set(79);
        Host.Frame();
        Flags[79] = false;
        Host.Frame();
        Assert.False(scene["Icon1_1"].activeSelf);
    }
}
