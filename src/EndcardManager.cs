/*
 * Raises events when the end card is clicked or closed; clicks reach subscribers only while web
 * clicks are enabled.
 */
using System;
using UnityEngine;

namespace LorraTia
{
	public class EndcardManager : MonoBehaviour
	{
		public event Action OnEndcardClosed;
		public event Action OnEndcardClicked;
		/// <summary>
		/// Starts true, so clicks pass before any EnableWebClick call.
		/// </summary>
		private bool m_WebClickEnabled = true;

		public void InitEndcard ()
		{
			gameObject.SetActive (true);
		}

		public void EnableWebClick (bool isEnabled)
		{
			m_WebClickEnabled = isEnabled;
		}

		public void Click ()
		{
			if (m_WebClickEnabled) {
				OnEndcardClicked?.Invoke ();
			}
		}

		public void Close ()
		{
			OnEndcardClosed?.Invoke ();
		}
	}
}
