using System;
using System.IO;
using Xunit;

public class JobTests
{
    [Fact]
    public void PluginLoadRegistersItsBundle()
    {
        Game.Main(new string[0]);
        Assert.Contains(Path.Combine(AppContext.BaseDirectory, "ai2medkit"), OtherLoader.OtherLoader.Bundles);
    }
}
