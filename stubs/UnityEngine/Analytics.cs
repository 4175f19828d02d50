// Stand-in for Unity Analytics: no analytics service; a transaction is only logged.
namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		public static void Transaction (string productId, decimal amount, string currency, string receiptPurchaseData, string signature)
		{
			Debug.Log ("[transaction " + productId + ", " + amount + " " + currency + "]");
		}
	}
}
