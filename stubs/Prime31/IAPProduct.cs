// Stand-in for Prime31's IAPProduct: one store product as requestProductData reports it. Billing is
// unavailable here, so no product is ever reported and the code reads none of its members.
namespace Prime31
{
    public class IAPProduct
    {
    }
}
