/*
 * Drives Game.Main with frame words and checks the static state it leaves behind: the registered
 * bundles and the player's power.
 */
using System;
using System.IO;
using FistVR;
using Xunit;

public class JobTests
{
    [Fact]
    public void PluginLoadRegistersItsBundle()
    {
        Game.Main(new string[0]);
        Assert.Contains(Path.Combine(AppContext.BaseDirectory, "ai2medkit"), OtherLoader.OtherLoader.Bundles);
    }

    [Theory]
    [InlineData("-0.1 load 0.07 -0.1", null)]
    [InlineData("-0.1 load 0.1 -0.1", PowerupType.Health)]
    [InlineData("load drop -0.1", PowerupType.Health)]
    public void MedkitPowersUpOnlyWhenLoadedAndRearmed(string frames, PowerupType? expected)
    {
        // Each word is one argument: load, drop, or a height offset for one frame.
        Game.Main(frames.Split(' '));
        Assert.Equal(expected, GM.CurrentPlayerBody.Power);
    }
}
