/*
 * On start, picks a random spawn point from GameSetup.GS and network-instantiates
 * Prefabs/PlayerAvatar there, keeping it in myAvatar.
 */
using UnityEngine;
using Photon.Pun;
using System.IO;
public class PhotonPlayer : MonoBehaviour
{
	private PhotonView PV;
	public GameObject myAvatar;

	void Start()
	{
		
		PV = GetComponent<PhotonView>();

		int spawnPicker = Random.Range(0, GameSetup.GS.spawnPoints.Length);

		// Only the client that owns this PhotonView spawns it; PhotonNetwork.Instantiate creates
		// it on the other clients.
		if (PV.IsMine)
		{
		
				myAvatar = PhotonNetwork.Instantiate(Path.Combine("Prefabs", "PlayerAvatar"), GameSetup.GS.spawnPoints[spawnPicker].position, GameSetup.GS.spawnPoints[spawnPicker].rotation, 0);
			
		}
	}
	void Update()
	{
		
	}


}
