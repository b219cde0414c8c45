// Stand-in for the game's servers: the center's payment orders (/hhsy/api/pay_callback.php), which
// SDKInterface.Pay asks for before it hands the order to the SDK's pay screen.
using System.Collections.Specialized;
using System.Text.Json.Nodes;

namespace Servers
{
	/// <summary>
	/// getOrderId=1 with the role asked for (roleID) opens a new order, unpaid, and answers
	/// {"orderId": "&lt;r&gt;_&lt;roleID&gt;_&lt;n&gt;"}; a request without a role answers {"error": ...}.
	/// The client reads nothing of a payment after that, so no payment is ever recorded.
	/// </summary>
	public class PayOrders
	{
		private readonly object sync = new object();
		private int count;

		public JsonObject answer(NameValueCollection query)
		{
			if (query["getOrderId"] != "1" || string.IsNullOrEmpty(query["roleID"]))
			{
				return new JsonObject { ["error"] = "no order asked for" };
			}
			int n;
			lock (sync)
			{
				n = ++count;
			}
			return new JsonObject { ["orderId"] = query["r"] + "_" + query["roleID"] + "_" + n };
		}
	}
}
