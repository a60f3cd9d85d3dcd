/*
 * Checks room buttons on Moves. A view at stage n sits at x = -(n - 1) * 2500 on PanelRooms, and
 * the view and sound a button picks depend on progress flags.
 */
using Xunit;

public class RoomTests : SceneTest
{
    [Fact]
    public void LRboxno52_opens_the_box_only_after_flag_105()
    {
        Moves moves = Script<Moves>();

        // Without flag 105 the button moves to stage 4 (-7500). With it, the same tap also plays
        // sound 4 and lands on stage 10 (-22500).
        Assert.Equal(new[] { "7" }, Tap(moves.LRboxno52));
        Assert.Equal(-7500, At("PanelRooms").x);

        Set(105);
        Assert.Equal(new[] { "7", "4" }, Tap(moves.LRboxno52));
        Assert.Equal(-22500, At("PanelRooms").x);
    }

    [Theory]
    [InlineData(new[] { 115, 90, 116, 117, 88 }, 40)]
    [InlineData(new[] { 115, 90, 116, 117 }, 39)]
    [InlineData(new[] { 115, 90, 116 }, 38)]
    [InlineData(new[] { 115, 90, 117 }, 37)]
    [InlineData(new[] { 115, 90 }, 36)]
    [InlineData(new[] { 115 }, 35)]
    [InlineData(new int[0], 34)]
    public void Idou08no52_picks_one_of_seven_views(int[] flags, int stage)
    {
        // For example, flags 115 and 90 pick stage 36, so PanelRooms ends at -35 * 2500 = -87500.
        Set(flags);

        Assert.Equal(new[] { "12" }, Tap(Script<Moves>().Idou08no52));
        Assert.Equal(-(stage - 1) * 2500, At("PanelRooms").x);
    }

    [Fact]
    public void Idou08no52_does_nothing_for_a_pattern_it_does_not_list()
    {
        // Flag 90 without 115 matches none of the seven listed combinations, so nothing plays and
        // PanelRooms stays at 0.
        Set(90);

        Assert.Empty(Tap(Script<Moves>().Idou08no52));
        Assert.Equal(0, At("PanelRooms").x);
    }

    [Fact]
    public void Idou12no52_flips_flag_110_and_plays_the_sound_of_flag_109()
    {
        Moves moves = Script<Moves>();

        // Each tap toggles flag 110. Flag 109 only chooses between sounds 20 and 21.
        Assert.Equal(new[] { "20" }, Tap(moves.Idou12no52));
        Assert.True(Flags[110]);
        Assert.Equal(new[] { "20" }, Tap(moves.Idou12no52));
        Assert.False(Flags[110]);

        Set(109);
        Assert.Equal(new[] { "21" }, Tap(moves.Idou12no52));
        Assert.True(Flags[110]);
        Assert.Equal(new[] { "21" }, Tap(moves.Idou12no52));
        Assert.False(Flags[110]);
    }

    [Fact]
    public void Idou04no52_moves_only_while_109_is_set_and_110_clear()
    {
        Moves moves = Script<Moves>();
        Set(109, 110);
        Assert.Empty(Tap(moves.Idou04no52));
        Assert.Equal(0, At("PanelRooms").x);

        // Clearing 110 directly keeps Idou12no52's sound out of the result. -45000 is stage 19.
        Flags[110] = false;
        Assert.Equal(new[] { "12" }, Tap(moves.Idou04no52));
        Assert.Equal(-45000, At("PanelRooms").x);
    }

    [Fact]
    public void Idou19no52_without_flag_118_only_plays_sound_17()
    {
        Assert.Equal(new[] { "17" }, Tap(Script<Moves>().Idou19no52));
        Assert.Equal(0, At("PanelRooms").x);
    }
}
