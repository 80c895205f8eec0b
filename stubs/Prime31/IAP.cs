// Stand-in for Prime31's cross-platform IAP plugin. Billing is unavailable: every purchase calls back
// failure, product data comes back empty and a restore restores nothing. Only a test may make the
// next purchase succeed, by calling PayNextPurchase in its own process; a restore then reports back
// each non-consumable product paid so, one callback each.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class IAP
    {
        private const string Unavailable = "billing unavailable";

        private static bool payNextPurchase;

        private static readonly List<string> paidProducts = new List<string>();

        // For tests only: the next purchase (consumable or not) succeeds, then billing is unpaid again.
        public static void PayNextPurchase()
        {
            payNextPurchase = true;
        }

        public static void init(string androidPublicKey)
        {
            Output.Line("billing: init (billing unavailable)");
        }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            Output.Line("billing: product data requested: no products");
            if (completionHandler != null)
            {
                completionHandler(new List<IAPProduct>());
            }
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            purchase(productId, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            if (payNextPurchase && !paidProducts.Contains(productId))
            {
                paidProducts.Add(productId);
            }
            purchase(productId, completionHandler);
        }

        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            if (paidProducts.Count == 0)
            {
                Output.Line("billing: restore: nothing to restore");
            }
            foreach (string productId in paidProducts)
            {
                Output.Line("billing: restore " + productId + ": paid (test)");
                completionHandler(productId);
            }
        }

        private static void purchase(string productId, Action<bool, string> completionHandler)
        {
            bool paid = payNextPurchase;
            payNextPurchase = false;
            if (paid)
            {
                Output.Line("billing: purchase " + productId + ": paid (test)");
                GoogleIABManager.RaisePurchaseSucceeded(productId);
            }
            else
            {
                Output.Line("billing: purchase " + productId + ": failed: " + Unavailable);
            }
            if (completionHandler != null)
            {
                completionHandler(paid, paid ? null : Unavailable);
            }
        }
    }
}
