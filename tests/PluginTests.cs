/*
 * Invokes the plug-in's private Awake once for the class, then checks the bound NexusID value and
 * that CheckRun keeps a queued item.
 */
using System.Reflection;
using SwapWeaponsOnTheRun;
using Xunit;

public class PluginTests
{
    // The loader calls the plug-in's private Awake once.
    static PluginTests()
    {
        typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
    }

    [Fact]
    public void AwakeBindsNexusID()
    {
        // The stub's Bind returns its default unchanged, so this checks the default that Awake
        // passes.
        Assert.Equal(838, Plugin.nexusID.Value);
    }

    [Fact]
    public void CheckRunKeepsEquipQueue()
    {
        var player = new Player { m_equipQueue = { "AxeBronze" } };
        player.CheckRun();
        Assert.Equal(new[] { "AxeBronze" }, player.m_equipQueue);
    }
}
