/*
 * Namespace holding NBPoint, whose createNBPoint method has an empty body.
 */
namespace ZalviBex.dataBean
{
    class NBPoint
    {
        public static void createNBPoint()
        {
        }
    }
}
