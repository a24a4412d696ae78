using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking.Match;

using SyviZo.Examples;


	/// <summary>
	/// Shows one matchmaking room's name and, on JoinRoom, passes that room's MatchInfoSnapshot to
	/// the callback given in Setup.
	/// </summary>
	public class RoomListItem : MonoBehaviour
	{
		public delegate void JoinRoomDelegate(MatchInfoSnapshot _match);
		private JoinRoomDelegate joinRoomCallback;

		[SerializeField]
		private Text roomNameText;

		private MatchInfoSnapshot match;

		public void Setup(MatchInfoSnapshot _match, JoinRoomDelegate _joinRoomCallback)
		{
			match = _match;
			joinRoomCallback = _joinRoomCallback;
			roomNameText.text = match.name;
		}

		public void JoinRoom()
		{
			// Setup must run first; otherwise the callback is null and Invoke throws.
			joinRoomCallback.Invoke(match);
		}
	}
