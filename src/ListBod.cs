using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Named list type for traffic points; adds no members to its base list.
    /// </summary>
    public class ListBod : List<DopravniBod>
    {
    }
}
