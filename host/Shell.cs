// The host's typed commands, one a line; output to Console.Out.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Shell
{
	/// <summary>
	/// Computed once, when Shell is first used, from the screen size at that moment; Unity's Screen
	/// sizes are ints, so an odd width such as 801 gives x 400.
	/// </summary>
	static readonly Vector3 centre = new Vector3(Screen.width / 2, Screen.height / 2, 0);

	public static void Execute(string line)
	{
		// At most two parts, the command word and the rest, so an argument may hold spaces: "pref
		// name Bob Smith" gives "pref" and "name Bob Smith".
		string[] w = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string a = w.Length > 1 ? w[1].Trim() : "";
		switch (w[0])
		{
			case "load": Application.LoadLevel(a); break;
			// A bad count throws here, and Program's loop prints the exception and reads on.
			case "frames": PlayerLoop.RunFrames(int.Parse(a)); break;
			case "key":
				// Key names match case-insensitively; the key is held for exactly one frame, then
				// released.
				KeyCode k = (KeyCode)Enum.Parse(typeof(KeyCode), a, true);
				Input.SetKey(k, true);
				PlayerLoop.RunFrame();
				Input.SetKey(k, false);
				break;
			case "swipe": Swipe(a); break;
			case "tilt":
				// Only x changes; y and z keep their values, and the tilt stays until the next
				// tilt command.
				Vector3 t = Input.acceleration;
				t.x = float.Parse(a, CultureInfo.InvariantCulture);
				Input.SetAcceleration(t);
				break;
			case "click": Click(a); break;
			case "gui": GUILayout.Press(a); PlayerLoop.RunFrame(); break;
			case "pref": Pref(a); break;
			case "show": Show(); break;
			case "where": Where(a); break;
			default: Console.WriteLine("unknown command: " + w[0]); break;
		}
	}

	// Mouse down at the centre, 100 pixels over four frames, release and one more frame. A finger's
	// up or down drag drifts a little sideways, and the scripts read a drag with no x part as none.
	static void Swipe(string dir)
	{
		// Each of the four steps adds d, so a right swipe ends at centre plus (100, 0) and an up
		// swipe at centre plus (4, 100).
		Vector3 d = dir == "up" ? new Vector3(1, 25, 0) : dir == "down" ? new Vector3(1, -25, 0)
			: dir == "left" ? new Vector3(-25, 0, 0) : dir == "right" ? new Vector3(25, 0, 0) : throw new ArgumentException("swipe up|down|left|right");
		Input.SetMousePosition(centre);
		Input.SetMouseButton(0, true);
		// The press gets a frame of its own at the start point before any movement.
		PlayerLoop.RunFrame();
		for (int i = 1; i <= 4; i++)
		{
			Input.SetMousePosition(centre + d * i);
			PlayerLoop.RunFrame();
		}
		Input.SetMouseButton(0, false);
		PlayerLoop.RunFrame();
	}

	// Runs no frame: the handlers run at once, and a scene they load outside a frame loads at once.
	static void Click(string name)
	{
		GameObject g = GameObject.Find(name);
		if (g == null) { Console.WriteLine("no active object " + name); return; }
		Button b = g.GetComponent<Button>();
		UIToggle t = g.GetComponent<UIToggle>();
		// A Button that is not interactable falls through to the UIToggle, or else to the OnClick
		// message.
		if (b != null && b.interactable) b.onClick.Invoke();
		else if (t != null) t.Click();
		else g.SendMessage("OnClick");
	}

	// gameDb's keys whose values are not typed by their text.
	static readonly string[] floats = { "volume" }, strings = { "startHour", "startMin", "startSec" };

	static void Pref(string a)
	{
		string[] kv = a.Split(' ', 2);
		string k = kv[0];
		if (kv.Length == 1)
		{
			// int.MinValue marks a key with no int; the string value is shown instead, or a note
			// when that is null too.
			int i = PlayerPrefs.GetInt(k, int.MinValue);
			string s = PlayerPrefs.GetString(k, null);
			Console.WriteLine(k + " = " + (i != int.MinValue ? i.ToString() : s ?? "(no int or string)"));
			return;
		}
		string v = kv[1];
		// Listed float keys parse as floats, listed string keys stay text even when numeric, so
		// startHour "07" stays "07"; any other whole number is stored as an int.
		if (Array.IndexOf(floats, k) >= 0) PlayerPrefs.SetFloat(k, float.Parse(v, CultureInfo.InvariantCulture));
		else if (Array.IndexOf(strings, k) < 0 && int.TryParse(v, out int n)) PlayerPrefs.SetInt(k, n);
		else PlayerPrefs.SetString(k, v);
	}

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName);
		// Only active objects are listed here, one line for each UI component an object carries.
		foreach (GameObject g in UnityEngine.Object.FindObjectsOfType<GameObject>())
		{
			Text x = g.GetComponent<Text>();
			UILabel l = g.GetComponent<UILabel>();
			Toggle t = g.GetComponent<Toggle>();
			UIToggle u = g.GetComponent<UIToggle>();
			UISlider s = g.GetComponent<UISlider>();
			if (x != null) Console.WriteLine(g.name + " Text \"" + x.text + "\"");
			if (l != null) Console.WriteLine(g.name + " UILabel \"" + l.text + "\"");
			if (t != null) Console.WriteLine(g.name + " Toggle " + t.isOn);
			if (u != null) Console.WriteLine(g.name + " UIToggle " + u.value);
			if (s != null) Console.WriteLine(g.name + " UISlider " + s.value.ToString(CultureInfo.InvariantCulture));
		}
		GameObject p = GameObject.FindGameObjectWithTag("Player");
		if (p != null) Console.WriteLine("player " + p.transform.position);
	}

	static void Where(string name)
	{
		// A trailing star matches by prefix, so "hero*" finds hero0 to hero2; inactive objects are
		// included.
		bool prefix = name.EndsWith("*");
		string n = name.TrimEnd('*');
		foreach (GameObject g in UnityEngine.Object.FindObjectsOfType<GameObject>(true))
			if (prefix ? g.name.StartsWith(n) : g.name == n)
				Console.WriteLine(g.name + " " + g.transform.position + " tag " + g.tag + (g.activeInHierarchy ? " active" : " inactive"));
	}
}
