/*
 * A list of trains that adds no members to List<Vlak>.
 */
using System.Collections.Generic;

namespace GVD_DiP
{
    public class ListVlak : List<Vlak>
    {
    }
}
