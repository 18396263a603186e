/*
 * Lazy singleton holding two TinyJSON trees. The global table is loaded from global.json under
 * persistentDataPath, and each global set rewrites that file at once. The per-account table is
 * loaded by SetAccount from userdata/<account>.json, changed in memory by the key methods, and
 * written only by Flush. A missing or unparsable file yields an empty table. Outside designer mode
 * the user table exists only after SetAccount, so that call must come before any user-key method.
 */
using System;
using System.IO;
using TinyJSON;
using UnityEngine;

namespace Minevex {

	public class UserData {
		UserData() {
			if (!File.Exists(Application.persistentDataPath + UserData.GLOBAL_DATA_PATH)) {
				mGlobal = Node.NewTable();
			} else {
				var content = File.ReadAllText(Application.persistentDataPath + UserData.GLOBAL_DATA_PATH);
				mGlobal = new Parser().Load(content);
				if (mGlobal == null) {
					mGlobal = Node.NewTable();
				}
			}

			if (Config.DESIGNER_MODE) {
				mUser = Node.NewTable();
			}
		}

		static UserData sInstance = null;
		public static UserData Instance {
			get {
				// Built on first access, which loads the global file.
				if (sInstance == null) {
					sInstance = new UserData();
				}
				return sInstance;
			}
		}

		public string GetGlobalStringForKey(string key) {
			return mGlobal[key].ToString();
		}

		public void SetGlobalStringForKey(string key, string value) {
			mGlobal[key] = (Node)value;

			// The whole global table is serialized and rewritten on every set.
			string json = new Printer().String(mGlobal);
			File.WriteAllText(Application.persistentDataPath + UserData.GLOBAL_DATA_PATH, json);
		}

		public void SetAccount(string account) {
			mAccount = account;

			// Account "abc" maps to persistentDataPath + "/userdata/abc.json".
			string filePath = Application.persistentDataPath + USER_DATA_PATH + mAccount + ".json";
			if (!File.Exists(filePath)) {
				mUser = Node.NewTable();
			} else {
				var content = File.ReadAllText(filePath);
				mUser = new Parser().Load(content);
				if (mUser == null) {
					mUser = Node.NewTable();
				}
			}
		}

		public bool HasKey(string key) {
			return mUser[key].IsAny();
		}

		public bool GetBoolForKey(string key) {
			// Missing or non-bool values read as false.
			if (mUser[key].IsBool()) {
				return (bool)mUser[key];
			}
			return false;
		}

		public void SetBoolForKey(string key, bool value) {
			mUser[key] = (Node)value;
		}

		public string GetStringForKey(string key) {
			return mUser[key].ToString();
		}

		public void SetStringForKey(string key, string value) {
			mUser[key] = (Node)value;
		}

		public void DeleteKey(string key) {
			if (HasKey(key)) {
				mUser[key] = null;
			}
		}

		public void Flush() {
			// The directory is created here because SetAccount only reads and never creates it.
			if (!Directory.Exists(Application.persistentDataPath + USER_DATA_PATH)) {
				Directory.CreateDirectory(Application.persistentDataPath + USER_DATA_PATH);
			}
			string json = new Printer().String(mUser);
			File.WriteAllText(Application.persistentDataPath + USER_DATA_PATH + mAccount + ".json", json);
		}

		const string GLOBAL_DATA_PATH = "/global.json";
		const string USER_DATA_PATH = "/userdata/";
		Node mGlobal;
		Node mUser;
		string mAccount;
	}
}
