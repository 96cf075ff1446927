// Stand-in for the Prime31 Google Play billing plug-in. There is no store here: it answers unpaid,
// so every purchase fails, unless a test's own call sets testPays. A product bought and not yet
// consumed answers "already owned" (response 7). Each call prints one line.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public static class GoogleIAB
	{
		/// <summary>Only a test sets this, to make the next purchases pay.</summary>
		public static bool testPays;
		static HashSet<string> owned = new HashSet<string>();

		public static void purchaseProduct(string sku, string developerPayload)
		{
			if (owned.Contains(sku))
			{
				Console.WriteLine("GoogleIAB.purchaseProduct(" + sku + "): already owned");
				GoogleIABManager.purchaseFailed("Item Already Owned", 7);
			}
			else if (!testPays)
			{
				Console.WriteLine("GoogleIAB.purchaseProduct(" + sku + "): not paid");
				GoogleIABManager.purchaseFailed("Purchase not paid", 1);
			}
			else
			{
				Console.WriteLine("GoogleIAB.purchaseProduct(" + sku + "): paid");
				owned.Add(sku);
				GoogleIABManager.purchaseSucceeded(sku);
			}
		}

		public static void consumeProducts(string[] skus)
		{
			Console.WriteLine("GoogleIAB.consumeProducts(" + skus.Length + " products)");
			foreach (string sku in skus)
			{
				owned.Remove(sku);
			}
		}
	}

	public static class GoogleIABManager
	{
		/// <summary>A purchase went through; the argument is the product id.</summary>
		public static event Action<string> purchaseSucceededEvent;
		/// <summary>A purchase failed, with the message and the billing response code.</summary>
		public static event Action<string, int> purchaseFailedEvent;

		internal static void purchaseSucceeded(string productId)
		{
			if (purchaseSucceededEvent != null)
			{
				purchaseSucceededEvent(productId);
			}
		}

		internal static void purchaseFailed(string message, int response)
		{
			if (purchaseFailedEvent != null)
			{
				purchaseFailedEvent(message, response);
			}
		}
	}
}
