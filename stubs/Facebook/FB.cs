// Stand-in for the Facebook SDK: the player, the friends and the requests (gifts and asks) sent to the player live in facebook.json in EngineHost.DataPath, which a user can edit; what the game sends and deletes is recorded there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

namespace Facebook {
	public static class FB {
		// Written when the file is missing: friends who play (with their best scores by board),
		// friends who could be invited, a gift and two asks for loot.
		private const string Default = """
		{
			"me": { "id": "fb-me", "name": "Me" },
			"friends": [
				{ "id": "fb-ana", "name": "Ana", "installed": true, "scores": { "deepest": 140, "mostCash": 900 } },
				{ "id": "fb-ben", "name": "Ben", "installed": true, "scores": { "deepest": 35 } },
				{ "id": "fb-cleo", "name": "Cleo", "installed": false },
				{ "id": "fb-dan", "name": "Dan", "installed": false },
				{ "id": "fb-eve", "name": "Eve", "installed": false }
			],
			"requests": [
				{ "id": "gift-ana", "type": "gift", "from": "fb-ana", "loot": "key", "amount": 2, "created": "2024-05-02T09:30:00" },
				{ "id": "ask-ben", "type": "request", "from": "fb-ben", "loot": "life", "amount": 1, "created": "2024-05-01T18:00:00" },
				{ "id": "ask-ana", "type": "request", "from": "fb-ana", "loot": "goldChest", "amount": 1, "created": "2024-05-03T12:00:00" }
			],
			"sent": [],
			"deleted": []
		}
		""";

		public static string FilePath {
			get { return Path.Combine(EngineHost.DataPath, "facebook.json"); }
		}

		public static string UserId {
			get { return (string)((Hashtable)Load()["me"])["id"]; }
		}

		// Each friend: id, name, installed (plays the game), scores (board name -> best).
		public static ArrayList Friends() {
			return List(Load(), "friends");
		}

		// Each request: id, type ("gift" or "request"), from (a friend's id), rewards, created.
		public static ArrayList Requests() {
			return List(Load(), "requests");
		}

		// What the game sent, oldest first: kind ("invite", "gift", "challenge"...), to, data, time.
		public static ArrayList Sent() {
			return List(Load(), "sent");
		}

		public static void Send(string kind, List<string> to, Hashtable data) {
			Hashtable store = Load();
			List(store, "sent").Add(new Hashtable { { "kind", kind }, { "to", new ArrayList(to) }, { "data", data ?? new Hashtable() }, { "time", DateTime.Now.ToString("s") } });
			Save(store);
		}

		public static void DeleteRequest(string id) {
			Hashtable store = Load();
			ArrayList requests = List(store, "requests");
			for (int i = requests.Count - 1; i >= 0; i--) {
				if (id == (string)((Hashtable)requests[i])["id"]) requests.RemoveAt(i);
			}
			List(store, "deleted").Add(id);
			Save(store);
		}

		private static ArrayList List(Hashtable store, string key) {
			if (!(store[key] is ArrayList)) store[key] = new ArrayList();
			return (ArrayList)store[key];
		}

		private static Hashtable Load() {
			if (!File.Exists(FilePath)) {
				Directory.CreateDirectory(EngineHost.DataPath);
				File.WriteAllText(FilePath, Default);
			}
			return MiniJSON.Json.Deserialize(File.ReadAllText(FilePath)) as Hashtable;
		}

		private static void Save(Hashtable store) {
			using (JsonDocument doc = JsonDocument.Parse(MiniJSON.Json.Serialize(store))) {
				File.WriteAllText(FilePath, JsonSerializer.Serialize(doc.RootElement, new JsonSerializerOptions { WriteIndented = true }));
			}
		}
	}
}
