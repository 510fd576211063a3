/*
 * On Start, opens a text file in the application's data folder and reads it line by line, logging
 * each line.
 */
using UnityEngine;
using System.IO;


public class SaveData : MonoBehaviour
{
	private string filePath;
	private string fileNameLocal = "LocalSaveData";
	private string fileExt = ".txt";

	// Use this for initialization
	void Start ()
	{
		filePath = Application.dataPath + "/";
		Debug.Log("filePath "+filePath);
		// The using block closes the reader once DataRead returns. If the file is missing, the
		// reader constructor throws here.
		using (StreamReader reader = new StreamReader(filePath + fileNameLocal + fileExt))
			DataRead(reader);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void DataRead(StreamReader sReader){

		string currentLineB = string.Empty;
		
		// The loop stops after the marker line has been read and logged, or at end of file when
		// ReadLine returns null.
		while (currentLineB != null && currentLineB != "###Elbebex###") {
			currentLineB = sReader.ReadLine ();
			Debug.Log("currentLineB "+currentLineB);
		}

	}
}
