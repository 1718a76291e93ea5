using System.Collections.Generic;

namespace GVD_DiP
{
    /// <summary>
    /// Named list type for train routes; adds no members to its base list.
    /// </summary>
    public class ListTrasa : List<TrasaVlaku>
    {
    }
}
