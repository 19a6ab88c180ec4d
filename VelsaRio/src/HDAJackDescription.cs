/*
 * Mirrors a native jack description. Sequential keeps the five fields in declared order, and Pack
 * = 4 caps field alignment at 4 bytes, so neither field order nor packing may change.
 */
using System.Runtime.InteropServices;

namespace VelsaRio;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct HDAJackDescription
{
    public JackColor Color;
    public JackConnector ConnType;
    public JackPosition Position;
    public JackLocation Location;
    public JackType Type;
}
