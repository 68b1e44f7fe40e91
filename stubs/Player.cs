// Stand-in for the game's player: running aborts the weapons queued to equip.
using System.Collections.Generic;

public class Player
{
    public List<string> m_equipQueue = new List<string>();

    public void CheckRun()
    {
        AbortEquipQueue();
    }

    // Virtual, so that CheckRun calls it with callvirt, as the transpiler expects.
    public virtual void AbortEquipQueue()
    {
        m_equipQueue.Clear();
    }
}
