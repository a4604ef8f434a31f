/*
 * Captures a screenshot under a numbered, timestamped name, then moves the file from
 * persistentDataPath into the DCIM folder, keeping the camera button disabled meanwhile.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using System.IO;

public class cameraScript : MonoBehaviour
{

		int Screen_Shot_Count = 0;
		bool Shoot_Taken;
		string Screen_Shoot_File_Name;
		string Origin_Path;
		string Path;
	
		void PicTake ()
		{
				
				GameObject.Find ("cameraBtn").GetComponent<tk2dButton> ().enabled = false;
				Screen_Shot_Count++;
				Screen_Shoot_File_Name = "ScreenShoot" + Screen_Shot_Count +
		System.DateTime.Now.ToString ("_yyyy-MM-dd_HH-mm-ss") + ".png";
					Application.CaptureScreenshot (Screen_Shoot_File_Name);
					Shoot_Taken = true;
				
					Origin_Path = System.IO.Path.Combine (Application.persistentDataPath, Screen_Shoot_File_Name);
		Path = "/mnt/sdcard/DCIM/" + Screen_Shoot_File_Name;
		// The 3-second delay gives CaptureScreenshot time to write the file; if it is still
		// missing, MoveFile skips the move but re-enables the buttons anyway.
		Invoke ("MoveFile", 3f);
		}
		void MoveFile ()
		{
				if (File.Exists (Origin_Path)) {
						File.Move (Origin_Path, Path);
						Shoot_Taken = false;
				}
				transform.GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("cameraBtn").GetComponent<tk2dButton> ().enabled = true;
		}

}
