/*
 * Runs one 2D video ad and the screens after it. Skipping or reaching the end of the video shows
 * an endcard if the controller reports one, and otherwise ends the ad at once. A redirect click
 * shows a toast, and closing the toast ends the ad. A playback error, closing the endcard or
 * finding no endcard also ends it. Ending the ad raises OnVast2DDestoryed and destroys this
 * GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace LorraTia
{
	public class Vast2DManager : MonoBehaviour
	{
		public VideoPlaybackController m_Vast2DController;
		public GameObject m_Endcard;
		public GameObject m_Toast;
		public event Action OnVast2DDestoryed;
		private EndcardManager m_EndcardManager;
		private Toast m_ToastScript;

		private void OnEnable ()
		{
			m_Vast2DController.OnSkiped += ShowEndcard;
			m_Vast2DController.OnRedirectClicked += HandleRedirectClicked;
			m_Vast2DController.OnReachedEnd += ShowEndcard;
			m_Vast2DController.OnError += DestroyVast2DAd;
		}

		private void OnDisable ()
		{
			m_Vast2DController.OnSkiped -= ShowEndcard;
			m_Vast2DController.OnRedirectClicked -= HandleRedirectClicked;
			m_Vast2DController.OnReachedEnd -= ShowEndcard;
			m_Vast2DController.OnError -= DestroyVast2DAd;
		}

		public void HandleRedirectClicked ()
		{
			m_Toast.SetActive (true);
			m_ToastScript = m_Toast.GetComponent<Toast> ();
			m_ToastScript.showToast ();
			// Removing before adding keeps one handler on the toast even after repeated clicks, so
			// one close ends the ad once.
			m_ToastScript.OnToastClosed -= DestroyVast2DAd;
			m_ToastScript.OnToastClosed += DestroyVast2DAd;
		}

		public void DestroyVast2DAd ()
		{
			// The event is raised before Destroy, so listeners run while this object still exists.
			if (OnVast2DDestoryed != null) {
				OnVast2DDestoryed ();
			}
			Destroy (gameObject);
			System.GC.Collect ();
		}

		public void ShowEndcard ()
		{
			Debug.Log ("Show endcard");
			if (m_Vast2DController.isEndcardAvailable) {
				m_EndcardManager = m_Endcard.GetComponent<EndcardManager> ();
				m_EndcardManager.InitEndcard ();
				// Closing the endcard ends the ad, and clicking it goes through the same toast
				// path as a redirect.
				m_EndcardManager.OnEndcardClosed += DestroyVast2DAd;
				m_EndcardManager.OnEndcardClicked += HandleRedirectClicked;
			} else {
				DestroyVast2DAd ();
			}
		}

		public void EnableEndcardClick (bool isEnabled)
		{
			// m_EndcardManager is set only when ShowEndcard finds an endcard, so ShowEndcard must
			// run first.
			m_EndcardManager.EnableWebClick (isEnabled);
		}
	}
}
