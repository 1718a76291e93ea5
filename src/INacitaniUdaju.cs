/*
 * Declares one interface whose three methods each return a list.
 */
namespace GVD_DiP
{
    interface INacitaniUdaju
    {
        ListVlak NacteniVlaku();
        ListBod NacteniBodu();
        ListUsek NacteniUseku();
    }
}
