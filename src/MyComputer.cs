/*
 * Adds nothing to Computer; MyProject.Computer serves one instance per thread.
 */
namespace DelTorrent
{
    public class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
    }
}
