// Stands in for the NGUI plug-in: the widgets the scripts use.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIButton : MonoBehaviour
{
}

public class UIToggle : MonoBehaviour
{
	public bool value;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	// A click flips the value and calls each onChange delegate, as NGUI's click does.
	public void Click()
	{
		value = !value;
		foreach (EventDelegate d in onChange.ToArray()) d.Execute();
	}
}

public class EventDelegate
{
	public delegate void Callback();
	Callback call;
	public EventDelegate(Callback call) { this.call = call; }
	public void Execute() { call(); }
}
