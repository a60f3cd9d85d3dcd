/*
 * Runs a four-digit combination lock. Each button cycles its own digit from 0 to 9 and shows the
 * matching sprite, and the answer button compares all four digits with a fixed code. A match plays
 * sound 4 and moves PanelRooms; a mismatch plays sound 5 and keeps the dials as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class No52box1Answer : MonoBehaviour
{
    public GameObject PanelRooms;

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

    /// <summary>
    /// boxButton[i] shows digit buttonNumber[i]. boxPicture is indexed by the digit, so it needs an
    /// entry for each of 0 to 9.
    /// </summary>
    public GameObject[]	boxButton	= new GameObject[4];
	public Sprite[]		boxPicture	= new Sprite[10];

	int[] buttonNumber	= new int[4];

	//--------------------
	void Start()
	{
		buttonNumber[0] = NUMBER0;
		buttonNumber[1] = NUMBER0;
		buttonNumber[2] = NUMBER0;
		buttonNumber[3] = NUMBER0;
	}

	// Update is called once per frame
	void Update()
	{
	}

    //--------------------
    public void	PushBotton1()
    {
		// 効果音
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(0);
    }
    
    public void	PushBotton2()
    {
		// 効果音
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(1);
    }
    
    public void	PushBotton3()
    {
		// 効果音
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(2);
    }

    public void	PushBotton4()
    {
		// 効果音
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
        ChangeButtonNumber(3);
    }

	/// <summary>数字ボタンを押した時の数字や画像の変更
	/// </summary>
	/// <param name="buttonNo">押された数字ボタンの番号</param>
	void ChangeButtonNumber(int buttonNo)
	{
		// Example: a dial at 9 becomes 10 here, the check below wraps it to 0, and boxPicture[0]
		// is shown.
		buttonNumber[buttonNo]++;

		//数字が０～９を超えると０に戻す
		if(buttonNumber[buttonNo] > NUMBER9)
		{
			buttonNumber[buttonNo] = NUMBER0;
		}

		//ボタンの画像をその数字に対応するものへ
		boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
	}

	//--------------------
	/// <summary>決定ボタンを押した時のパスワード判定
	/// </summary>
	public void AnswerButton()
	{
		//正解のパスワード
		if(buttonNumber[0] == NUMBER6
		&& buttonNumber[1] == NUMBER0
		&& buttonNumber[2] == NUMBER3
		&& buttonNumber[3] == NUMBER7)
		{
			// 効果音
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);

			// パスワード正解
			STAGE014();
		}
		else
		{
			// 効果音
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
		}
	}

	/// <summary>パスワード正解：数字ボックスを開ける
	/// </summary>
	void STAGE014()
	{
		// The position is set directly, not tweened, so the jump is immediate.
		PanelRooms.transform.localPosition = new Vector3(-32500,0,0);
    }
}
