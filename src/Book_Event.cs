using UnityEngine;

public class Book_Event : MonoBehaviour {

	public Book book;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void BookAnimation_Complete()
    {
       bool isBookTutorial = PlayerPrefsX.GetBool("isBookTutorial");
       if (isBookTutorial)
       {
           book.BookTuto = 1;
           book.BookTutorial();
       }
    }
}
