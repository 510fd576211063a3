/*
 * Types one of two story sentences into this object's UI Text one character at a time, then shows
 * the Next and Skip buttons. TextAnimation_Stop ends the typing early and shows the full sentence.
 */
using UnityEngine;

public class StoryTextAnim : MonoBehaviour
{
	private string str;
	private string strComplete;
	private bool iswrite;

	public GameObject NextBtn;
	public GameObject SkipBtn;

	private int i ;
	private int count ;


	void Start()
	{
		GetComponent<UnityEngine.UI.Text> ().text = string.Empty;
		// Which sentence is chosen depends on the Next button's object name.
		if(NextBtn.name=="Next_Btn")
		{
			strComplete = "It's a very pleasant day. Mr & Mrs.James are going to their daily routine for serving food."
				+ " But in the middle of the way they found a baby girl in the basket.";
		}
		else
		{
			strComplete = "But time flies and life changes. Mr.James has passed away. Nothing remains same.";
		}
		iswrite = true;
	}

	void Update()
	{ 
		if(iswrite)
		{
			if (i < strComplete.Length ) 
			{
				
				// Because count starts at 0, the first character appears on the fifth Update and
				// each later one every fourth frame.
				if(count >= 4)
				{
					str += strComplete [i++];
					GetComponent<UnityEngine.UI.Text> ().text = str;
					count = 0;
				}


			}

			else 
			{
				iswrite = false;
				NextBtn.SetActive (true);
				SkipBtn.SetActive (true);
			}
			count++;
		}
	}

	public void TextAnimation_Stop()
	{
		iswrite = false;
		NextBtn.SetActive (true);
		SkipBtn.SetActive (true);
		GetComponent<UnityEngine.UI.Text> ().text = strComplete;
	}


}
