/*
 * Turns each playback outcome (a skip, a redirect click, reaching the end or an error) into its
 * own parameterless event.
 */
using System;
using UnityEngine;

namespace LorraTia
{
	public class VideoPlaybackController : MonoBehaviour
	{
		public bool isEndcardAvailable;
		public event Action OnSkiped;
		public event Action OnRedirectClicked;
		public event Action OnReachedEnd;
		public event Action OnError;

		public void Skip ()
		{
			// With no subscribers, the null-conditional call makes this a no-op.
			OnSkiped?.Invoke ();
		}

		public void ClickRedirect ()
		{
			OnRedirectClicked?.Invoke ();
		}

		public void ReachEnd ()
		{
			OnReachedEnd?.Invoke ();
		}

		public void Fail ()
		{
			OnError?.Invoke ();
		}
	}
}
