/*
 * Logs when shown and raises OnToastClosed when closed; showing raises no event.
 */
using System;
using UnityEngine;

namespace LorraTia
{
	public class Toast : MonoBehaviour
	{
		public event Action OnToastClosed;

		public void showToast ()
		{
			Debug.Log ("Show toast");
		}

		public void closeToast ()
		{
			OnToastClosed?.Invoke ();
		}
	}
}
