/*
 * A four-digit combination lock in which each of four buttons steps its digit from 0 to 9 and back
 * to 0, plays SE.こつん and swaps in the matching sprite. The answer button checks for 4-6-2-5; on a
 * match it plays SE.こん and moves PanelRooms to a fixed offset, and otherwise it plays SE.こーん.
 */
using UnityEngine;
using UnityEngine.UI;

public class No18box1Answer : MonoBehaviour{
	
	public GameObject PanelRooms;
	public GameObject[] boxButton = new GameObject[4];//後の値=ボタンの数
	public Sprite[] boxPicture = new Sprite[10];

	/// <summary>
	/// The length must match boxButton, because each PushBotton index addresses both arrays.
	/// </summary>
	private int[] buttonNumber = new int[4];//後の値=ボタンの数
	public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;

	void  Start ()
	{
		buttonNumber[0] = No18box1Answer.NUMBER0;
		buttonNumber[1] = No18box1Answer.NUMBER0;
		buttonNumber[2] = No18box1Answer.NUMBER0;
		buttonNumber[3] = No18box1Answer.NUMBER0;
	}
	
	void  Update ()
	{
	}

	public void PushBotton1()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こつん );
		ChangeButtonNumberL(0);
	}
	
	public void PushBotton2()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こつん );
		ChangeButtonNumberL(1);
	}
	
	public void PushBotton3()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こつん );
		ChangeButtonNumberL(2);
	}

	public void PushBotton4()
	{
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こつん );
		ChangeButtonNumberL(3);
	}
	
	private void ChangeButtonNumberL(int buttonNo)
	{
		buttonNumber[buttonNo]++;
		if(buttonNumber[buttonNo] > No18box1Answer.NUMBER9){
			buttonNumber[buttonNo] = No18box1Answer.NUMBER0;
		}
		// The digit is the sprite index, so boxPicture needs sprites 0 to 9 in order; for example,
		// pressing at 9 wraps to 0 and shows boxPicture[0].
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//最後の回答が何番だったか調べ答えだったら鍵をあける
	public void AnswerButton(){
		if((buttonNumber[0]==No18box1Answer.NUMBER4)&&
		   (buttonNumber[1]==No18box1Answer.NUMBER6)&&
		   (buttonNumber[2]==No18box1Answer.NUMBER2)&&
		   (buttonNumber[3]==No18box1Answer.NUMBER5)){
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こん );
			STAGE025();
		}
		else{
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE( (int)SE.こーん );
		}
	}
	
	void STAGE025()
	{
		// Shifts PanelRooms horizontally to local x = -60000, keeping y and z at 0.
		PanelRooms.transform.localPosition = new Vector3(-60000f, 0f, 0f);
	}
}
