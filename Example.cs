using System.Linq;
using static System.Reflection.BindingFlags;
using LorraTia;
using UnityEngine;

/// <summary>Does Unity's part: loads one ad, enables it, then sets the field or calls the method
/// named by each argument: Name, Name=true or Name=false.</summary>
public static class Example
{
	public static void Main (string[] args)
	{
		Vast2DManager ad = new GameObject ().AddComponent<Vast2DManager> ();
		ad.m_Vast2DController = new GameObject ().AddComponent<VideoPlaybackController> ();
		MonoBehaviour[] behaviours = { ad, ad.m_Vast2DController, (ad.m_Endcard = new GameObject ()).AddComponent<EndcardManager> (), (ad.m_Toast = new GameObject ()).AddComponent<Toast> () };
		ad.OnVast2DDestoryed += () => Debug.Log ("Ad destroyed");
		foreach (string arg in args.Prepend ("OnEnable")) {
			string[] parts = arg.Split ('=');
			object[] values = parts.Skip (1).Select (bool.Parse).Cast<object> ().ToArray ();
			foreach (MonoBehaviour behaviour in behaviours) {
				behaviour.GetType ().GetField (parts[0])?.SetValue (behaviour, values[0]);
				behaviour.GetType ().GetMethod (parts[0], Instance | Public | NonPublic)?.Invoke (behaviour, values);
			}
		}
	}
}
