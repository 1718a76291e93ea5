using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Named list type for train kinds; adds no members to its base list.
    /// </summary>
    public class ListDruh : List<DruhVlaku>
    {
    }
}
