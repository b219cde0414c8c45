// Stand-in for the game's servers: the center server over HTTP (session check with the server
// list, notice, install report, payment orders) and the file server for the client's data folder.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Web;

namespace Servers
{
	/// <summary>
	/// Answers on 127.0.0.1 at the center_server port (and the cdn_server port when it differs):
	/// /hhsy/api/check_session.php, /hhsy/api/pay_callback.php (PayOrders),
	/// /hhsy/center/api.php?r=notice|regstat, and any other path as a
	/// file under 002_Assets/Data/StreamingAssets (404 when missing).
	/// </summary>
	public class CenterHttp
	{
		private ServerSettings settings;
		private GameData data;
		private string file_root;
		private HttpListener listener;
		private PayOrders pay = new PayOrders();

		public CenterHttp(ServerSettings settings, GameData data, string file_root)
		{
			this.settings = settings;
			this.data = data;
			this.file_root = Path.GetFullPath(file_root);
		}

		public void start()
		{
			listener = new HttpListener();
			listener.Prefixes.Add("http://" + ServerSettings.HOST + ":" + settings.center_port + "/");
			if (settings.cdn_port != settings.center_port)
			{
				listener.Prefixes.Add("http://" + ServerSettings.HOST + ":" + settings.cdn_port + "/");
			}
			listener.Start();
			Task.Run(acceptLoop);
		}

		public void stop()
		{
			if (listener == null) return;
			HttpListener l = listener;
			listener = null;
			try { l.Stop(); l.Close(); } catch (ObjectDisposedException) { }
		}

		private async Task acceptLoop()
		{
			HttpListener l = listener;
			while (l != null && l.IsListening)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = await l.GetContextAsync();
				}
				catch (Exception)
				{
					return;	// stopped
				}
				_ = Task.Run(() => answer(ctx));
			}
		}

		private void answer(HttpListenerContext ctx)
		{
			HttpListenerResponse res = ctx.Response;
			int status = 200;
			try
			{
				string path = ctx.Request.Url.AbsolutePath;
				NameValueCollection query = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
				if (path == "/hhsy/api/check_session.php")
				{
					status = checkSession(res, query);
				}
				else if (path == "/hhsy/center/api.php" && query["r"] == "notice")
				{
					status = notice(res, query);
				}
				else if (path == "/hhsy/api/pay_callback.php")
				{
					write(res, 200, "application/json", Encoding.UTF8.GetBytes(pay.answer(query).ToJsonString()));
				}
				else if (path == "/hhsy/center/api.php" && query["r"] == "regstat")
				{
					Console.WriteLine("[center] install report mac=" + query["mac"] + " channel=" + query["channel"] + " package=" + query["package"]);
					write(res, 200, "text/plain", Encoding.UTF8.GetBytes("ok"));
				}
				else
				{
					status = file(res, Uri.UnescapeDataString(path));
				}
			}
			catch (Exception e)
			{
				status = 500;
				Console.WriteLine("[center] " + e);
				try { write(res, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message)); } catch (Exception) { }
			}
			Console.WriteLine("[center] GET " + ctx.Request.Url.PathAndQuery + " -> " + status);
		}

		/// <summary>
		/// The session check: the account of the openid asked for (made on first sight), and the
		/// server list in the shape ServerListData reads, with the account's roles on the one server.
		/// </summary>
		private int checkSession(HttpListenerResponse res, NameValueCollection query)
		{
			string openid = query["openid"];
			if (string.IsNullOrEmpty(openid))
			{
				write(res, 400, "text/plain", Encoding.UTF8.GetBytes("no openid"));
				return 400;
			}
			JsonObject json;
			lock (data.sync)
			{
				Account a = data.login(openid);
				JsonArray role_list = new JsonArray();
				foreach (Role r in a.roles)
				{
					role_list.Add(new JsonObject { ["role_name"] = r.name, ["level"] = r.level, ["gender"] = r.sex });
				}
				JsonObject server = new JsonObject
				{
					["name"] = GameData.SERVER_NAME,
					["flag"] = GameData.SERVER_FLAG,
					["sign"] = a.session,
					["tick"] = a.tick,
					["sort"] = 1,
					["zone"] = GameData.ZONE,
					["server_addr"] = ServerSettings.HOST,
					["server_port"] = settings.gateway_port,
					["domain"] = "",
					["chat_addr"] = ServerSettings.HOST,
					["chat_port"] = settings.chat_port,
					["status"] = 1,
					["online"] = data.online,
					["max_online"] = 0,
					["ad_status"] = 0,
					["is_show"] = 1,
					["default"] = 1,
					["text"] = "",
					["open_time"] = data.open_time.ToString("yyyy-MM-dd HH:mm:ss"),
					["role_list"] = role_list,
				};
				json = new JsonObject
				{
					["zone"] = new JsonObject { [GameData.ZONE.ToString()] = GameData.ZONE_NAME },
					["server"] = new JsonArray(server),
					["user"] = new JsonObject { ["openId"] = a.openid },
				};
			}
			write(res, 200, "application/json", Encoding.UTF8.GetBytes(json.ToJsonString()));
			return 200;
		}

		/// <summary>
		/// The notice: for the server asked for when "server" holds its flag, else the list of open
		/// servers (the client asks before it has chosen one).
		/// </summary>
		private int notice(HttpListenerResponse res, NameValueCollection query)
		{
			string content;
			lock (data.sync)
			{
				if (query["server"] == GameData.SERVER_FLAG)
				{
					content = GameData.SERVER_NAME + ": " + data.online + " online, open since " + data.open_time.ToString("yyyy-MM-dd HH:mm") + ".";
				}
				else
				{
					content = "Open: " + GameData.SERVER_NAME + " (zone " + GameData.ZONE_NAME + ") since " + data.open_time.ToString("yyyy-MM-dd HH:mm") + ".";
				}
			}
			JsonObject json = new JsonObject { ["content"] = content };
			write(res, 200, "application/json", Encoding.UTF8.GetBytes(json.ToJsonString()));
			return 200;
		}

		/// <summary>The URL path as a file under the data folder; 404 when missing or outside it.</summary>
		private int file(HttpListenerResponse res, string path)
		{
			string full = Path.GetFullPath(Path.Combine(file_root, path.TrimStart('/')));
			if (!full.StartsWith(file_root + Path.DirectorySeparatorChar) || !File.Exists(full))
			{
				write(res, 404, "text/plain", Encoding.UTF8.GetBytes("not found: " + path));
				return 404;
			}
			write(res, 200, "application/octet-stream", File.ReadAllBytes(full));
			return 200;
		}

		private static void write(HttpListenerResponse res, int status, string type, byte[] body)
		{
			res.StatusCode = status;
			res.ContentType = type;
			res.ContentLength64 = body.Length;
			res.OutputStream.Write(body, 0, body.Length);
			res.OutputStream.Close();
		}
	}
}
