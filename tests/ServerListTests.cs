using System;
using System.Collections.Generic;
using System.IO;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The center server's server-list reply read as the client reads it: a WWW
	/// download handed to JsonLoadParam, its jsonObj given to ServerListData, and the default
	/// server picked from it, as ServerSelectWindow.loadServerComplete and setServerListData do.
	/// </summary>
	[Collection("Client")]
	public class ServerListTests : IDisposable
	{
		readonly GamePlayer player;
		// What a reply's user part and the kept server change in the shared client, put back after each test.
		readonly string userID = ServerConfig.userID, channel = ServerConfig.channel, selectServer = PlayerPrefs.GetString("selectServer");
		readonly int market = ServerConfig.market;

		public ServerListTests(StartedClient client)
		{
			player = client.player;
		}

		public void Dispose()
		{
			ServerConfig.userID = userID;
			ServerConfig.market = market;
			ServerConfig.channel = channel;
			PlayerPrefs.SetString("selectServer", selectServer);
		}

		const string Reply = @"{
  ""zone"": {""2"": ""Zone Two"", ""1"": ""Zone One""},
  ""server"": [
    {""name"": ""S1"", ""flag"": ""s1"", ""sign"": ""1"", ""tick"": 1700000000, ""sort"": 1, ""zone"": 1,
     ""server_addr"": ""127.0.0.1"", ""server_port"": 10511, ""domain"": """", ""chat_addr"": ""127.0.0.1"", ""chat_port"": 10611,
     ""status"": 1, ""online"": 10, ""max_online"": 100, ""ad_status"": 0, ""is_show"": 1, ""default"": 0, ""text"": """",
     ""open_time"": ""2020-01-01 10:00:00"", ""role_list"": []},
    {""name"": ""S2"", ""flag"": ""s2"", ""sign"": ""2"", ""tick"": 1700000001, ""sort"": 2, ""zone"": 1,
     ""server_addr"": ""127.0.0.1"", ""server_port"": ""10512"", ""domain"": """", ""chat_addr"": ""127.0.0.1"", ""chat_port"": 10612,
     ""status"": 1, ""online"": 5, ""max_online"": 100, ""ad_status"": 1, ""is_show"": 1, ""default"": 1, ""text"": """",
     ""open_time"": ""2021-06-01 10:00:00"",
     ""role_list"": [{""role_name"": ""Hero"", ""level"": 35, ""gender"": 2}]},
    {""name"": ""S3"", ""flag"": ""s3"", ""sign"": ""3"", ""tick"": 1700000002, ""sort"": 3, ""zone"": 2,
     ""server_addr"": ""127.0.0.1"", ""server_port"": 10513, ""domain"": """", ""chat_addr"": ""127.0.0.1"", ""chat_port"": 10613,
     ""status"": -1, ""online"": 0, ""max_online"": 0, ""ad_status"": 2, ""is_show"": 1, ""default"": 0, ""text"": ""down"",
     ""open_time"": """", ""role_list"": []}
  ],
  ""user"": {""openId"": ""open-42"", ""package"": ""7"", ""channel"": ""pc""}
}";

		// Downloads the text through WWW from a file and reads it with JsonLoadParam, frames run by
		// the player.
		Dictionary<string, object> load(string json)
		{
			string dir = Path.Combine(Path.GetTempPath(), "server-list-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, "server_list.json");
			File.WriteAllText(file, json);
			try
			{
				WWW www = new WWW("file://" + file);
				Assert.True(player.StepUntil(() => www.isDone, 10));
				JsonLoadParam param = new JsonLoadParam();
				param.decodeFromWww(www);
				Assert.True(param.checkRes());
				return param.jsonObj;
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ServerListReplyBecomesTheClientsServerList()
		{
			ServerListData data = new ServerListData();
			data.readFromJson(load(Reply));

			// The "my servers" tab (zone -1) comes first, then the zones in order.
			Assert.Equal(new[] { -1, 1, 2 }, data.allZoneList.ConvertAll(z => (z as ServerButtinListData).zone).ToArray());
			Assert.Equal("Zone Two", (data.allZoneList[2] as ServerButtinListData).name);

			List<object> zone1 = data.allServerDic["1"];
			Assert.Equal(2, zone1.Count);
			OneServerData s2 = zone1[1] as OneServerData;
			Assert.Equal("Zone One", s2.zoneName);
			Assert.Equal(10512, s2.server_port);
			Assert.Equal(new DateTime(2021, 6, 1, 10, 0, 0).Ticks, s2.open_time);
			Assert.Single(s2.roleList);
			Assert.Equal("Hero", s2.roleList[0].role_name);
			Assert.Equal(35, s2.roleList[0].level);
			Assert.Equal(-1, (data.allServerDic["2"][0] as OneServerData).status);
			Assert.Same(s2, Assert.Single(data.myServerList));

			Assert.Equal("open-42", ServerConfig.userID);
			Assert.Equal(7, ServerConfig.market);
			Assert.Equal("pc", ServerConfig.channel);
			// A server with one of the user's roles is the default.
			Assert.Same(s2, data.getDefaultServer());
		}

		[Fact]
		public void WithoutRolesTheNewestOpenServerWithRoomIsTheDefault()
		{
			// No roles and no default flag: S2 opened last and is not full; S3 (0 of 0) is full.
			string reply = Reply.Replace(@"""default"": 1", @"""default"": 0")
				.Replace(@"[{""role_name"": ""Hero"", ""level"": 35, ""gender"": 2}]", "[]");
			ServerListData data = new ServerListData();
			data.readFromJson(load(reply));

			Assert.Empty(data.myServerList);
			Assert.Equal(new[] { 1, 2 }, data.allZoneList.ConvertAll(z => (z as ServerButtinListData).zone).ToArray());
			Assert.Equal("s2", data.getDefaultServer().flag);
		}

		[Fact]
		public void TheSavedServerWinsOverTheServersWithRoles()
		{
			ServerListData data = new ServerListData();
			data.readFromJson(load(Reply));
			// As ServerSelectWindow keeps the server last entered.
			PlayerPrefs.SetString("selectServer", "s3");
			try
			{
				Assert.Equal("s3", data.getDefaultServer().flag);
			}
			finally
			{
				PlayerPrefs.SetString("selectServer", "");
			}
		}
	}
}
