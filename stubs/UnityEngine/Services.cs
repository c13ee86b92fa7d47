// Stands in for the Unity engine's services: Time, Debug (standard output), Input (set by the host through
// Engine.SetMouse/PressKey), Screen, Application, PlayerPrefs (in memory, kept in Engine.prefsFile), Handheld,
// the Android bridge (never reached off Android) and WWW/WWWForm (a real HTTP POST through HttpClient).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("ERROR: " + message); }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input
	{
		static Vector3 mouse;
		static bool held, down, up;
		static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get { return mouse; } }
		/// <summary>
		/// Only button 0 is tracked, so other buttons always read false here. Unity reports each
		/// button.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }

		internal static void SetMouse(Vector3 position, bool isDown)
		{
			mouse = position;
			if (isDown && !held) down = true;
			if (!isDown && held) up = true;
			held = isDown;
		}

		internal static void PressKey(KeyCode key) { keysUp.Add(key); }
		internal static void EndFrame() { down = up = false; keysUp.Clear(); }
		internal static void Reset() { EndFrame(); held = false; mouse = Vector3.zero; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 640x480 here. Unity reports the real screen or window size.
		/// </summary>
		public static int width { get { return 640; } }
		public static int height { get { return 480; } }
	}

	public enum RuntimePlatform { Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		/// <summary>
		/// Always LinuxPlayer here, so code that checks for Android never takes that branch.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		/// <summary>The scene changes at the end of the current frame.</summary>
		public static void LoadLevel(string name) { Engine.pendingLoad = name; }
		/// <summary>
		/// Only logs the URL. Unity opens it in the system browser.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
		/// <summary>
		/// Logs and saves PlayerPrefs but keeps running. Unity's Quit ends the player.
		/// </summary>
		public static void Quit() { Debug.Log("Application.Quit"); PlayerPrefs.Save(); }
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue = 0f) { return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }

		/// <summary>Writes Engine.prefsFile, one "type key value" line each, key and value escaped.</summary>
		public static void Save()
		{
			if (Engine.prefsFile == null) return;
			var sb = new StringBuilder();
			foreach (var kv in values)
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string text = kv.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : kv.Value.ToString();
				sb.Append(type).Append(' ').Append(Uri.EscapeDataString(kv.Key)).Append(' ').Append(Uri.EscapeDataString(text)).Append('\n');
			}
			File.WriteAllText(Engine.prefsFile, sb.ToString());
		}

		internal static void Load(string file)
		{
			values.Clear();
			if (file == null || !File.Exists(file)) return;
			foreach (var line in File.ReadAllLines(file))
			{
				var p = line.Split(' ');
				if (p.Length != 3) continue;
				string key = Uri.UnescapeDataString(p[1]), text = Uri.UnescapeDataString(p[2]);
				values[key] = p[0] == "i" ? int.Parse(text, CultureInfo.InvariantCulture)
					: p[0] == "f" ? (object)float.Parse(text, CultureInfo.InvariantCulture) : text;
			}
		}
	}

	public static class Handheld
	{
		/// <summary>
		/// Only logs. Unity vibrates the device.
		/// </summary>
		public static void Vibrate() { Debug.Log("Handheld.Vibrate"); }
	}

	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className, params object[] args) { throw new NotSupportedException("No Android here: " + className); }
		public T Call<T>(string methodName, params object[] args) { throw new NotSupportedException(); }
		public T GetStatic<T>(string fieldName) { throw new NotSupportedException(); }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
		public T CallStatic<T>(string methodName, params object[] args) { throw new NotSupportedException(); }
	}

	public class WWWForm
	{
		readonly List<string> fields = new List<string>();

		public void AddField(string fieldName, string value) { fields.Add(WebUtility.UrlEncode(fieldName) + "=" + WebUtility.UrlEncode(value)); }

		/// <summary>The fields form-encoded (application/x-www-form-urlencoded), UTF-8.</summary>
		public byte[] data { get { return Encoding.UTF8.GetBytes(string.Join("&", fields)); } }
	}

	/// <summary>A POST started at construction; a coroutine yielding it resumes once it has ended.</summary>
	public class WWW
	{
		static readonly HttpClient client = new HttpClient();
		readonly Task request;

		public string text { get; private set; } = "";
		public string error { get; private set; }
		public bool isDone { get { return request.IsCompleted; } }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			request = Post(url, postData, headers);
		}

		async Task Post(string url, byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				var message = new HttpRequestMessage(HttpMethod.Post, url) { Content = new ByteArrayContent(postData) };
				foreach (var h in headers)
					if (!message.Headers.TryAddWithoutValidation(h.Key, h.Value))
						message.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
				using (var response = await client.SendAsync(message))
				{
					text = await response.Content.ReadAsStringAsync();
					if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}
}
