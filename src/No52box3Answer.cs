/*
 * Each of the twenty-four buttons plays sound 19 and slides its own panel down to local (0, -1200,
 * 0) over four seconds with a DOTween move. The buttons share no state and check nothing, so any
 * of them can be pressed in any order and as often as wanted. The target is absolute, so a panel
 * that has already reached it does not move further.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class No52box3Answer : MonoBehaviour
{
    /// <summary>
    /// Each panel is paired with exactly one button method of the same letter. All must be
    /// assigned, since the tween is started on the field directly.
    /// </summary>
    public RectTransform PanelA;
    public RectTransform PanelB;
    public RectTransform PanelC;
    public RectTransform PanelD;
    public RectTransform PanelD2;
    public RectTransform PanelE;
    public RectTransform PanelF;
    public RectTransform PanelG;
    public RectTransform PanelH;
    public RectTransform PanelI;
    public RectTransform PanelJ;
    public RectTransform PanelK;
    public RectTransform PanelL;
    public RectTransform PanelL2;
    public RectTransform PanelM;
    public RectTransform PanelO;
    public RectTransform PanelP;
    public RectTransform PanelQ;
    public RectTransform PanelR;
    public RectTransform PanelT;
    public RectTransform PanelV;
    public RectTransform PanelW;
    public RectTransform PanelX;
    public RectTransform PanelZ;

    //--------------------
    public void	Abotton()
    {
		// The sound plays at once, and the tween then runs over the following four seconds.
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        // DOLocalMove works in the parent's space and ends at x 0 and y -1200 whatever the panel's
        // starting point. 4.0f is the duration in seconds.
        PanelA.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    /// <summary>
    /// Same pattern as Abotton, driving PanelB.
    /// </summary>
    public void	Bbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelB.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    public void	Cbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelC.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Dbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelD.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    /// <summary>
    /// D2botton moves PanelD2, a separate panel from PanelD, so pressing one does not move the
    /// other.
    /// </summary>
    public void	D2botton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelD2.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Ebotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelE.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Fbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelF.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Gbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelG.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Hbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelH.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Ibotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelI.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Jbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelJ.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Kbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelK.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    /// <summary>
    /// Lbotton and L2botton likewise move two separate panels.
    /// </summary>
    public void	Lbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelL.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	L2botton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelL2.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    public void	Mbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelM.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    /// <summary>
    /// Nothing here kills a running tween, so a second press starts another tween toward the same
    /// point.
    /// </summary>
    public void	Obotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelO.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Pbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelP.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Qbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelQ.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Rbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelR.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Tbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelT.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }

    public void	Vbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelV.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    /// <summary>
    /// Wbotton, like every button here, does not record that it was pressed and does not check the
    /// others.
    /// </summary>
    public void	Wbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelW.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    public void	Xbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelX.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
    
    /// <summary>
    /// Zbotton is the last pair: it moves PanelZ to the same target with the same sound and
    /// duration.
    /// </summary>
    public void	Zbotton()
    {
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(19);
        PanelZ.DOLocalMove(new Vector3(0, -1200, 0), 4.0f);
    }
}
