// Stand-in for the outside directory object picker library: the flags that setup passes.
using System;

namespace CubicOrange.Windows.Forms.ActiveDirectory
{
    [Flags]
    public enum ObjectTypes
    {
        None = 0,
        Users = 0x1
    }

    [Flags]
    public enum Locations
    {
        None = 0,
        JoinedDomain = 0x1,
        All = 0x7FFF
    }
}
