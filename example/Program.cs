// Does the host's part: the loader wakes the plug-in, then the game calls CheckRun as the player runs.
using System;
using System.Reflection;
using SwapWeaponsOnTheRun;

typeof(Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Plugin(), null);
Console.WriteLine($"NexusID: {Plugin.nexusID.Value}");

var player = new Player();
player.m_equipQueue.AddRange(args);
player.CheckRun();
Console.WriteLine($"Equip queue after CheckRun: [{string.Join(", ", player.m_equipQueue)}]");
