/*
 * Checks that Save stores flags and NewStart restores them, with the restarted scene showing item
 * 1's icon and, with flag 106 set, Sora2 instead of Sora1.
 */
using Xunit;

public class SaveTests : SceneTest
{
    [Fact]
    public void A_saved_game_continues_on_the_next_start()
    {
        Moves moves = Script<Moves>();
        Tap(moves.Item1get1no52);
        Set(106);
        Tap(moves.Save);

        NewStart();

        Assert.True(Flags[1]);
        Assert.True(Flags[78]);
        Assert.True(Flags[106]);
        Assert.False(Flags[107]);
        Assert.True(scene["Item1"].activeSelf);
        Assert.False(scene["Sora1"].activeSelf);
        Assert.True(scene["Sora2"].activeSelf);
    }
}
