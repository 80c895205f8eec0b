// Stand-in for Prime31's Google Play billing plugin: billing is unavailable, so an inventory query
// finds no products.
using UnityEngine;

namespace Prime31
{
    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            Output.Line("billing: inventory query (" + skus.Length + " skus): no products");
        }
    }
}
