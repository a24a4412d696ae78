/*
 * When the other player leaves the room, loads any stored win and loss counts from a binary save
 * file under persistentDataPath, adds one win, rewrites the file and loads the OfflineS scene. A
 * disconnect loads OfflineC instead.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.SceneManagement;
using Photon.Pun;
using Photon.Realtime;


public class GameManager : MonoBehaviourPunCallbacks
{

    public int Wins;
    public int Loses;

	public override void OnPlayerLeftRoom(Player otherPlayer)
	{
		
		
		base.OnPlayerLeftRoom(otherPlayer);

		
		// With no save file, Wins and Loses keep their current values and are saved from those.
		if (File.Exists(Application.persistentDataPath + "/savefile.solrivik3"))
		{
			BinaryFormatter formatter = new BinaryFormatter();
			FileStream save = File.Open(Application.persistentDataPath + "/savefile.solrivik3", FileMode.Open);
			SaveManager3 savefile = (SaveManager3)formatter.Deserialize(save);
			save.Close();

            Wins = savefile.st_wins;
            Loses = savefile.st_loses;

			savewin();
			
		}
		else
		{
			savewin();
		}
		

	}


	public override void OnDisconnected(DisconnectCause cause)
	{
		base.OnDisconnected(cause);

		SceneManager.LoadScene("OfflineC");
	}

	void savewin ()
	{
		Wins++;
		// File.Create overwrites the whole file, so Loses must be loaded first to keep it.
		BinaryFormatter formatter = new BinaryFormatter();
		FileStream save = File.Create(Application.persistentDataPath + "/savefile.solrivik3");

		SaveManager3 savefile = new SaveManager3();
        
        savefile.st_wins = Wins;
        savefile.st_loses = Loses;

		formatter.Serialize(save, savefile);
		save.Close();

		SceneManager.LoadScene("OfflineS");
	}

	
}
